/*
 * Describes the per-unit statistics table: its name, the four ID columns, the score totals, a time
 * span total, and the three stored procedures used by DAL.Statistic_Unit. The DBD property lazily
 * creates one descriptor that is shared by the DAL class and by every nested command. DoGetCommand
 * turns the integer IDs sent by the DAL methods into new command objects. The DAL delegates fill
 * each command's declared parameters by name. The count command adds the Result output parameter
 * that DAL.Statistic_Unit.Count reads.
 */
using Gemini.Core.BL.DBD;


namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    using DAL = Gemini.Core.BL.DAL;

    internal class Statistic_Unit : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.Statistic_Unit>
    {
        public enum Commands
        {
            /// <summary>
            /// The DAL casts these members to int when running commands. Values other than 10, 11
            /// and 12 fall through to the base class's DoGetCommand.
            /// </summary>
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
        }

        #region //Factory
        private static Statistic_Unit _factory;
        public static Statistic_Unit DBD
        {
            get
            {
                // Built on first use and kept in the static field, so later reads return the same
                // instance.
                if (_factory == null)
                {
                    _factory = new Statistic_Unit();
                }
                return _factory;
            }
        }
        #endregion //Factory

        #region //Init
        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Statistic_Unit";
        }

        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("UserID", "UserID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("ContextObjectID", "ContextObjectID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("CourseID", "CourseID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("UnitID", "UnitID"));
            // Scores are int columns, the percentage is a float column, and the time span total is
            // a long column.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("ScoreTotal", "ScoreTotal"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("ScoreMaxTotal", "ScoreMaxTotal"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.FloatProperty("ScorePercentTotal", "ScorePercentTotal"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("TimeSpanTotal", "TimeSpanTotal"));
        }
        #endregion //Init

        /// <summary>
        /// Each call returns a new command object for the requested ID.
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

        class Command_RestoreBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Unit>
        {
            /// <summary>
            /// Passes the shared descriptor and marks the command as a stored procedure call, so
            /// the text below names a procedure.
            /// </summary>
            public Command_RestoreBySearch() : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // The restore and count procedures share these ten filters, which match the ten
                // values DAL.Statistic_Unit sets in RestoreTopOne, Restore and Count.
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", DAL.SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                // This procedure runs for RestoreBySearch, which both RestoreTopOne and Restore in
                // the DAL class use.
                _commandText = "PIGM610_Statistic_Unit_RestoreBySearch";
            }
        }//class

        class Command_RemoveBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Unit>
        {
            public Command_RemoveBySearch() : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // DAL.Statistic_Unit.Remove fills only these four IDs. EditDate and EditUser are
                // declared here but are not set by that method.
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", DAL.SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Unit_RemoveBySearch";
            }
        }//class

        class Command_CountBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Statistic_Unit>
        {
            public Command_CountBySearch() : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("ContextObjectID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CourseID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("UnitID", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("CreateUser", DAL.SqlTypes.Int64));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMax", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditDateMin", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", DAL.SqlTypes.Int64));
                // Output parameter with no initial value. DAL.Statistic_Unit.Count reads it by the
                // name Result and returns 0 when it is DBNull.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, DAL.SqlTypes.Int64, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Unit_CountBySearch";
            }
        }//class

        #endregion //Commands
    }//class
}
