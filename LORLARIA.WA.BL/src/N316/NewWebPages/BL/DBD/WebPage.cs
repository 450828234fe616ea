/*
 * Adds one stored-procedure command to the inherited web page data-access definition. A single
 * shared instance is created on first read of DBD and reused after that. DoGetCommand turns
 * command ID 1001 into the new command object and passes every other ID to the base class.
 */
using System;

using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N316.NewWebPages.BL.DBD
{
	// These usings section allows you to easy distinguish standart command of LORLARIA.WA.BL.DLL and extended command of this project. 
	using BaseCommand = LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage;	// used for usually commands
	using WebPageBO = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;		// used for usually commands

	internal class WebPage : LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage
	{

		#region Singleton
		
		private static WebPage _factory;
		
		public static new WebPage DBD
		{
			get
			{
				if ( _factory == null )
				{
					_factory = new WebPage();
				}

				return _factory;
			}

		}
		
		#endregion
		
		#region Command Enum

		public enum ExtendedCommands
		{
			RestoreWWWValidNewWebPagesByDateDESC = 1001,
		}
		
		#endregion

		#region DBDCommand Section

		// do NOT forget to override DoGetCommand for Extended Commands to replace default behavior
		protected override ICommand DoGetCommand( int CommandID )
		{
			// Any int can be cast to the enum, so IDs with no matching case fall to default and
			// keep their base behaviour.
			switch ( (ExtendedCommands)CommandID )
			{
				case ExtendedCommands.RestoreWWWValidNewWebPagesByDateDESC:
					return new Command_RestoreWWWValidNewWebPagesByDateDESC();

				default:
					return base.DoGetCommand( CommandID );
			}
		}

		internal class Command_RestoreWWWValidNewWebPagesByDateDESC : BaseCommand<WebPageBO>
		{
			public Command_RestoreWWWValidNewWebPagesByDateDESC()
				: base( (IDBD<WebPageBO>)BaseCommand.DBD, CommandType.Procedure )
			{ }

			protected override void InitializeParametrs() 
			{
				Add( new Param( "GroupID", SqlTypes.System_Int32 ) );
				Add( new Param( "Top", SqlTypes.System_Int64 ) );
				Add( new Param( "WebPageAncestorID", SqlTypes.System_Int32 ) );
				Add( new Param( "WebPageTemplateID", SqlTypes.System_Int32 ) );
				Add( new Param( "IsFolder", SqlTypes.System_Boolean ) );
			}

			protected override void InitializeCommandText()
			{
				// This is run as a stored procedure because the constructor passes
				// CommandType.Procedure.
				_commandText = "PIWA300_WebPage_RestoreWWWValidNewWebPagesByDateDESC";
			}
		}
		#endregion
		
	}
}
