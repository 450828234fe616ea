/*
 * Maps the PIGM610_Course_Unit table and supplies three stored-procedure commands that restore,
 * count or remove course–unit rows matching search values. A lazily created shared instance serves
 * as the table definition. Callers request a command by ID through DoGetCommand, which builds a
 * fresh command object bound to that instance. Each command declares CourseID, UnitID and Weight
 * parameters; removal adds edit metadata and counting adds an output result.
 */
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    /// <summary>
    /// Course–unit links ordered by Weight; search commands take any combination of course, unit
    /// and weight.
    /// </summary>
    internal class Course_Unit : BaseTable<BO.Course_Unit>
    {
        private static Course_Unit _factory;
        /// <summary>
        /// Created on first access and returned on every later call, so the command classes below
        /// and outside callers share one table definition.
        /// </summary>
        public static Course_Unit DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Course_Unit();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            // Names the table; the stored procedures below use this name as a prefix.
            _tableName = "PIGM610_Course_Unit";
        }

        /// <summary>
        /// IDs from 21 up are used for these search commands, leaving lower values to those handled
        /// by the base table.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 21, 
            CountBySearch = 22, 
            RemoveBySearch = 23, 
            /// <summary>
            /// Remove has the same value, 23, as RemoveBySearch, so asking for either returns
            /// Command_RemoveBySearch.
            /// </summary>
            Remove = RemoveBySearch
        }

        protected override void InitializeProperties()
        {
            // CourseID and UnitID are long, and Weight and Flags are int; Flags is mapped here but
            // is not a search parameter of any command below.
            this.Add(new LongProperty("CourseID", "CourseID"));
            this.Add(new LongProperty("UnitID", "UnitID"));
            this.Add(new IntProperty("Weight", "Weight"));
            this.Add(new IntProperty("Flags", "Flags"));
         }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // Each request constructs a new command object. The switch matches on the integer ID,
            // so 21, 22 or 23 picks the matching search command.
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case (int)Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();
                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();
            }

            // Unhandled IDs fall through to the base table's commands.
            return base.DoGetCommand(CommandID);
        }

         private class Command_RestoreBySearch : BaseCommand<BO.Course_Unit>
        {
            /// <summary>
            /// Binds to the shared Course_Unit.DBD instance and runs as a stored procedure rather
            /// than inline SQL.
            /// </summary>
            public Command_RestoreBySearch()
                : base(Course_Unit.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // These are the same three search parameters, in the same order, that the other
                // two commands declare.
                this.Add(new Param("CourseID", SqlTypes.Long));
                this.Add(new Param("UnitID", SqlTypes.Long));
                this.Add(new Param("Weight", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_Unit_RestoreBySearch";
            }
        }

        private class Command_RemoveBySearch : BaseCommand<BO.Course_Unit>
        {
            public Command_RemoveBySearch()
                : base(Course_Unit.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("CourseID", SqlTypes.Long));
                this.Add(new Param("UnitID", SqlTypes.Long));
                this.Add(new Param("Weight", SqlTypes.Int));
                // Removal requires the edit date and user, so callers must fill both besides the
                // search fields.
                this.Add(new Param("EditDate", SqlTypes.DateTime));
                this.Add(new Param("EditUser", SqlTypes.Long));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_Unit_RemoveBySearch";
            }
        }

         private class Command_CountBySearch : BaseCommand<BO.Course_Unit>
        {
            public Command_CountBySearch()
                : base(Course_Unit.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("CourseID", SqlTypes.Long));
                this.Add(new Param("UnitID", SqlTypes.Long));
                this.Add(new Param("Weight", SqlTypes.Int));
                // Result is an output parameter typed Long, holding the count written back by the
                // procedure; callers convert it after execution.
                this.Add(new Param("Result", null, SqlTypes.Long, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                // Each procedure name repeats the table name with the operation appended, but the
                // two strings are set separately and do not follow each other.
                _commandText = "PIGM610_Course_Unit_CountBySearch";
            }
        }
    }
}
