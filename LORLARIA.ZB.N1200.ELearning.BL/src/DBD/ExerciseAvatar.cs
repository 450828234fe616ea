/*
 * Describes the PIZB1200_ExerciseAvatar table and its two stored-procedure commands. The shared
 * instance from DBD names the table and lists five columns. DoGetCommand maps each Commands value
 * to a fresh command object. Each command names its procedure and declares ExerciseTypeID and
 * ExerciseEventID as BigInt parameters. The DAL ExerciseAvatar class asks for these commands by ID
 * and fills those parameters by name.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
//>#GEM_ATTRIBUTE_INSERT_NAMESPACE<#//

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
	internal class ExerciseAvatar : BaseTable<global::LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar>
	{
		#region Singleton

		private static ExerciseAvatar _factory;
		public static ExerciseAvatar DBD { get { return _factory == null ? (_factory = new ExerciseAvatar()) : _factory; } }

		#endregion
		#region Initialize

		protected override void InitializeTableName()
		{
			_tableName = "PIZB1200_ExerciseAvatar";
		}
		protected override void InitializeProperties()
		{
			Add(new IntProperty("ExerciseTypeID", "ExerciseTypeID"));
			Add(new IntProperty("ExerciseEventID", "ExerciseEventID"));
			Add(new StringProperty("Text", "Text"));
			Add(new LongProperty("ImageFileID", "ImageFileID"));
			Add(new StringProperty("ImageFileURL", "ImageFileURL"));

			//>#GEM_ATTRIBUTE_INSERT_BEFORE_PROPERTY#//
		}

		#endregion
		#region Commands

		public enum Commands
		{
			/// <summary>
			/// The DAL casts these IDs and passes them in, so a new command needs a value here and
			/// a matching case in DoGetCommand.
			/// </summary>
			RestoreBySearch = 10,
RestoreRandomBySearch = 11,
			//>#GEM_ATTRIBUTE_INSERT_BEFORE_COMMAND#//
		}

		private class Command_RestoreBySearch : BaseCommand<global::LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar>
		{
			/// <summary>
			/// Passes the shared DBD instance, so the command is tied to this table description.
			/// </summary>
			public Command_RestoreBySearch() : base(DBD, CommandType.StoreProcedure) { }
			protected override void InitializeParametrs()
			{
				// The DAL sets the parameters by these exact names.
				Add(new Param("ExerciseTypeID", SqlTypes.BigInt));
				Add(new Param("ExerciseEventID", SqlTypes.BigInt));
				//>#GEM_ATTRIBUTE_INSERT_INTO_COMMAND_PARAMETR_RESTORE_LIST_AFTER#//
			}
			protected override void InitializeCommandText()
			{
				// The stored procedure run for the list search.
				_commandText = "PIZB1200_ExerciseAvatar_RestoreBySearch";
			}
		}
		private class Command_RestoreRandomBySearch : BaseCommand<global::LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar>
		{
			public Command_RestoreRandomBySearch() : base(DBD, CommandType.StoreProcedure) { }
			protected override void InitializeParametrs()
			{
				Add(new Param("ExerciseTypeID", SqlTypes.BigInt));
				Add(new Param("ExerciseEventID", SqlTypes.BigInt));
				//>#GEM_ATTRIBUTE_INSERT_INTO_COMMAND_PARAMETR_RESTORE_LIST_AFTER#//
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIZB1200_ExerciseAvatar_RestoreRandomBySearch";
			}
		}
		/// <summary>
		/// Each call builds a new command object; any ID not listed falls through to the base
		/// class.
		/// </summary>
		protected override ICommand DoGetCommand(int CommandID)
		{
			switch (CommandID)
			{
				//>#GEM_ATTRIBUTE_INSERT_BEFORE_COMMAND#//
				case (int)Commands.RestoreBySearch:
				return new Command_RestoreBySearch();
				case (int)Commands.RestoreRandomBySearch:
				return new Command_RestoreRandomBySearch();
				default:
				return base.DoGetCommand(CommandID);
			}
		}
		#endregion
	}
}
