/*
 * Describes the PIGM610_Statistic_Exercise table to the data layer: its columns, and the
 * stored-procedure commands that search, count and remove exercise statistics and step through
 * their history. A single shared instance is reached through DBD. DoGetCommand maps a numeric
 * command ID to a new command object and hands unlisted IDs to the base table. Each command class
 * names its procedure and declares parameters that callers fill by name. The count commands return
 * their number through an output parameter named Result.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using System.Data;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.GM.N610.ELearning.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;


namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
	internal class Statistic_Exercise : BaseTable<BO.Statistic_Exercise>
	{
        /// <summary>
        /// These numbers are the int IDs callers pass to DoGetCommand. Changing a value changes
        /// which command an existing caller receives.
        /// </summary>
        public enum Commands
		{
			RestoreBySearch = 10,
			CountBySearch = 11,
			RemoveBySearch = 12,
			RestoreHistoryBySearch = 13,
			CountHistoryBySearch = 14,
			RestoreHistoryNext = 15,
			RestoreHistoryPrev = 16,
			CountHistoryPosition = 17,
		}

        /// <summary>
        /// Backing field for DBD; it is null until the first read.
        /// </summary>
        private static Statistic_Exercise _factory = null;

        /// <summary>
        /// Creates the instance on the first read and returns that same instance afterwards. Every
        /// command class below passes it to its base constructor, which ties each command to this
        /// table descriptor.
        /// </summary>
        public static Statistic_Exercise DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Statistic_Exercise();
                }
                return _factory;
            }
        }

        /// <summary>
        /// Shares the PIGM610_Statistic_Exercise prefix with every procedure name below.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Statistic_Exercise";
        }


        /// <summary>
        /// Declares seventeen properties, each with identical property and column names. The
        /// identifiers and TimeSpanTotal are long; counts and scores are int; the two stored
        /// percentages are float; DateRevision is DateTime; CheckXMLLast is a string.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("UserID", "UserID"));
            Add(new LongProperty("ContextObjectID", "ContextObjectID"));
            Add(new LongProperty("CourseID", "CourseID"));
            Add(new LongProperty("UnitID", "UnitID"));
            Add(new LongProperty("ExerciseID", "ExerciseID"));
            Add(new IntProperty("CountResolve", "CountResolve"));
            Add(new IntProperty("CountCheck", "CountCheck"));
            Add(new IntProperty("CountLoad", "CountLoad"));
            Add(new IntProperty("ScoreLast", "ScoreLast"));
            Add(new IntProperty("ScoreMaxLast", "ScoreMaxLast"));
            Add(new FloatProperty("ScorePercentLast", "ScorePercentLast"));
            Add(new IntProperty("ScoreMaxTotal", "ScoreMaxTotal"));
            Add(new IntProperty("ScoreTotal", "ScoreTotal"));
            Add(new FloatProperty("ScorePercentTotal", "ScorePercentTotal"));
            Add(new DateTimeProperty("DateRevision", "DateRevision"));
            Add(new LongProperty("TimeSpanTotal", "TimeSpanTotal"));
            Add(new StringProperty("CheckXMLLast", "CheckXMLLast"));
        }

        /// <summary>
        /// Builds a new command object on every call. Because C# allows any int to be cast to the
        /// enum, an ID outside the eight listed, such as 5, reaches no case and falls through to
        /// base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch:
                { return new Command_RestoreBySearch(); }
                case Commands.CountBySearch:
                { return new Command_CountBySearch(); }
                case Commands.RemoveBySearch:
                { return new Command_RemoveBySearch(); }
                case Commands.RestoreHistoryBySearch:
                { return new Command_RestoreHistoryBySearch(); }
                case Commands.CountHistoryBySearch:
                { return new Command_CountHistoryBySearch(); }
                case Commands.RestoreHistoryNext:
                { return new Command_RestoreHistoryNext(); }
                case Commands.RestoreHistoryPrev:
                { return new Command_RestoreHistoryPrev(); }
                case Commands.CountHistoryPosition:
                { return new Command_CountHistoryPosition(); }
            }
            return base.DoGetCommand(CommandID);
        }

		/// <summary>
		/// Filters by the five identifiers, a DateRevision Max/Min pair, Max/Min pairs for creation
		/// and edit dates, and the creating and editing users.
		/// </summary>
		private class Command_RestoreBySearch : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_RestoreBySearch() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("ExerciseID", SqlTypes.Long));
				Add(new Param("DateRevisionMax", SqlTypes.DateTime));
				Add(new Param("DateRevisionMin", SqlTypes.DateTime));
				Add(new Param("CreateDateMax", SqlTypes.DateTime));
				Add(new Param("CreateDateMin", SqlTypes.DateTime));
				Add(new Param("CreateUser", SqlTypes.Long));
				Add(new Param("EditDateMax", SqlTypes.DateTime));
				Add(new Param("EditDateMin", SqlTypes.DateTime));
				Add(new Param("EditUser", SqlTypes.Long));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_RestoreBySearch";
			}
		}

		/// <summary>
		/// Takes the identifiers and the DateRevision pair, plus a single EditDate and EditUser
		/// instead of Max/Min pairs.
		/// </summary>
		private class Command_RemoveBySearch : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_RemoveBySearch() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("ExerciseID", SqlTypes.Long));
				Add(new Param("DateRevisionMax", SqlTypes.DateTime));
				Add(new Param("DateRevisionMin", SqlTypes.DateTime));
				Add(new Param("EditDate", SqlTypes.DateTime));
				Add(new Param("EditUser", SqlTypes.Long));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_RemoveBySearch";
			}
		}

		/// <summary>
		/// Declares the same thirteen filter parameters as Command_RestoreBySearch, plus Result. If
		/// the two lists diverge, counts and restored rows are computed over different filters.
		/// </summary>
		private class Command_CountBySearch : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_CountBySearch() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("ExerciseID", SqlTypes.Long));
				Add(new Param("DateRevisionMax", SqlTypes.DateTime));
				Add(new Param("DateRevisionMin", SqlTypes.DateTime));
				Add(new Param("CreateDateMax", SqlTypes.DateTime));
				Add(new Param("CreateDateMin", SqlTypes.DateTime));
				Add(new Param("CreateUser", SqlTypes.Long));
				Add(new Param("EditDateMax", SqlTypes.DateTime));
				Add(new Param("EditDateMin", SqlTypes.DateTime));
				Add(new Param("EditUser", SqlTypes.Long));
				// Output-only parameter with a null initial value, which carries the count back to
				// the caller.
				Add(new Param("Result", null, SqlTypes.Long, ParameterDirection.Output));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_CountBySearch";
			}
		}

		/// <summary>
		/// Filters by user, context object, course and unit only; unlike the other history commands
		/// it takes no ExerciseID.
		/// </summary>
		private class Command_RestoreHistoryBySearch : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_RestoreHistoryBySearch() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_RestoreHistoryBySearch";
			}
		}

		/// <summary>
		/// Counts over the same four filters as Command_RestoreHistoryBySearch and returns the
		/// number in Result.
		/// </summary>
		private class Command_CountHistoryBySearch : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_CountHistoryBySearch() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("Result", null, SqlTypes.Long, ParameterDirection.Output));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_CountHistoryBySearch";
			}
		}

		/// <summary>
		/// Takes the four history filters plus ExerciseID. Command_RestoreHistoryNext declares the
		/// identical list and differs only in the procedure it names.
		/// </summary>
		private class Command_RestoreHistoryPrev : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_RestoreHistoryPrev() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("ExerciseID", SqlTypes.Long));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_RestoreHistoryPrev";
			}
		}

		private class Command_RestoreHistoryNext : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_RestoreHistoryNext() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("ExerciseID", SqlTypes.Long));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_RestoreHistoryNext";
			}
		}

		/// <summary>
		/// Takes the same five inputs as the Prev and Next commands and returns its count through
		/// Result.
		/// </summary>
		private class Command_CountHistoryPosition : BaseCommand<BO.Statistic_Exercise>
		{
			public Command_CountHistoryPosition() : base(Statistic_Exercise.DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("UserID", SqlTypes.Long));
				Add(new Param("ContextObjectID", SqlTypes.Long));
				Add(new Param("CourseID", SqlTypes.Long));
				Add(new Param("UnitID", SqlTypes.Long));
				Add(new Param("ExerciseID", SqlTypes.Long));
				Add(new Param("Result", null, SqlTypes.Long, ParameterDirection.Output));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIGM610_Statistic_Exercise_CountHistoryPosition";
			}
		}
	}
}
