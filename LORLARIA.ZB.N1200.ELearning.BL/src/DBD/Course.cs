/*
 * Adds ten course statistics queries to the inherited Course data access class, each one a stored
 * procedure call that returns a single count. A caller passes an integer command ID to
 * DoGetCommand, which maps the values of ExtendedCommands to a new nested command object and hands
 * any other ID to the base class. Every nested command binds itself to the shared instance from
 * DBD, runs in ExecuteScalar mode and declares a BigInt output parameter named Result. Three
 * commands take only the difficulty filters and CourseID; the other seven also take
 * ContextObjectID and UserID, so their counts are per user.
 */
using System.Data.SqlClient;
using System.Data;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    /// <summary>
    /// Diese Klasse stellt den Datenbankzugriff auf dei Tabelle ELearning_Course dar.
    /// </summary>  
    internal partial class Course : LORLARIA.GM.N610.ELearning.BL.DBD.Course
    {
        #region Singleton

        //reference on the factory object
        private static Course _factory;

        /// <summary>
        /// Stellt eine Instanz von Course zur verfügung
        /// </summary>
        public static Course DBD
        {
            // Creates the instance on the first read and returns that same object on later reads,
            // so the commands built in this class are handed one shared Course instance as their
            // owner.
            get
            {
                if (_factory == null)
                {
                    _factory = new Course();
                }
                return _factory;
            }
        }

        #endregion Singleton

        #region Erweiterte Commands

        /// <summary>
        /// Builds a new command object on each call; nothing is cached, so parameter values set on
        /// one returned command do not carry over to the next. Cases compare against the enum
        /// values cast to int, so callers pass (int)Course.ExtendedCommands.X as the ID.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {

                // Cases are not listed in enum order; each one matches by value, so reordering
                // cases changes nothing, but an enum member added without a case here has its ID
                // sent to the base class instead.
                case (int)Course.ExtendedCommands.CountCourseExercisesByDifficulty:
                    return new ExtendedCommand_CountCourseExercisesByDifficulty();
                case (int)Course.ExtendedCommands.CountCoursePointsByUser:
                    return new ExtendedCommand_CountCoursePointsByUser();
                case (int)Course.ExtendedCommands.CountCourseMaxPointsByDifficulty:
                    return new ExtendedCommand_CountCourseMaxPointsByDifficulty();
                case (int)Course.ExtendedCommands.CountCourseExerciseDoneByUser:
                    return new ExtendedCommand_CountCourseExerciseDoneByUser();
                case (int)Course.ExtendedCommands.CountCourseMaxPointsByUser:
                    return new ExtendedCommand_CountCourseMaxPointsByUser();
                case (int)Course.ExtendedCommands.CountCourseExerciseDoneByUserWithMaxPoints:
                    return new ExtendedCommand_CountCourseExerciseDoneByUserWithMaxPoints();
                case (int)Course.ExtendedCommands.CountCourseExerciseLoadByUser:
                    return new ExtendedCommand_CountCourseExerciseLoadByUser();
                case (int)Course.ExtendedCommands.CountCourseNoStaticExercisesByDifficulty:
                    return new ExtendedCommand_CountCourseNoStaticExercisesByDifficulty();
                case (int)Course.ExtendedCommands.CountCourseExerciseLoadedByUser:
                    return new ExtendedCommand_CountCourseExerciseLoadedByUser();
                case (int)Course.ExtendedCommands.CountCourseNoStaticExerciseDoneByUser:
                    return new ExtendedCommand_CountCourseNoStaticExerciseDoneByUser();
                // Any ID not listed above is resolved by the inherited Course. Because this switch
                // is checked first, an ExtendedCommands value equal to an ID the base class
                // handles would hide that base command.
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        // Definition der erweiterten Commandos.
        public enum ExtendedCommands
        {
            /// <summary>
            /// Numbering starts explicitly at 101 and the rest count up by one, e.g.
            /// CountCoursePointsByUser = 102, CountCourseExerciseDoneByUserWithMaxPoints = 105,
            /// CountCourseNoStaticExerciseDoneByUser = 110. Inserting or reordering members shifts
            /// every later number, which matters to any code that stores or passes the raw
            /// integers.
            /// </summary>
            CountCourseMaxPointsByDifficulty = 101,
            CountCoursePointsByUser,
            CountCourseExercisesByDifficulty,
            CountCourseExerciseDoneByUser,
            CountCourseExerciseDoneByUserWithMaxPoints,
            CountCourseMaxPointsByUser,
            CountCourseExerciseLoadByUser,
            CountCourseNoStaticExercisesByDifficulty,
            CountCourseExerciseLoadedByUser,
            CountCourseNoStaticExerciseDoneByUser
        }

        #region Extended Commands Implementations

         // CountCoursePointsByUser
        private class ExtendedCommand_CountCoursePointsByUser : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Passes the shared Course.DBD instance as owner. The double cast goes through int and
            /// back to the same CommandType enum the using alias names, so the mode stays
            /// ExecuteScalar.
            /// </summary>
            public ExtendedCommand_CountCoursePointsByUser()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            /// <summary>
            /// Six BigInt inputs in a fixed order: the three difficulty filters, then
            /// ContextObjectID, UserID and CourseID, with the Result output added last.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                // Created with a null value and Output direction, so it carries the count back
                // from the procedure rather than sending a value in.
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                // Name of the stored procedure this command runs, with the parameter list declared
                // above.
                _commandText = "PIZB1200_Course_CountCoursePointsByUser";
            }
        }
        // CountCourseMaxPointsByUser
        private class ExtendedCommand_CountCourseMaxPointsByUser : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course >
        {
            /// <summary>
            /// Built the same way as the points-by-user command: owner Course.DBD, ExecuteScalar
            /// mode.
            /// </summary>
            public ExtendedCommand_CountCourseMaxPointsByUser()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            /// <summary>
            /// Same parameter list as CountCoursePointsByUser; only the procedure name below
            /// differs.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseMaxPointsByUser";
            }
        }
        // CountCourseMaxPointsByDifficulty
        private class ExtendedCommand_CountCourseMaxPointsByDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// One of the three commands without user parameters, so nothing here narrows its count
            /// to a single user.
            /// </summary>
            public ExtendedCommand_CountCourseMaxPointsByDifficulty()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            /// <summary>
            /// Only the three difficulty filters and CourseID are inputs; ContextObjectID and
            /// UserID are absent, unlike the per-user commands.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                // Same output convention as the rest: a BigInt Result with no initial value.
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseMaxPointsByDifficulty";
            }
        }
        // CountCourseExerciseDoneByUser
        private class ExtendedCommand_CountCourseExerciseDoneByUser : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Per-user command registered under ID 104, with the six-input parameter list below.
            /// </summary>
            public ExtendedCommand_CountCourseExerciseDoneByUser()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseExerciseDoneByUser";
            }
        }
        // CountCourseExerciseLoadByUser
        private class ExtendedCommand_CountCourseExerciseLoadByUser : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Registered under ID 107, separate from CountCourseExerciseLoadedByUser at ID 109.
            /// </summary>
            public ExtendedCommand_CountCourseExerciseLoadByUser()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseExerciseLoadedByUser";
            }
        }
        // CountCourseExerciseDoneByUserWithMaxPoints
        private class ExtendedCommand_CountCourseExerciseDoneByUserWithMaxPoints : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Per-user command registered under ID 105.
            /// </summary>
            public ExtendedCommand_CountCourseExerciseDoneByUserWithMaxPoints()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseExerciseDoneByUserWithMaxPoints";
            }
        }
        // CountCourseExercisesByDifficulty
        private class ExtendedCommand_CountCourseExercisesByDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Registered under ID 103; it takes no user parameters.
            /// </summary>
            public ExtendedCommand_CountCourseExercisesByDifficulty()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            /// <summary>
            /// Four inputs, the three difficulty filters and CourseID, matching
            /// CountCourseMaxPointsByDifficulty.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseExercisesByDifficulty";
            }
        }
        // CountCourseNoStaticExercisesByDifficulty
        private class ExtendedCommand_CountCourseNoStaticExercisesByDifficulty : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Registered under ID 108; like the other by-difficulty commands it has no user
            /// inputs.
            /// </summary>
            public ExtendedCommand_CountCourseNoStaticExercisesByDifficulty()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseNoStaticExercisesByDifficulty";
            }
        }
        // CountCourseExerciseLoadedByUser
        private class ExtendedCommand_CountCourseExerciseLoadedByUser : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Registered under ID 109; its six inputs include UserID and ContextObjectID.
            /// </summary>
            public ExtendedCommand_CountCourseExerciseLoadedByUser()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Course_CountCourseExerciseLoadedByUser";
            }
        }
        // CountCourseNoStaticExerciseDoneByUser
        private class ExtendedCommand_CountCourseNoStaticExerciseDoneByUser : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            /// <summary>
            /// Registered under ID 110. Its base type is written with the full
            /// LORLARIA.FM.N000.Base.BL.DBD namespace, while the constructor arguments and mode
            /// match the other commands.
            /// </summary>
            public ExtendedCommand_CountCourseNoStaticExerciseDoneByUser()
                : base(Course.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            /// <summary>
            /// Six inputs in the same order as the other per-user commands, with Result added last.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                // Procedure run for ID 110.
                _commandText = "PIZB1200_Course_CountCourseNoStaticExerciseDoneByUser";
            }
        }
        #endregion Extended Commands Implementations
        #endregion Erweiterte Commands
    }
}
