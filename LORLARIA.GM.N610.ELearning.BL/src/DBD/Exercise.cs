/*
 * Describes the exercise table for the data layer: its table name, its columns and the stored
 * procedures that can be run against it. A single instance is created on first use and reached
 * through DBD. Each command class passes that instance to its base, which ties the command to this
 * table. A caller asks for a command by the int value of a Commands member. DoGetCommand builds a
 * fresh command object whose Initialize overrides set up its parameters and procedure name, and it
 * hands any number not handled here to the base class.
 */
using System;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.FM.N000.Base.BL.DBD;
    using Exercise_BO = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
    using Param = Gemini.Core.BL.DBD.Param;

    /// <summary>
    /// Exercise
    /// </summary>
    public class Exercise : BaseTable<Exercise_BO>
    {
        #region Properties

        /// <summary>
        /// Backing field for DBD; it stays null until DBD is first read.
        /// </summary>
        static Exercise _factory;
        /// <summary>
        /// Creates the instance on the first read and returns that same instance on later reads.
        /// The command classes below pass it to their base constructor.
        /// </summary>
        public static Exercise DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Exercise();

                return _factory;
            }
        }

        #endregion

        #region Substructures

        /// <summary>
        /// DoGetCommand switches on these numbers, and callers cast a member to int to pick a
        /// command, so changing a number changes which command that caller receives.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// The values 12 and 19 have no member here, so if either is requested it falls to the
            /// base class in DoGetCommand.
            /// </summary>
            CountBySearch = 10,
            RestoreByUnitID = 11,
            RestoreFirstExerciseForObjectBID = 13,
            RestoreFirstExerciseForCourseBID = 14,
            RestoreNextExerciseForExerciseWeightUnitID = 15,
            RestorePrevExerciseForExerciseWeightUnitID = 16,
            RestoreFirstExerciseForUnitID = 17,
            CountExercisePositionInUnit = 18,
            RestoreActiveByUnitID = 20,
            CountActiveExercisePositionInUnit = 21,
            RestoreByCourseID = 22,

            // The names the data access layer uses for the commands above.
            Count = CountBySearch,
            /// <summary>
            /// Each alias has the same value as its target, so Commands.RestoreByUnit and
            /// Commands.RestoreByUnitID are both 11 and both select Command_RestoreByUnitID.
            /// </summary>
            RestoreByUnit = RestoreByUnitID,
            RestoreActiveByUnit = RestoreActiveByUnitID,
            RestoreByCourse = RestoreByCourseID,
            RestoreFirstExerciseForUnit = RestoreFirstExerciseForUnitID,
            RestoreNextExercise = RestoreNextExerciseForExerciseWeightUnitID,
            RestorePrevExercise = RestorePrevExerciseForExerciseWeightUnitID
        }

        /// <summary>
        /// Parameter names of the commands, as the data access layer fills them.
        /// </summary>
        public static class Properties
        {
            /// <summary>
            /// These strings must match the Param names in the command classes. UnitID, for
            /// example, is the parameter name used by several commands, and CourseBID and
            /// NotInUnitID appear here as well.
            /// </summary>
            public const string ExerciseID = "ExerciseID";
            public const string UnitID = "UnitID";
            public const string CourseID = "CourseID";
            public const string CourseBID = "CourseBID";
            public const string NotInUnitID = "NotInUnitID";
            public const string TypeID = "TypeID";
            public const string BranchID = "BranchID";
            public const string DifficultyID = "DifficultyID";
            public const string SubjectID = "SubjectID";
            public const string ISO639_3 = "ISO639_3";
            public const string Title = "Title";
            public const string Text = "Text";
            public const string IsActive = "IsActive";
            public const string IsStatistic = "IsStatistic";
            public const string CreateDate = "CreateDate";
            public const string CreateUser = "CreateUser";
            public const string EditDate = "EditDate";
            public const string EditUser = "EditUser";
        }

        #endregion

        #region Overrides of Base

        protected override void InitializeTableName()
        {
            // Name of the database table this description stands for. The same text is the prefix
            // of every procedure name below.
            _tableName = "PIGM610_Exercise";
        }

        protected override void InitializeProperties()
        {
            // Registers one property per column with the same name on both sides. Only TypeID and
            // Title pass true as a third argument.
            Add(new IntProperty("TypeID", "TypeID", true));
            Add(new LongProperty("BranchID", "BranchID"));
            Add(new LongProperty("DifficultyID", "DifficultyID"));
            Add(new LongProperty("SubjectID", "SubjectID"));
            Add(new IntProperty("Flags", "Flags"));
            Add(new IntProperty("MaxPoints", "MaxPoints"));
            Add(new LongProperty("EstimateTimeSpan", "EstimateTimeSpan"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            Add(new StringProperty("Title", "Title", true));
            Add(new StringProperty("XMLValue", "XMLValue"));
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new BoolProperty("IsStatistic", "IsStatistic"));
            Add(new BoolProperty("IsResolveable", "IsResolveable"));
            Add(new BoolProperty("IsRevisonActive", "IsRevisonActive"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // Each matched case builds a new command instance, so parameter values set on one
            // command object are not carried into the next call.
            switch (CommandID)
            {
                // Case labels use the long member names. An alias such as RestoreByCourse has the
                // same value, so adding it as another case would be a duplicate case label and
                // would not compile.
                case (int)Commands.RestoreByCourseID:
                    return new Command_RestoreByCourseID();

                case (int)Commands.RestoreByUnitID:
                    return new Command_RestoreByUnitID();

                case (int)Commands.RestoreActiveByUnitID:
                    return new Command_RestoreActiveByUnitID();

                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();

                case (int)Commands.RestoreFirstExerciseForObjectBID:
                    return new Command_RestoreFirstExerciseForObjectBID();

                case (int)Commands.RestoreFirstExerciseForCourseBID:
                    return new Command_RestoreFirstExerciseForCourseBID();

                case (int)Commands.RestoreFirstExerciseForUnitID:
                    return new Command_RestoreFirstExerciseForUnitID();

                case (int)Commands.RestoreNextExerciseForExerciseWeightUnitID:
                    return new Command_RestoreNextExerciseForExerciseWeightUnitID();

                case (int)Commands.RestorePrevExerciseForExerciseWeightUnitID:
                    return new Command_RestorePrevExerciseForExerciseWeightUnitID();

                case (int)Commands.CountExercisePositionInUnit:
                    return new Command_CountExercisePositionInUnit();

                case (int)Commands.CountActiveExercisePositionInUnit:
                    return new Command_CountActiveExercisePositionInUnit();

                default:
                    // Numbers not listed above, such as 12 or 19, are resolved by the base table's
                    // own commands.
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Command RestoreByCourseID
        /// </summary>
        private class Command_RestoreByCourseID : BaseCommand<Exercise_BO>
        {
            /// <summary>
            /// Passes the shared DBD instance and the Select command type to the base, as every
            /// command class in this file does.
            /// </summary>
            public Command_RestoreByCourseID()
                : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }

            protected override void InitializeParametrs()
            {
                // Course IDs are sent as BigInt, the SQL type for 64-bit integers.
                Add(new Param("CourseID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Exercise_RestoreByCourseID";
            }
        }

        /// <summary>
        /// Command RestoreByUnitID
        /// </summary>
        private class Command_RestoreByUnitID : BaseCommand<Exercise_BO>
        {
            public Command_RestoreByUnitID()
                : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }

            protected override void InitializeParametrs()
            {
                // Takes one unit ID; the procedure named below decides which exercises of that
                // unit come back.
                Add(new Param("UnitID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Exercise_RestoreByUnitID";
            }
        }

        /// <summary>
        /// Command RestoreActiveByUnitID
        /// </summary>
        private class Command_RestoreActiveByUnitID : BaseCommand<Exercise_BO>
        {
            public Command_RestoreActiveByUnitID()
                : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }

            protected override void InitializeParametrs()
            {
                // Same single parameter as RestoreByUnitID; only the procedure called differs.
                Add(new Param("UnitID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Exercise_RestoreActiveByUnitID";
            }
        }

        /// <summary>
        /// Command CountBySearch
        /// </summary>
        private class Command_CountBySearch : BaseCommand<Exercise_BO>
        {
            public Command_CountBySearch()
                : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }

            protected override void InitializeParametrs()
            {
                // Text and Title are sent as NVarChar and ISO639_3 as Char. The remaining filters
                // are numeric IDs, date bounds or bits.
                Add(new Param("Text", SqlTypes.NVarChar));
                Add(new Param("Title", SqlTypes.NVarChar));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                // NotInUnitID is a separate filter from UnitID, and both can be sent in the same
                // call.
                Add(new Param("NotInUnitID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("ISO639_3", SqlTypes.Char));
                // Date filters come in Max and Min pairs, one pair for creation and one for
                // editing.
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.BigInt));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
                Add(new Param("IsStatistic", SqlTypes.Bit));
                Add(new Param("IsActive", SqlTypes.Bit));
                // Output parameter named Result with a null initial value. The Count methods of
                // the DAL classes in this program read a parameter with this name back and treat
                // DBNull as 0.
                Add(new Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Exercise_CountBySearch";
            }
        }

        /// <summary>
        /// Command CommandRestoreFirstExerciseForObjectBID
        /// </summary>
        private class Command_RestoreFirstExerciseForObjectBID : BaseCommand<Exercise_BO>
        {
        public Command_RestoreFirstExerciseForObjectBID()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
// Only ObjectBID is sent, as a BigInt like the other identifiers.
Add(new Param ("ObjectBID", SqlTypes.BigInt)); 
            }

        protected override void InitializeCommandText()
        {
            _commandText = "PIGM610_Exercise_RestoreFirstExerciseForObjectBID";
        }
        }

        /// <summary>
        /// Command CommandRestoreFirstExerciseForCourseBID
        /// </summary>
        private class Command_RestoreFirstExerciseForCourseBID : BaseCommand<Exercise_BO>
        {
        public Command_RestoreFirstExerciseForCourseBID()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
// CourseBID is also listed in Properties, so callers can fill this parameter by that constant.
Add(new Param ("CourseBID", SqlTypes.BigInt)); 
            }

        protected override void InitializeCommandText()
        {
            _commandText = "PIGM610_Exercise_RestoreFirstExerciseForCourseBID";
        }
        }

        /// <summary>
        /// Command CommandRestoreNextExerciseForExerciseWeightUnitID
        /// </summary>
        private class Command_RestoreNextExerciseForExerciseWeightUnitID : BaseCommand<Exercise_BO>
        {
        public Command_RestoreNextExerciseForExerciseWeightUnitID()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
// Sends the unit and an exercise ID. The Prev command below takes the same pair and differs only
// in the procedure it calls.
Add(new Param ("UnitID", SqlTypes.BigInt)); 
Add(new Param ("ExerciseID", SqlTypes.BigInt)); 
            }

        protected override void InitializeCommandText()
        {
            _commandText = "PIGM610_Exercise_RestoreNextExerciseForExerciseWeightUnitID";
        }
        }

        /// <summary>
        /// Command CommandRestorePrevExerciseForExerciseWeightUnitID
        /// </summary>
        private class Command_RestorePrevExerciseForExerciseWeightUnitID : BaseCommand<Exercise_BO>
        {
        public Command_RestorePrevExerciseForExerciseWeightUnitID()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
Add(new Param ("UnitID", SqlTypes.BigInt)); 
Add(new Param ("ExerciseID", SqlTypes.BigInt)); 
            }

        protected override void InitializeCommandText()
        {
            _commandText = "PIGM610_Exercise_RestorePrevExerciseForExerciseWeightUnitID";
        }
        }

        /// <summary>
        /// Command CommandRestoreFirstExerciseForUnitID
        /// </summary>
        private class Command_RestoreFirstExerciseForUnitID : BaseCommand<Exercise_BO>
        {
        public Command_RestoreFirstExerciseForUnitID()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
// Takes just the unit ID, unlike the Next and Prev commands, which also need an exercise ID.
Add(new Param ("UnitID", SqlTypes.BigInt)); 
            }

        protected override void InitializeCommandText()
        {
            _commandText = "PIGM610_Exercise_RestoreFirstExerciseForUnitID";
        }
        }

        /// <summary>
        /// Command CommandCountExercisePositionInUnit
        /// </summary>
        private class Command_CountExercisePositionInUnit : BaseCommand<Exercise_BO>
        {
        public Command_CountExercisePositionInUnit()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
// Same inputs as the Next and Prev commands plus an Int output named Result, so this command
// yields a number instead of rows.
Add(new Param ("UnitID", SqlTypes.BigInt)); 
Add(new Param ("ExerciseID", SqlTypes.BigInt)); 
Add(new Param ("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }

        protected override void InitializeCommandText()
        {
            _commandText = "PIGM610_Exercise_CountExercisePositionInUnit";
        }
        }

        /// <summary>
        /// Command CommandCountActiveExercisePositionInUnit
        /// </summary>
        private class Command_CountActiveExercisePositionInUnit : BaseCommand<Exercise_BO>
        {
        public Command_CountActiveExercisePositionInUnit()
            : base(DBD, Gemini.Core.BL.DBD.CommandType.Select)
        {
        }

            protected override void InitializeParametrs()
            {
// Identical parameters to CountExercisePositionInUnit; the two commands differ only in the
// procedure they call.
Add(new Param ("UnitID", SqlTypes.BigInt)); 
Add(new Param ("ExerciseID", SqlTypes.BigInt)); 
Add(new Param ("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }

        protected override void InitializeCommandText()
        {
            // Procedure name, built like the others from the table name followed by the command
            // name.
            _commandText = "PIGM610_Exercise_CountActiveExercisePositionInUnit";
        }
        }

        #endregion
    }
    //End of class Exercise.
}
