/*
 * Exercise describes the View.Exercise objects for data access. It names the source view, maps
 * each property to a column, and hands out commands by numeric ID. Callers get the shared instance
 * through DBD and then ask for a command with a Commands value. Every command passes that shared
 * instance and the ListByQuery type to its base.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.GM.N610.ELearning.BL.DBD.View
{
	public class Exercise : BaseTable<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise>
	{
		#region Singleton DBD-Factory

		/// <summary>
		/// Created on the first read of DBD and then reused; each command constructor also reads
		/// DBD, so building a command creates the instance if no caller has yet.
		/// </summary>
		private static Exercise _factory;
		
		public static Exercise DBD
		{
			get
			{
				if (_factory == null)
				{
					_factory = new Exercise();
				}
				return _factory;
			}
		}

		#endregion // Singleton DBD-Factory

		protected override void InitializeTableName()
		{
			_tableName = "PIGM610_ExerciseView";
		}

		protected override void InitializeProperties()
		{
			// Each entry pairs a property name with a column name; the two are identical for every
			// entry here, and Flags is mapped as a plain int.
			Add(new IntProperty  ("TypeID",             "TypeID"));
			Add(new LongProperty ("BranchID",           "BranchID"));
			Add(new LongProperty ("DifficultyID",       "DifficultyID"));
			Add(new LongProperty ("SubjectID",          "SubjectID"));
			Add(new IntProperty  ("Flags",              "Flags"));      
			Add(new IntProperty  ("MaxPoints",          "MaxPoints"));
			Add(new LongProperty ("EstimateTimeSpan",   "EstimateTimeSpan"));
			Add(new StringProperty("ISO639_3",          "ISO639_3"));
			Add(new StringProperty("Title",             "Title"));
			Add(new BoolProperty ("IsActive",           "IsActive"));
			Add(new BoolProperty ("IsStatistic",        "IsStatistic"));
			Add(new BoolProperty ("IsResolveable",      "IsResolveable"));
            Add(new BoolProperty ("IsRevisonActive",    "IsRevisonActive"));
		}

		#region Sonstiges

		/// <summary>
		/// DoGetCommand switches on the values 10 and 11.
		/// </summary>
		public enum Commands
		{
			RestoreBySearch = 10,
			RestoreByUnitID = 11
		}
		#endregion
		#region Command
		#region Command_Restore_BySearch

		private class Command_RestoreBySearch : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise>
		{
			public Command_RestoreBySearch()
				: base(LORLARIA.GM.N610.ELearning.BL.DBD.View.Exercise.DBD, CommandType.ListByQuery) { }

			protected override void InitializeParametrs()
			{
				// Declares the search parameters: Top, ID, text and title, type, subject,
				// difficulty, branch, NotInUnitID and UnitID, course, language, creation and edit
				// date ranges and users, and the statistic and active switches; TypeID goes as
				// BigInt although the property is an int.
				Add(new Param("Top",				    SqlTypes.BigInt));
				Add(new Param("ID",					    SqlTypes.BigInt));
                Add(new Param("Text",                   SqlTypes.NVarChar));
				Add(new Param("Title",				    SqlTypes.NVarChar));
				Add(new Param("TypeID",				    SqlTypes.BigInt));
				Add(new Param("SubjectID",			    SqlTypes.BigInt));
				Add(new Param("DifficultyID",		    SqlTypes.BigInt));
				Add(new Param("BranchID",			    SqlTypes.BigInt));
                Add(new Param("NotInUnitID",            SqlTypes.BigInt));
                Add(new Param("UnitID",                 SqlTypes.BigInt));
                Add(new Param("CourseID",               SqlTypes.BigInt));
                Add(new Param("ISO639_3",               SqlTypes.Char));
				Add(new Param("CreateDateMax",		    SqlTypes.DateTime));
				Add(new Param("CreateDateMin",		    SqlTypes.DateTime));
				Add(new Param("CreateUser",			    SqlTypes.BigInt));
				Add(new Param("EditDateMax",		    SqlTypes.DateTime));
				Add(new Param("EditDateMin",		    SqlTypes.DateTime));
				Add(new Param("EditUser",			    SqlTypes.BigInt));
                Add(new Param("IsStatistic",            SqlTypes.Bit));
                Add(new Param("IsActive",               SqlTypes.Bit));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_ExerciseView_RestoreBySearch";
			}
		}

		#endregion
        #region Command_RestoreByUnit

        private class Command_RestoreByUnit : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise>
        {
            public Command_RestoreByUnit()
                : base(LORLARIA.GM.N610.ELearning.BL.DBD.View.Exercise.DBD, CommandType.ListByQuery) { }

            protected override void InitializeParametrs()
            {
                // UnitID is the only parameter; DoGetCommand(11) returns this command with that
                // single BigInt parameter.
                Add(new Param("UnitID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_ExerciseView_RestoreByUnitID";
            }
        }

        #endregion
		#endregion

		#region CommandFactory
		protected override ICommand DoGetCommand(int CommandID)
		{
			// Each matching call builds a new command object; any ID other than 10 or 11 is passed
			// to the base class.
			switch (CommandID)
			{
                case (int)Commands.RestoreBySearch:
					return new Command_RestoreBySearch();
                case (int)Commands.RestoreByUnitID:
                    return new Command_RestoreByUnit();
				default:
					return base.DoGetCommand(CommandID);
			}
		}
		#endregion

	}
}
