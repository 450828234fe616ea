/*
 * Defines the table mapping for unit-exercise rows: the table name, the five columns read into
 * BO.Unit_Exercise, the command IDs, and the stored procedures behind the search commands. DBD is
 * a lazily created single instance that the search command classes hand to their base.
 * DoGetCommand builds the three search commands itself and leaves every other ID to the base
 * class. All three procedures take ExerciseID, UnitID and Weight; removal adds EditDate and
 * EditUser, and counting returns its value in an output Result parameter.
 */
using System;

using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    class Unit_Exercise : BaseTable<BO.Unit_Exercise>
    {
        public enum Commands : int
        {
            /// <summary>
            /// IDs 10 to 12 have no case in DoGetCommand below and are resolved by
            /// base.DoGetCommand.
            /// </summary>
            RestoreByUnitIDExerciseID = 10,
            CountNextFreeWeightByUnitID = 11,
            RestoreByUnitID = 12,
            RestoreBySearch = 21,
            CountBySearch = 22,
            RemoveBySearch = 23,

            // The names the data access layer uses for the search commands.
            RestoreByWeight = RestoreBySearch,
            /// <summary>
            /// Aliases share values, so CountByWeight and CountBySearch are both 22 and
            /// DoGetCommand cannot tell them apart.
            /// </summary>
            CountByWeight = CountBySearch,
            RemoveByWeight = RemoveBySearch
        }

        /// <summary>
        /// Parameter names of the search commands, as the data access layer fills them.
        /// </summary>
        public static class Properties
        {
            /// <summary>
            /// These strings match the Param names declared by the command classes below; EditDate
            /// and EditUser appear only on the remove command.
            /// </summary>
            public const string UnitID = "UnitID";
            public const string ExerciseID = "ExerciseID";
            public const string Weight = "Weight";
            public const string EditDate = "EditDate";
            public const string EditUser = "EditUser";
        }

        /// <summary>
        /// Created on the first read of DBD; every later read returns the same instance.
        /// </summary>
        private static Unit_Exercise _factory;
        public static Unit_Exercise DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Unit_Exercise();
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            // Table whose rows map onto BO.Unit_Exercise.
            _tableName = "PIGM610_Unit_Exercise";
        }
        protected override void InitializeProperties()
        {
            // Each property uses one name for both arguments, matching the names BO.Unit_Exercise
            // passes to GetValue and SetValue.
            Add(new LongProperty("UnitID", "UnitID"));
            Add(new LongProperty("ExerciseID", "ExerciseID"));
            Add(new LongProperty("BoxID", "BoxID"));
            Add(new IntProperty("Weight", "Weight"));
            Add(new IntProperty("Flags", "Flags"));
        }
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Only IDs 21, 22 and 23 are built here, each as a new command object per call;
            // everything else falls through to the base table.
            switch (CommandID)
            {
                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();
                case (int)Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreBySearch : BaseCommand<BO.Unit_Exercise>
        {
            /// <summary>
            /// Runs as a stored procedure bound to the shared DBD instance.
            /// </summary>
            public Command_RestoreBySearch()
                : base(Unit_Exercise.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // The three filters are declared in the order ExerciseID, UnitID, Weight on every
                // search command.
                Add(new Param("ExerciseID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add(new Param("UnitID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add(new Param("Weight", Gemini.Core.BL.DAL.SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_Exercise_RestoreBySearch";
            }
        }

        private class Command_RemoveBySearch : BaseCommand<BO.Unit_Exercise>
        {
            public Command_RemoveBySearch()
                : base(Unit_Exercise.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("ExerciseID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add(new Param("UnitID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add(new Param("Weight", Gemini.Core.BL.DAL.SqlTypes.Int));
                // Two extra inputs that Search.AssignTo does not fill.
                Add(new Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_Exercise_RemoveBySearch";
            }
        }

        private class Command_CountBySearch : BaseCommand<BO.Unit_Exercise>
        {
            public Command_CountBySearch()
                : base(Unit_Exercise.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("ExerciseID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add(new Param("UnitID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add(new Param("Weight", Gemini.Core.BL.DAL.SqlTypes.Int));
                // Output parameter with no initial value, read by the DAL after execution to get
                // the count.
                Add(new Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.BigInt, System.Data.ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_Exercise_CountBySearch";
            }
        }
    }
}
