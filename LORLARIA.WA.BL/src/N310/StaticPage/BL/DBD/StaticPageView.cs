/*
 * Describes the read-only PIWA310_StaticPageView view for BO.StaticPageView. One descriptor
 * instance, created on first use, lists the mapped columns. It turns the two command IDs into
 * commands bound to named stored procedures, each with declared parameters. The DAL class of the
 * same name fills these parameters by name and runs the commands.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.DBD
{
	internal class StaticPageView : BaseView<BO.StaticPageView>
	{
		/// <summary>
		/// Matched by int value in DoGetCommand. The DAL casts these same members when it asks for
		/// a command.
		/// </summary>
		public enum Commands
		{
			RestoreBySearch = 10,
			RestoreByID = 11
		}

		/// <summary>
		/// Created on the first read of DBD and then reused. Both command classes hand this
		/// instance to their base constructor.
		/// </summary>
		private static StaticPageView _factory;

		public static StaticPageView DBD
		{
			get
			{
				if (_factory == null)
				{
					_factory = new StaticPageView();
				}
				return _factory;
			}
		}

		protected override void InitializeTableName()
		{
			_tableName = "PIWA310_StaticPageView";
		}

		protected override void InitializeProperties()
		{
			// Properties that map result columns onto the business object. Search-only inputs such
			// as Text and the publish date bounds have no property here.
			Add(new LongProperty("ClientID", "ClientID"));
			Add(new IntProperty("StatusID", "StatusID"));
			Add(new LongProperty("AuthorID", "AuthorID"));
			Add(new StringProperty("ISO639_3", "ISO639_3"));
			Add(new StringProperty("Title", "Title"));
			Add(new DateTimeProperty("CreateDate", "CreateDate"));
			Add(new LongProperty("CreateUser", "CreateUser"));
			Add(new DateTimeProperty("EditDate", "EditDate"));
			Add(new LongProperty("EditUser", "EditUser"));
			Add(new IntProperty("Flags", "Flags"));
			Add(new BoolProperty("IsValid", "IsValid"));
		}


		/// <summary>
		/// Unlike WebPage_Group, an unknown ID does not fall back to the base class. It returns
		/// null, so the caller receives no command.
		/// </summary>
		protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
		{
			switch (CommandID)
			{
				case (int)Commands.RestoreBySearch:
					return new Command_RestoreBySearch();
				case (int)Commands.RestoreByID:
					return new Command_RestoreByID();
			}
			return null;
		}

		/// <summary>
		/// Declares every name the DAL's search delegate assigns, such as Top, the From and To date
		/// bounds, ISO639_3 and Text. Adding a filter therefore means adding it both here and in
		/// that delegate, using the same name.
		/// </summary>
		private class Command_RestoreBySearch : BaseCommand<BO.StaticPageView>
		{
			public Command_RestoreBySearch()
				: base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
			{
			}

			protected override void InitializeParametrs()
			{
				// Top is a long here, while StatusID and Flags are declared as Int. The types have
				// to match what the stored procedure expects.
				Add(new Gemini.Core.BL.DBD.Param("Top", Gemini.Core.BL.DAL.SqlTypes.Long));
				Add(new Gemini.Core.BL.DBD.Param("ClientID", Gemini.Core.BL.DAL.SqlTypes.Long));
				Add(new Gemini.Core.BL.DBD.Param("AuthorID", Gemini.Core.BL.DAL.SqlTypes.Long));
				Add(new Gemini.Core.BL.DBD.Param("CreateDateFrom", Gemini.Core.BL.DAL.SqlTypes.DateTime));
				Add(new Gemini.Core.BL.DBD.Param("CreateDateTo", Gemini.Core.BL.DAL.SqlTypes.DateTime));
				Add(new Gemini.Core.BL.DBD.Param("CreateUser", Gemini.Core.BL.DAL.SqlTypes.Long));
				Add(new Gemini.Core.BL.DBD.Param("EditDateFrom", Gemini.Core.BL.DAL.SqlTypes.DateTime));
				Add(new Gemini.Core.BL.DBD.Param("EditDateTo", Gemini.Core.BL.DAL.SqlTypes.DateTime));
				Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Long));
				Add(new Gemini.Core.BL.DBD.Param("PublishDateFrom", Gemini.Core.BL.DAL.SqlTypes.DateTime));
				Add(new Gemini.Core.BL.DBD.Param("PublishDateTo", Gemini.Core.BL.DAL.SqlTypes.DateTime));
				Add(new Gemini.Core.BL.DBD.Param("StatusID", Gemini.Core.BL.DAL.SqlTypes.Int));
				Add(new Gemini.Core.BL.DBD.Param("ISO639_3", Gemini.Core.BL.DAL.SqlTypes.String));
				Add(new Gemini.Core.BL.DBD.Param("Title", Gemini.Core.BL.DAL.SqlTypes.String));
				Add(new Gemini.Core.BL.DBD.Param("Text", Gemini.Core.BL.DAL.SqlTypes.String));
				Add(new Gemini.Core.BL.DBD.Param("Flags", Gemini.Core.BL.DAL.SqlTypes.Int));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA310_StaticPageView_RestoreBySearch";
			}
		}

		/// <summary>
		/// Takes a single long ID. The DAL reads its result through InternalRestoreOne.
		/// </summary>
		private class Command_RestoreByID : BaseCommand<BO.StaticPageView>
		{
			public Command_RestoreByID()
				: base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
			{
			}

			protected override void InitializeParametrs()
			{
				Add(new Gemini.Core.BL.DBD.Param("ID", Gemini.Core.BL.DAL.SqlTypes.Long));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA310_StaticPageView_RestoreByID";
			}
		}
	}
}
