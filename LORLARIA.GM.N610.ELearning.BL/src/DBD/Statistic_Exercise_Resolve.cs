/*
 * Describes the exercise resolve statistics table to the base framework: its table name, six long
 * columns and three stored procedure commands. The DBD property creates a single descriptor
 * instance lazily, and every nested command passes that instance to its base constructor. The
 * framework asks DoGetCommand for a command by integer ID, and it returns a new object of the
 * matching nested class. Each command class declares its parameter list and the procedure it
 * calls, and callers fill those parameters by the same names.
 */
using Gemini.Core.BL.DBD;


namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    using DAL = Gemini.Core.BL.DAL;

    internal class Statistic_Exercise_Resolve : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.Statistic_Exercise_Resolve>
    {
        public enum Commands
        {
            /// <summary>
            /// IDs start at 10. Any value not listed here is handed on to the base class's
            /// DoGetCommand.
            /// </summary>
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
            /// <summary>
            /// Remove is an alias with the value 12, so a request for Remove matches the
            /// RemoveBySearch case and gets the same command.
            /// </summary>
            Remove = RemoveBySearch
        }

        #region //Factory
        private static Statistic_Exercise_Resolve _factory;
        /// <summary>
        /// Created on first read and reused for every later read, including the reads made by the
        /// nested command constructors below.
        /// </summary>
        public static Statistic_Exercise_Resolve DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Statistic_Exercise_Resolve();
                }
                return _factory;
            }
        }
        #endregion //Factory

        #region //Init
        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Statistic_Exercise_Resolve";
        }

        protected override void InitializeProperties()
        {
            // Each property maps a name to a column of the same name, and all six are long values.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("UserID", "UserID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("ContextObjectID", "ContextObjectID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("UnitID", "UnitID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("CourseID", "CourseID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("ExerciseID", "ExerciseID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("SessionID", "SessionID"));
        }
        #endregion //Init

        /// <summary>
        /// Returns a fresh command object on every call, so parameter values set by one caller stay
        /// on that caller's own instance.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case Commands.CountBySearch: return new Command_CountBySearch();
                case Commands.RemoveBySearch: return new Command_RemoveBySearch();
                default: return base.DoGetCommand(CommandID);
            }
        }

        #region //Commands

        class Command_RestoreBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Exercise_Resolve>
        {
            /// <summary>
            /// Runs as a stored procedure, so the command text set below is the procedure name.
            /// </summary>
            public Command_RestoreBySearch() : base(DBD, CommandType.StoredProcedure) { }

            /// <summary>
            /// Declares every filter the restore procedure accepts. Callers set values by these
            /// names, so the names must match the procedure's own parameter names.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ExerciseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("SessionID", DAL.SqlTypes.Int64));
                // Dates come as Max/Min pairs that bound the create and edit ranges.
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", DAL.SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Resolve_RestoreBySearch";
            }
        }//class

        class Command_RemoveBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Exercise_Resolve>
        {
            public Command_RemoveBySearch() : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Removal takes the six ID filters plus an EditDate and an EditUser, not the date
                // ranges used for searching.
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ExerciseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("SessionID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", DAL.SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Resolve_RemoveBySearch";
            }
        }//class

        class Command_CountBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Exercise_Resolve>
        {
            public Command_CountBySearch() : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ExerciseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("SessionID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", DAL.SqlTypes.Int64));
                // Result is an output parameter with no initial value, and the count is read back
                // from it after the procedure runs.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, DAL.SqlTypes.Int64, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Resolve_CountBySearch";
            }
        }//class

        #endregion //Commands
    }//class
}
