/*
 * Describes two statistic tables for the data layer: each table's name, the properties mapped to
 * its columns, and the commands that can run against it, each with a parameter list and command
 * text. Each description class is built on first use through its static DBD property and then
 * reused. Data-access classes ask it for commands by integer id through DoGetCommand. Both classes
 * use the same layout, with restore, count and remove commands keyed 10, 11 and 12. Only the count
 * command declares an output parameter, which callers read to get the number of matching rows.
 */
using CommandLocation = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    #region DBD.Statistic_Exercise_Load

    /// <summary>
    /// Describes the exercise-load table. Its command parameter names are the same strings the DAL
    /// class uses as indexers, so renaming one means changing both places.
    /// </summary>
    internal class Statistic_Exercise_Load : FM.N000.Base.BL.DBD.BaseTable<BO.Statistic_Exercise_Load>
    {

        #region Construktors

        /// <summary>
        /// Holds the single instance returned by DBD; it stays null until the first access.
        /// </summary>
        private static Statistic_Exercise_Load _factory;

        public static Statistic_Exercise_Load DBD
        {
            get
            {
                // The instance is built on the first read and returned on all later reads. The
                // nested command constructors also reach the definition through this property.
                if (_factory == null) { _factory = new Statistic_Exercise_Load(); }
                return _factory;
            }
        }

        #endregion //Construktors

        #region Initialize

        protected override void InitializeTableName() { _tableName = "PIGM610_Statistic_Exercise_Load"; }

        /// <summary>
        /// Registers the six identifier properties as long values, each built from the same string
        /// given twice.
        /// </summary>
        protected override void InitializeProperties()
        {
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("UserID", "UserID"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("ContextObjectID", "ContextObjectID"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("UnitID", "UnitID"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("CourseID", "CourseID"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("ExerciseID", "ExerciseID"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("SessionID", "SessionID"));
        }
        #endregion //Initialize

        #region CommandFector
        /// <summary>
        /// Turns an integer id into a newly built command object: 10, 11 and 12 give restore, count
        /// and remove. Any other id goes to base.DoGetCommand.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case Commands.CountBySearch: return new Command_CountBySearch();
                case Commands.RemoveBySearch: return new Command_RemoveBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        #endregion //CommandFector

        #region Commands

        /// <summary>
        /// The DAL casts these members to int before calling the base execution methods, and
        /// DoGetCommand casts the int back to this enum to choose the command.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
        }

        #region Command_RestoreBySearch
        /// <summary>
        /// The restore command takes the six identifier filters plus the created and edited date
        /// ranges and user filters, all set by the DAL Restore method under the same names.
        /// </summary>
        private class Command_RestoreBySearch : FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Exercise_Load>
        {
            /// <summary>
            /// Each command is bound to the shared definition through DBD and built with the
            /// Administrace location of the aliased CommandType.
            /// </summary>
            public Command_RestoreBySearch()
                : base(Statistic_Exercise_Load.DBD, CommandLocation.Administrace) { }

            /// <summary>
            /// Every one of these twelve parameters is set by name in the DAL Restore callback, so
            /// the strings must match exactly.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ExerciseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("SessionID", Gemini.Core.BL.DAL.SqlTypes.Int));
                // Each date range takes two parameters, Max and Min, filled from the range's To
                // and From.
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            /// <summary>
            /// Names the database command run for this restore; the name is the table name plus the
            /// command's suffix.
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Load_RestoreBySearch";
            }
        }
        #endregion
        #region Command_RemoveBySearch
        /// <summary>
        /// The remove command takes the six identifier filters plus EditDate and EditUser.
        /// </summary>
        private class Command_RemoveBySearch : FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Exercise_Load>
        {
            public Command_RemoveBySearch()
                : base(Statistic_Exercise_Load.DBD, CommandLocation.Administrace) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ExerciseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("SessionID", Gemini.Core.BL.DAL.SqlTypes.Int));
                // The DAL Remove method sets only the six identifier parameters and does not
                // assign EditDate or EditUser.
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Load_RemoveBySearch";
            }
        }
        #endregion
        #region Command_CountBySearch

        /// <summary>
        /// The count command takes the same filters as restore, plus an output parameter that
        /// carries the count back.
        /// </summary>
        private class Command_CountBySearch : FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Exercise_Load>
        {
            public Command_CountBySearch()
                : base(Statistic_Exercise_Load.DBD, CommandLocation.Administrace) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ExerciseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("SessionID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Int));
                // Output parameter with no starting value. After the command runs, the DAL Count
                // method reads it as Result and returns 0 when it holds DBNull.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.Int, System.Data.ParameterDirection.Output));
            }

            /// <summary>
            /// Names the database command run for counting, following the same
            /// table-name-plus-suffix pattern.
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Load_CountBySearch";
            }
        }
        #endregion //Command_CountBySearch
        #endregion //Commands
    }

    #endregion //DBD.Statistic_Exercise_Load

    #region DBD.Statistic_Course

    /// <summary>
    /// Describes the per-course statistic table. It uses the same singleton and command layout as
    /// the exercise-load definition, but filters on course, user and context only.
    /// </summary>
    internal class Statistic_Course : FM.N000.Base.BL.DBD.BaseTable<BO.Statistic_Course>
    {

        #region Construktors

        /// <summary>
        /// The single shared instance, built by the DBD getter on its first access.
        /// </summary>
        private static Statistic_Course _factory;

        public static Statistic_Course DBD
        {
            get
            {
                if (_factory == null) { _factory = new Statistic_Course(); }
                return _factory;
            }
        }

        #endregion //Construktors

        #region Initialize

        protected override void InitializeTableName() { _tableName = "PIGM610_Statistic_Course"; }

        /// <summary>
        /// Mixes types: CourseID, UserID, TimeSpanTotal and ContextObjectID are long, the two score
        /// totals are int, and the percentage is float.
        /// </summary>
        protected override void InitializeProperties()
        {
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("CourseID", "CourseID"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("UserID", "UserID"));
            base.Add(new FM.N000.Base.BL.DBD.IntProperty("ScoreTotal", "ScoreTotal"));
            base.Add(new FM.N000.Base.BL.DBD.IntProperty("ScoreMaxTotal", "ScoreMaxTotal"));
            base.Add(new FM.N000.Base.BL.DBD.FloatProperty("ScorePercentTotal", "ScorePercentTotal"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("TimeSpanTotal", "TimeSpanTotal"));
            base.Add(new FM.N000.Base.BL.DBD.LongProperty("ContextObjectID", "ContextObjectID"));
        }
        #endregion //Initialize

        #region CommandFector
        /// <summary>
        /// Uses the same id mapping as the exercise-load definition: 10, 11 and 12 build restore,
        /// count and remove commands, and any other id goes to the base factory.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case Commands.CountBySearch: return new Command_CountBySearch();
                case Commands.RemoveBySearch: return new Command_RemoveBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        #endregion //CommandFector

        #region Commands

        public enum Commands
        {
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
        }

        #region Command_RestoreBySearch
        /// <summary>
        /// Restore filters on course, user and context plus the created and edited date ranges and
        /// users; the score and time columns are not filters.
        /// </summary>
        private class Command_RestoreBySearch : FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Course>
        {
            public Command_RestoreBySearch()
                : base(Statistic_Course.DBD, CommandLocation.Administrace) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("CourseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("UserID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Course_RestoreBySearch";
            }
        }
        #endregion
        #region Command_RemoveBySearch
        /// <summary>
        /// Remove takes the three identifiers plus EditDate and EditUser.
        /// </summary>
        private class Command_RemoveBySearch : FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Course>
        {
            public Command_RemoveBySearch()
                : base(Statistic_Course.DBD, CommandLocation.Administrace) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("CourseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("UserID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Course_RemoveBySearch";
            }
        }
        #endregion
        #region Command_CountBySearch

        /// <summary>
        /// Count takes the same filters as restore, plus the output parameter Result.
        /// </summary>
        private class Command_CountBySearch : FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Course>
        {
            public Command_CountBySearch()
                : base(Statistic_Course.DBD, CommandLocation.Administrace) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("CourseID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("UserID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Int));
                // Declared as output like the exercise-load count, so a caller reads it after the
                // command runs instead of setting it beforehand.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.Int, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Course_CountBySearch";
            }
        }
        #endregion //Command_CountBySearch
        #endregion //Commands
    }

    #endregion //DBD.Statistic_Course

}
