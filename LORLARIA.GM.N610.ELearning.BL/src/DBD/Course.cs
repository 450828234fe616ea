/*
 * Describes the course table for the data layer and builds the stored-procedure commands that
 * search, count and total points for courses. Course derives from BaseTable<BO.Course> and
 * overrides three hooks: the table name, the column properties, and DoGetCommand, which turns an
 * integer from the Commands enum into a new private command object. Each command's constructor
 * binds it to the shared Course.DBD instance and marks it as a stored procedure. Each command then
 * declares its parameters and sets its procedure name. Every count command also declares an Int
 * output parameter named Result, through which the procedure returns its number.
 */
#region Imports

using System;
using System.Data;



using Gemini.Core.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;
using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.DAL;


using LORLARIA.FM.N000.Base.BL.DBD;

using LORLARIA.GM.N610.ELearning.BL.BO;

#endregion

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    /// <summary>
    /// Course DBD.
    /// </summary>
    public class Course : BaseTable<BO.Course>
    {
        #region Constructors

        /// <summary>
        /// An explicit static constructor, even an empty one, stops C# from marking the type
        /// beforefieldinit, so static setup waits until the type is first used; _factory has no
        /// initializer, so nothing else changes here.
        /// </summary>
        static Course()
        {}

        /// <summary>
        /// Constructor.
        /// </summary>
        public Course()
        {}

        #endregion

        #region Properties

        /// <summary>
        /// Holds the instance that DBD returns. It stays null until DBD is first read, then keeps
        /// that same object for the life of the process.
        /// </summary>
        private static Course _factory;

        /// <summary>
        /// Course DBD instance.
        /// </summary>
        public static Course DBD
        {
            get
            {
                // The instance is created lazily on the first read, so every later read, including
                // those made by each command constructor below, gets the same object back.
                if (_factory == null)
                {
                    _factory = new Course();
                }

                return _factory;
            }
        }

        #endregion

        #region Commands

        #region Command_RestoreBySearch

        /// <summary>
        /// Takes the same fifteen filters as Command_CountBySearch but declares no Result output,
        /// so whatever it yields comes back from the procedure itself. When a filter is added to
        /// one of these two commands, add it to the other as well so searching and counting stay in
        /// step.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Course>
        {
            /// <summary>
            /// Reading Course.DBD here creates the shared instance if this is its first use, so a
            /// command can be built before anyone has touched DBD.
            /// </summary>
            public Command_RestoreBySearch() : base(Course.DBD, CommandType.StoreProcedure)
            {}

            #region Parametrs

            /// <summary>
            /// Declares the procedure inputs by name and SQL type only; no values are set here, so
            /// callers must fill them in before the command runs.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("Text", SqlTypes.NVarChar));
                Add(new Param("Title", SqlTypes.NVarChar));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("ExerciseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                // NChar is fixed-length Unicode, which fits the three-letter codes of the ISO
                // 639-3 language standard that this column name refers to.
                Add(new Param("ISO639_3", SqlTypes.NChar));

                // The create-date and edit-date bounds are declared as Max/Min pairs, with Max
                // first, and each pair is followed by the matching user ID.
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.Int));
                Add(new Param("EditDateMax", SqlTypes.DateTime));

                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Int));
                // IsActive is a Bit, so it carries true or false. It is the only non-text,
                // non-numeric filter in the list.
                Add(new Param("IsActive", SqlTypes.Bit));
            }

            #endregion

            /// <summary>
            /// The stored procedure is named directly rather than built from _tableName, so
            /// renaming the table does not rename any procedure.
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_RestoreBySearch";
            }
        }

        #endregion

        #region Command_CountBySearch

        /// <summary>
        /// Declares the same fifteen inputs as Command_RestoreBySearch, in the same order, and adds
        /// the Result output. This lets a caller get the number of matching rows for a given set of
        /// filters without fetching the rows.
        /// </summary>
        private class Command_CountBySearch : BaseCommand<BO.Course>
        {
            public Command_CountBySearch() : base(Course.DBD, CommandType.StoreProcedure)
            {}

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("Text", SqlTypes.NVarChar));
                Add(new Param("Title", SqlTypes.NVarChar));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("ExerciseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("ISO639_3", SqlTypes.NChar));

                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.Int));
                Add(new Param("EditDateMax", SqlTypes.DateTime));

                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Int));
                Add(new Param("IsActive", SqlTypes.Bit));

                // Result is declared with Output direction and Int type, so the count arrives in
                // this parameter and must fit in a 32-bit integer.
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText() 
            {
                _commandText = "PIGM610_Course_CountBySearch";
            }
        }

        #endregion

        #region Command_CountCoursePointsByUser

        /// <summary>
        /// This command orders its inputs UserID, ContextObjectID, CourseID. The exercise done and
        /// load commands below order the same three inputs as UserID, CourseID, ContextObjectID.
        /// </summary>
        private class Command_CountCoursePointsByUser : BaseCommand<BO.Course>
            {
                public Command_CountCoursePointsByUser() : base(Course.DBD, CommandType.StoreProcedure)
                { }

                #region Parametrs

                protected override void InitializeParametrs()
                {
                    // UserID and ContextObjectID narrow the total to one user inside one context
                    // object, and CourseID picks the course.
                    Add(new Param("UserID", SqlTypes.Int));
                    Add(new Param("ContextObjectID", SqlTypes.Int));
                    Add(new Param("CourseID", SqlTypes.Int));

                    Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
                }

                #endregion

                protected override void InitializeCommandText()
                {
                    _commandText = "PIGM610_Course_CountCoursePointsByUser";
                }
            }

        #endregion

        #region Command_CountCourseMaxPoints

        /// <summary>
        /// Needs only the course, because the total it asks for does not depend on any user.
        /// </summary>
        private class Command_CountCourseMaxPoints : BaseCommand<BO.Course>
        {
            public Command_CountCourseMaxPoints() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseMaxPoints";
            }
        }

        #endregion

         #region Command_CountCourseActiveMaxPoints

        /// <summary>
        /// Has the same single CourseID input and Result output as Command_CountCourseMaxPoints and
        /// differs only in the procedure it names. Changes to one usually need to be made to both.
        /// </summary>
        private class Command_CountCourseActiveMaxPoints : BaseCommand<BO.Course>
        {
            public Command_CountCourseActiveMaxPoints() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseActiveMaxPoints";
            }
        }

        #endregion

        #region Command_CountCourseExerciseDoneByUser

        /// <summary>
        /// Takes the same three inputs as Command_CountCourseExerciseLoadByUser; only the procedure
        /// name tells the two apart.
        /// </summary>
        private class Command_CountCourseExerciseDoneByUser : BaseCommand<BO.Course>
        {
            public Command_CountCourseExerciseDoneByUser() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseExerciseDoneByUser";
            }
        }

        #endregion

        #region Command_CountCourseExerciseLoadByUser

        /// <summary>
        /// Mirrors Command_CountCourseExerciseDoneByUser input for input, so a caller can fill both
        /// commands from the same user, course and context values.
        /// </summary>
        private class Command_CountCourseExerciseLoadByUser : BaseCommand<BO.Course>
        {
            public Command_CountCourseExerciseLoadByUser() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseExerciseLoadByUser";
            }
        }

        #endregion

        #region Command_CountCourseMaxPointsBySearch

        /// <summary>
        /// Adds four filters to CourseID. Of these, SubjectID appears in no search command earlier
        /// in this class and in no property mapped by InitializeProperties.
        /// </summary>
        private class Command_CountCourseMaxPointsBySearch : BaseCommand<BO.Course>
        {
            public Command_CountCourseMaxPointsBySearch() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseMaxPointsBySearch";
            }
        }

        #endregion

        #region Command_CountCourseActiveMaxPointsBySearch

        /// <summary>
        /// Takes the same five inputs as Command_CountCourseMaxPointsBySearch and names the
        /// procedure for the active variant.
        /// </summary>
        private class Command_CountCourseActiveMaxPointsBySearch : BaseCommand<BO.Course>
        {
            public Command_CountCourseActiveMaxPointsBySearch() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.Int));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseActiveMaxPointsBySearch";
            }
        }

        #endregion

        #region Command_CountCoursePointsByUserAndSearch

        /// <summary>
        /// Takes the inputs of Command_CountCoursePointsByUser, in that command's order, and adds
        /// the four filters used by the max-points search commands.
        /// </summary>
        private class Command_CountCoursePointsByUserAndSearch : BaseCommand<BO.Course>
        {
            public Command_CountCoursePointsByUserAndSearch() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCoursePointsByUserAndSearch";
            }
        }

        #endregion

        #region Command_CountCourseExerciseDoneByUserAndSearch

        /// <summary>
        /// Keeps the UserID, CourseID, ContextObjectID order of the non-search done command and
        /// then adds TypeID, SubjectID, DifficultyID and BranchID.
        /// </summary>
        private class Command_CountCourseExerciseDoneByUserAndSearch : BaseCommand<BO.Course>
        {
            public Command_CountCourseExerciseDoneByUserAndSearch() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseExerciseDoneByUserAndSearch";
            }
        }

        #endregion

        #region Command_CountCourseExerciseLoadByUserAndSearch

        /// <summary>
        /// Takes the same seven inputs, in the same order, as
        /// Command_CountCourseExerciseDoneByUserAndSearch.
        /// </summary>
        private class Command_CountCourseExerciseLoadByUserAndSearch : BaseCommand<BO.Course>
        {
            public Command_CountCourseExerciseLoadByUserAndSearch() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseExerciseLoadByUserAndSearch";
            }
        }

        #endregion

        #region Command_CountCourseExerciseTimeSpanByUserAndSearch

        /// <summary>
        /// The result here is a time span, but Result is still declared Int, so the procedure
        /// returns it as a plain integer whose unit is set by the procedure, not here.
        /// </summary>
        private class Command_CountCourseExerciseTimeSpanByUserAndSearch : BaseCommand<BO.Course>
        {
            public Command_CountCourseExerciseTimeSpanByUserAndSearch() : base(Course.DBD, CommandType.StoreProcedure)
            { }

            #region Parametrs

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));

                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.Int));
                Add(new Param("DifficultyID", SqlTypes.Int));
                Add(new Param("BranchID", SqlTypes.Int));

                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            #endregion

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Course_CountCourseExerciseTimeSpanByUserAndSearch";
            }
        }

        #endregion        

        #endregion

        #region BaseTable Members

        /// <summary>
        /// Every procedure name in this class starts with this table name followed by an
        /// underscore.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Course";
        }

        /// <summary>
        /// Each property pairs a name with a column; the first two arguments are the same in every
        /// line, so these names must match the table's column names. TypeID, DifficultyID and
        /// BranchID are mapped as long here, while the search commands declare inputs with the same
        /// names as Int.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Title is the only property given a third argument.
            Add(new StringProperty("Title", "Title", true));
            Add(new StringProperty("ISO639_3", "ISO639_3"));

            Add(new LongProperty("BranchID", "BranchID"));
            Add(new LongProperty("TypeID", "TypeID"));
            Add(new LongProperty("DifficultyID", "DifficultyID"));

            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new IntProperty("Flags", "Flags"));
            
            Add(new StringProperty("Description", "Description"));
            Add(new StringProperty("MetaDescription", "MetaDescription"));
            Add(new StringProperty("MetaKeywords", "MetaKeywords"));
        }

        /// <summary>
        /// Builds a new command object on every call, so parameter values set on one command never
        /// leak into the next. Callers cast a Commands member to int; for example,
        /// (int)Commands.CountBySearch is 11 and yields a Command_CountBySearch.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();
                case (int)Commands.CountCourseMaxPoints:
                    return new Command_CountCourseMaxPoints();
                case (int)Commands.CountCourseActiveMaxPoints:
                    return new Command_CountCourseActiveMaxPoints();
                case (int)Commands.CountCoursePointsByUser:
                    return new Command_CountCoursePointsByUser();
                case (int)Commands.CountCourseExerciseDoneByUser:
                    return new Command_CountCourseExerciseDoneByUser();
                case (int)Commands.CountCourseExerciseLoadByUser:
                    return new Command_CountCourseExerciseLoadByUser();
                case (int)Commands.CountCourseMaxPointsBySearch:
                    return new Command_CountCourseMaxPointsBySearch();
                case (int)Commands.CountCourseActiveMaxPointsBySearch:
                    return new Command_CountCourseActiveMaxPointsBySearch();
                case (int)Commands.CountCoursePointsByUserAndSearch:
                    return new Command_CountCoursePointsByUserAndSearch();
                case (int)Commands.CountCourseExerciseDoneByUserAndSearch:
                    return new Command_CountCourseExerciseDoneByUserAndSearch();
                case (int)Commands.CountCourseExerciseLoadByUserAndSearch:
                    return new Command_CountCourseExerciseLoadByUserAndSearch();
                case (int)Commands.CountCourseExerciseTimeSpanByUserAndSearch:
                    return new Command_CountCourseExerciseTimeSpanByUserAndSearch();
                // Any ID with no case above goes to the base implementation. This includes 28,
                // CountCourseActiveExercisesBySearch, and any number outside this enum.
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion
        
        #region Public members

        /// <summary>
        /// The collection of available commands in the DBD class.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// Restore base on search.
            /// </summary>
            RestoreBySearch = 10,
            /// <summary>
            /// Count base on search.
            /// </summary>
            CountBySearch = 11,
            
            /// <summary>
            /// Count Max Points in Course
            /// </summary>
            CountCourseMaxPoints = 14,
            
            /// <summary>
            /// Count Course Points By User
            /// </summary>
            CountCoursePointsByUser = 15,

            /// <summary>
            /// Count Course Exercise Done By User
            /// </summary>
            CountCourseExerciseDoneByUser = 17,

            /// <summary>
            /// Count Course Max Points By Search
            /// </summary>
            CountCourseMaxPointsBySearch = 18,

            /// <summary>
            /// Count Course Points By User And Search
            /// </summary>
            CountCoursePointsByUserAndSearch = 19,

            /// <summary>
            /// Count Course Exercise Done By User And Search
            /// </summary>
            CountCourseExerciseDoneByUserAndSearch = 21,

            /// <summary>
            /// Count Course Exercise TimeSpan By User And Search
            /// </summary>
            CountCourseExerciseTimeSpanByUserAndSearch = 22,

            /// <summary>
            /// Count Course Exercise Load By User
            /// </summary>
            CountCourseExerciseLoadByUser = 24,

            /// <summary>
            /// Count Course Exercise Load By User And Search
            /// </summary>
            CountCourseExerciseLoadByUserAndSearch = 25,

            /// <summary>
            /// Count Course Active Max Points
            /// </summary>
            CountCourseActiveMaxPoints = 26,

            /// <summary>
            /// Count Course Active Max Points By Search
            /// </summary>
            CountCourseActiveMaxPointsBySearch = 27,

            /// <summary>
            /// Count Course Active Exercises By Search
            /// </summary>
            CountCourseActiveExercisesBySearch = 28,

            // The names the data access layer uses for the commands above.
            Count = CountBySearch,
            /// <summary>
            /// Each alias has the same numeric value as its target, so it reaches the same case in
            /// DoGetCommand. For example, CountMaxPoints is 14 and builds
            /// Command_CountCourseMaxPoints. Adding a separate case for an alias would not compile,
            /// because the switch would then contain a duplicate case value.
            /// </summary>
            CountMaxPoints = CountCourseMaxPoints,
            CountActiveMaxPoints = CountCourseActiveMaxPoints,
            /// <summary>
            /// The suffix 2 marks the search form of a count. CountMaxPoints2 is 18, the value of
            /// CountCourseMaxPointsBySearch, so it builds that command rather than the one for
            /// CountMaxPoints.
            /// </summary>
            CountMaxPoints2 = CountCourseMaxPointsBySearch,
            CountActiveMaxPoints2 = CountCourseActiveMaxPointsBySearch,
            /// <summary>
            /// CountCoursePointsByUser2 is 19 and reaches Command_CountCoursePointsByUserAndSearch,
            /// while CountCoursePointsByUser itself stays 15 and reaches the non-search command.
            /// </summary>
            CountCoursePointsByUser2 = CountCoursePointsByUserAndSearch,
            CountCourseExerciseDoneByUser2 = CountCourseExerciseDoneByUserAndSearch,
            CountCourseExerciseLoadByUser2 = CountCourseExerciseLoadByUserAndSearch,
            /// <summary>
            /// CountCourseExerciseTimeSpanByUser2 is 22. No non-search time-span member exists, so
            /// this alias and its target are the only names for that command.
            /// </summary>
            CountCourseExerciseTimeSpanByUser2 = CountCourseExerciseTimeSpanByUserAndSearch
        }

        #endregion
    }
}
