/*
 * Extends the inherited exercise table definition with seven stored-procedure commands: five
 * select an exercise for a unit and difficulty, and two count exercises. Callers ask for a command
 * by integer ID. DoGetCommand turns IDs 101 to 107 into new command objects and passes every other
 * ID to the base definition. Each command declares its typed parameters and builds its procedure
 * name from DBDConstant.PREFIX. The definition is a lazily created shared instance reached through
 * DBD, and the selection commands pass that instance back as their owner.
 */
using System.Data;

using LORLARIA.GM.N610.ELearning.BL.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using LORLARIA.FM.N000.Base.BL.DBD;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;

    using DBDConstant = ELearning.Static.DBDConstant;
   
    

    #region Exercise

    class Exercise : LORLARIA.GM.N610.ELearning.BL.DBD.Exercise
    {
        #region Static Initialize

        /// <summary>
        /// Holds the single shared definition; it stays null until DBD is first read.
        /// </summary>
        private static Exercise _factory;
        public static Exercise DBD
        {
            get
            {
                // The instance is created on first access, and every later read returns the same
                // object. The selection command constructors below read DBD, so building one of
                // them also creates the definition if needed.
                if (_factory == null)
                {
                    _factory = new Exercise();
                }

                return _factory;
            }
        }

        #endregion

        /// <summary>
        /// These IDs are checked before the base switch. If a base command used the same number,
        /// the entry here would shadow it, so new values must stay distinct from the base's IDs.
        /// </summary>
        public enum ExtendedCommands : int
        {
            RestoreNextExerciseForExerciseWeightUnitIDDifficulty = 101,
            RestoreFirstExerciseForStatisticCourseIDUnitIDUserIDDifficulty = 102,
            RestoreRepeatNextExerciseForUnitIDUserIDDifficultyOrderByLoopWeight = 103,
            RestoreFirstExerciseForUnitIDDifficulty = 104,
            RestoreRandomExerciseForUserIDUnitIDDifficulty = 105,
            CountExercisesPositionByDifficulty = 106,
            CountExercisesByDifficulty = 107
        }

        #region Overridden Methods

        protected override ICommand DoGetCommand(int CommandID)
        {
            // Casting an int to the enum never throws. An unknown ID such as 10 misses every case
            // and is handed to base.DoGetCommand. A matching ID such as 105 gets a fresh
            // Command_RestoreRandomExerciseForUserIDUnitIDDifficulty on each call.
            switch ((ExtendedCommands)CommandID)
            {
                case ExtendedCommands.RestoreNextExerciseForExerciseWeightUnitIDDifficulty:
                    return new Command_RestoreNextExerciseForExerciseWeightUnitIDDifficulty();
                case ExtendedCommands.RestoreFirstExerciseForStatisticCourseIDUnitIDUserIDDifficulty:
                    return new Command_RestoreFirstExerciseForStatisticCourseIDUnitIDUserIDDifficulty();
                case ExtendedCommands.RestoreRepeatNextExerciseForUnitIDUserIDDifficultyOrderByLoopWeight:
                    return new Command_RestoreRepeatNextExerciseForUnitIDUserIDDifficultyOrderByLoopWeight();
                case ExtendedCommands.RestoreFirstExerciseForUnitIDDifficulty:
                    return new Command_RestoreFirstExerciseForUnitIDDifficulty();
                case ExtendedCommands.RestoreRandomExerciseForUserIDUnitIDDifficulty:
                    return new Command_RestoreRandomExerciseForUserIDUnitIDDifficulty();
                case ExtendedCommands.CountExercisesPositionByDifficulty:
                    return new Command_CountExercisesPositionByDifficulty();
                case ExtendedCommands.CountExercisesByDifficulty:
                    return new Command_CountExercisesByDifficulty();
                default:
                    return base.DoGetCommand(CommandID);

            }
        }

        #endregion

        /// <summary>
        /// This command takes an ExerciseID alongside UnitID and the three difficulty IDs. It has
        /// no CourseID, UserID or ContextObjectID, unlike the three user-based selection commands.
        /// Rows map to the inherited Exercise business object.
        /// </summary>
        class Command_RestoreNextExerciseForExerciseWeightUnitIDDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Exercise>
        {
            public Command_RestoreNextExerciseForExerciseWeightUnitIDDifficulty() : base(DBD, CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
                // Three difficulty parameters are sent side by side: DifficutltyID, NoDifficultyID
                // and TeacherDifficultyID. These names are the keys for indexing the command's
                // parameters, so callers must use them exactly as written.
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("ExerciseID", SqlTypes.Int));
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "Exercise_RestoreNextExerciseForExerciseWeightUnitIDDifficulty";
            }
        }

        /// <summary>
        /// Its seven parameters match, in order, those of the statistic and repeat commands below:
        /// CourseID, UnitID, the three difficulty IDs, UserID and ContextObjectID. Only the
        /// procedure name differs between the three.
        /// </summary>
        class Command_RestoreRandomExerciseForUserIDUnitIDDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Exercise>
        {
            public Command_RestoreRandomExerciseForUserIDUnitIDDifficulty() : base(DBD, CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                // The procedure name is the shared prefix followed by fixed text, so pointing the
                // command at another procedure means changing only this string.
                _commandText = DBDConstant.PREFIX + "Exercise_RestoreRandomExerciseForUserIDUnitIDDifficulty";
            }
        }

        class Command_RestoreFirstExerciseForStatisticCourseIDUnitIDUserIDDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Exercise>
        {
            public Command_RestoreFirstExerciseForStatisticCourseIDUnitIDUserIDDifficulty() : base(DBD, CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "Exercise_RestoreFirstExerciseForStatisticCourseIDUnitIDUserIDDifficulty";
            }
        }

        /// <summary>
        /// Same seven inputs as the random and statistic commands; only the procedure it calls
        /// distinguishes it.
        /// </summary>
        class Command_RestoreRepeatNextExerciseForUnitIDUserIDDifficultyOrderByLoopWeight : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Exercise>
        {
            public Command_RestoreRepeatNextExerciseForUnitIDUserIDDifficultyOrderByLoopWeight() : base(DBD, CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "Exercise_RestoreRepeatNextExerciseForUnitIDUserIDDifficultyOrderByLoopWeight";
            }
        }

        /// <summary>
        /// This is the smallest selection command: it takes only UnitID and the three difficulty
        /// IDs, with no user, course or exercise input.
        /// </summary>
        class Command_RestoreFirstExerciseForUnitIDDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Exercise>
        {
            public Command_RestoreFirstExerciseForUnitIDDifficulty() : base(DBD, CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "Exercise_RestoreFirstExerciseForUnitIDDifficulty";
            }
        }

        /// <summary>
        /// The position count takes ExerciseID in addition to the difficulty IDs and UnitID. These
        /// are the inputs that separate it from the plain count below.
        /// </summary>
        class Command_CountExercisesPositionByDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            public Command_CountExercisesPositionByDifficulty() : base(Course.DBD, CommandType.StoreProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("ExerciseID", SqlTypes.Int));
                // Result is declared as an output parameter with no input value, so the count has
                // to be read from this parameter after execution.
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                // The procedure name uses the singular form
                // Exercise_CountExercisePositionByDifficulty, not the plural wording of the enum
                // and class names.
                _commandText = DBDConstant.PREFIX + "Exercise_CountExercisePositionByDifficulty";
            }
        }

        /// <summary>
        /// This command has the same inputs as the position count minus ExerciseID. Its total also
        /// comes back through the Result output parameter instead of through returned rows.
        /// </summary>
        class Command_CountExercisesByDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            public Command_CountExercisesByDifficulty() : base(Course.DBD, CommandType.StoreProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.Int));
                Add(new Param("NoDifficultyID", SqlTypes.Int));
                Add(new Param("TeacherDifficultyID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "Exercise_CountExerciseByDifficulty";
            }
        }
    }

    #endregion

}
