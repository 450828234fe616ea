/*
 * Describes the PIGM610_Unit table and the stored procedures that read it, for the data access
 * layer. A single Unit instance, created when DBD is first read, supplies the table name and
 * registers its columns through BaseTable's Add. Each private command class names one stored
 * procedure and declares its parameters, and its constructor passes that same instance to
 * BaseCommand. Callers ask for a command by integer ID, and DoGetCommand turns that ID into a new
 * command object or hands it to the base class. Aliases in Commands share numbers with the main
 * names, so both names reach the same procedure.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using System.Data;
using LORLARIA.FM.N000.Base.BL.BO;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    /// <summary>
    /// Typed on BO.Unit, which every command class below also uses as its type argument, so the
    /// table and its commands work with the same business object type.
    /// </summary>
    public class Unit : BaseTable<BO.Unit>
    {
        #region Factory

        /// <summary>
        /// Holds the one instance that DBD hands out. It is null until DBD is first read and is
        /// never cleared afterwards.
        /// </summary>
        private static Unit _factory = null;
        /// <summary>
        /// Every command constructor reads this property, so callers and commands all work against
        /// one table definition instead of building their own.
        /// </summary>
        public static Unit DBD
        {
            get
            {
                // The instance is only created on the first read. Later reads skip this block and
                // return the stored instance.
                if (_factory == null)
                {
                    _factory = new Unit();
                }
                return _factory;
            }
        }

        #endregion

        #region BaseTable Members

        /// <summary>
        /// Supplies the table name to BaseTable. Every stored procedure named in this class starts
        /// with this name followed by an underscore, for example PIGM610_Unit_RestoreByCourseID.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Unit";
        }

        /// <summary>
        /// Registers each column with a property name and a column name, which are identical for
        /// every column here. Only Title passes the extra true argument.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Title", "Title", true));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            // The three ID columns are longs, which matches the BigInt type that the search
            // commands use for SubjectID, DifficultyID and BranchID.
            Add(new LongProperty("BranchID", "BranchID"));
            Add(new LongProperty("SubjectID", "SubjectID"));
            Add(new LongProperty("DifficultyID", "DifficultyID"));

            // These two bit columns have matching Bit filters of the same names in RestoreBySearch
            // and CountBySearch.
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new BoolProperty("IsStatistic", "IsStatistic"));
            // Flags is an int column. No command in this class takes a Flags parameter, so it
            // cannot be used as a search filter here.
            Add(new IntProperty("Flags", "Flags"));

            // Description and the two meta text columns are only stored. None of the commands
            // below takes a parameter for them.
            Add(new StringProperty("Description", "Description"));
            Add(new StringProperty("MetaDescription", "MetaDescription"));
            Add(new StringProperty("MetaKeywords", "MetaKeywords"));
             
        }
        #endregion

        #region Public & Protected

        /// <summary>
        /// The integer values are what DoGetCommand switches on. The values used are 10 to 15, 17
        /// to 19, 21 to 26 and 28 to 30. The numbers 16, 20 and 27 are not assigned, so those IDs
        /// fall through to the base class.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// The Restore commands return rows and take either a CourseID or the search filters.
            /// The Count commands return their answer in an Int output parameter named Result.
            /// </summary>
            RestoreByCourseID = 10,
            CountBySearch = 11,
            RestoreBySearch = 12,
            RestoreFirstUnitByCourseID = 13,

            /// <summary>
            /// CountUnitMaxPoints takes only UnitID. The ByUser counts take CourseID, UnitID,
            /// UserID and ContextObjectID.
            /// </summary>
            CountUnitMaxPoints = 14,
            CountUnitPointsByUser = 15,
            CountUnitExerciseDoneByUser = 17,

            /// <summary>
            /// The Search variants add filters to the plain counts: TypeID (an Int), SubjectID,
            /// DifficultyID and BranchID. For example, CountUnitMaxPointsBySearch (18) takes UnitID
            /// plus these four filters.
            /// </summary>
            CountUnitMaxPointsBySearch = 18,
            CountUnitPointsByUserAndSearch = 19,
      
            CountUnitExerciseDoneByUserAndSearch = 21,
            CountUnitExerciseTimeSpanDoneByUserAndSearch = 22,

            /// <summary>
            /// Both position commands take UnitID and CourseID and return Result. The Active
            /// variant runs a separate procedure.
            /// </summary>
            CountUnitPositionInCourse = 23,
            CountActiveUnitPositionInCourse = 24,

            /// <summary>
            /// These are the active-only counterparts of 10 and 13. They take the same single
            /// CourseID parameter.
            /// </summary>
            RestoreActiveByCourseID = 25,
            RestoreFirstActiveUnitByCourseID = 26,
     
            CountUnitExerciseLoadByUserAndSearch = 28,
            CountUnitExerciseTimeSpanLoadByUserAndSearch = 29,
            CountUnitExerciseLoadedByUser = 30,

            // The names the data access layer uses for the commands above.
            RestoreByCourse = RestoreByCourseID,
            /// <summary>
            /// An alias has the same value as the name it points to. A switch case written for an
            /// alias would therefore duplicate an existing case label and fail to compile.
            /// </summary>
            RestoreActiveByCourse = RestoreActiveByCourseID,
            /// <summary>
            /// This alias resolves to 18, the by-search max points command, not to
            /// CountUnitMaxPoints (14). Its callers therefore get the procedure that also takes the
            /// TypeID, SubjectID, DifficultyID and BranchID filters.
            /// </summary>
            CountUnitMaxPoint = CountUnitMaxPointsBySearch,
            CountPointsByUser = CountUnitPointsByUser,
            CountPointsByUserBySearch = CountUnitPointsByUserAndSearch,
            CountExerciseWithDoneStatusByUser = CountUnitExerciseDoneByUser,
            /// <summary>
            /// Resolves to 30, which DoGetCommand maps to Command_CountUnitExerciseLoadByUser.
            /// </summary>
            CountExerciseWithLoadStatusByUser = CountUnitExerciseLoadedByUser,
            CountExerciseWithDoneStatusByUserBySearch = CountUnitExerciseDoneByUserAndSearch,
            CountExerciseWithLoadStatusByUserBySearch = CountUnitExerciseLoadByUserAndSearch,
            /// <summary>
            /// Both TimeSpan aliases resolve to the AndSearch commands, 22 and 29, even though
            /// their names end in ByUser. The commands they reach take the search filters as well
            /// as the user parameters.
            /// </summary>
            CountExerciseTimeSpanDoneByUser = CountUnitExerciseTimeSpanDoneByUserAndSearch,
            CountExerciseTimeSpanLoadByUser = CountUnitExerciseTimeSpanLoadByUserAndSearch
        }

        /// <summary>
        /// Builds a new command object on every call, so no command state is carried between calls.
        /// The casts compare the incoming ID with the enum values. For example,
        /// Commands.CountPointsByUser casts to 15 and returns Command_CountUnitPointsByUser.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreByCourseID: return new Command_RestoreByCourseID();
                case (int)Commands.RestoreActiveByCourseID: return new Command_RestoreActiveByCourseID();
                case (int)Commands.CountBySearch: return new Command_CountBySearch();
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();

                case (int)Commands.RestoreFirstUnitByCourseID: return new Command_RestoreFirstUnitByCourseID();
                case (int)Commands.RestoreFirstActiveUnitByCourseID: return new Command_RestoreFirstActiveUnitByCourseID();

                case (int)Commands.CountUnitMaxPoints: return new Command_CountUnitMaxPoints();
                case (int)Commands.CountUnitPointsByUser: return new Command_CountUnitPointsByUser();
                case (int)Commands.CountUnitExerciseDoneByUser: return new Command_CountUnitExerciseDoneByUser();
                // ID 30 is named Loaded in the enum but builds the class named Load. That class
                // runs PIGM610_Unit_CountUnitExerciseLoadByUser.
                case (int)Commands.CountUnitExerciseLoadedByUser: return new Command_CountUnitExerciseLoadByUser();
                case (int)Commands.CountUnitMaxPointsBySearch: return new Command_CountUnitMaxPointsBySearch();
                case (int)Commands.CountUnitPointsByUserAndSearch: return new Command_CountUnitPointsByUserAndSearch();
                case (int)Commands.CountUnitExerciseDoneByUserAndSearch: return new Command_CountUnitExerciseDoneByUserAndSearch();
                case (int)Commands.CountUnitExerciseLoadByUserAndSearch: return new Command_CountUnitExerciseLoadByUserAndSearch();
                case (int)Commands.CountUnitExerciseTimeSpanDoneByUserAndSearch: return new Command_CountUnitExerciseTimeSpanDoneByUserAndSearch();
                case (int)Commands.CountUnitExerciseTimeSpanLoadByUserAndSearch: return new Command_CountUnitExerciseTimeSpanLoadByUserAndSearch();

                case (int)Commands.CountUnitPositionInCourse: return new Command_CountUnitPositionInCourse();
                case (int)Commands.CountActiveUnitPositionInCourse: return new Command_CountActiveUnitPositionInCourse();

                // Any ID not listed here goes to the base class, including the unassigned numbers
                // 16, 20 and 27. The base class decides what to return for them.
                default:
                    return base.DoGetCommand(CommandID);
            }
        }
        #endregion
        #region Command

        /// <summary>
        /// Returns the units that match the search filters. It declares the same seventeen filter
        /// parameters as Command_CountBySearch, so the count and the rows it counts are filtered
        /// the same way only while the two lists stay equal.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Unit>
        {
            /// <summary>
            /// Reads DBD, which creates the shared table instance if it does not exist yet. The
            /// StoredProcedure type means that _commandText holds a procedure name, not SQL text.
            /// </summary>
            public Command_RestoreBySearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Parameter names must match the procedure's parameter names. Text and Title are
            /// separate NVarChar filters.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("Text", SqlTypes.NVarChar));
                Add(new Param("Title", SqlTypes.NVarChar));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));

                // ExerciseID, CourseID and NotInCourseID are all BigInt, like the table's ID
                // columns.
                Add(new Param("ExerciseID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("NotInCourseID", SqlTypes.BigInt));
                // Declared as Char, the fixed-length SQL type, although the column is registered
                // as a StringProperty.
                Add(new Param("ISO639_3", SqlTypes.Char));

                // The creation and edit dates are each given as a Max and Min DateTime pair, next
                // to the BigInt IDs of the creating and editing user.
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.BigInt));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));

                Add(new Param("EditUser", SqlTypes.BigInt));
                // These Bit filters correspond to the IsStatistic and IsActive bool columns
                // registered in InitializeProperties.
                Add(new Param("IsStatistic", SqlTypes.Bit));
                Add(new Param("IsActive", SqlTypes.Bit));


            }

            /// <summary>
            /// Must match the procedure name in the database exactly, because the command type is
            /// StoredProcedure.
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_RestoreBySearch";
            }
        }

        /// <summary>
        /// Counts the units that match the same filters as Command_RestoreBySearch, and returns the
        /// total instead of rows.
        /// </summary>
        private class Command_CountBySearch : BaseCommand<BO.Unit>
        {
            public Command_CountBySearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("Text", SqlTypes.NVarChar));
                Add(new Param("Title", SqlTypes.NVarChar));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));

                Add(new Param("ExerciseID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("NotInCourseID", SqlTypes.BigInt));
                Add(new Param("ISO639_3", SqlTypes.Char));

                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.BigInt));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));

                Add(new Param("EditUser", SqlTypes.BigInt));
                Add(new Param("IsStatistic", SqlTypes.Bit));
                Add(new Param("IsActive", SqlTypes.Bit));

                // This Int output named Result is the only parameter that RestoreBySearch lacks.
                // It is declared with a null value because, as an output, the procedure sets it.
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));

            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountBySearch";
            }
        }

        /// <summary>
        /// Restores the units of one course. The only input is the BigInt CourseID.
        /// </summary>
        private class Command_RestoreByCourseID : BaseCommand<BO.Unit>
        {
            public Command_RestoreByCourseID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_RestoreByCourseID";
            }
        }

        /// <summary>
        /// Same single CourseID parameter as Command_RestoreByCourseID. Only the procedure differs,
        /// and that procedure returns the active units.
        /// </summary>
        private class Command_RestoreActiveByCourseID : BaseCommand<BO.Unit>
        {
            public Command_RestoreActiveByCourseID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_RestoreActiveByCourseID";
            }
        }

        /// <summary>
        /// Takes only CourseID and runs the procedure that returns the course's first unit.
        /// </summary>
        private class Command_RestoreFirstUnitByCourseID : BaseCommand<BO.Unit>
        {
            public Command_RestoreFirstUnitByCourseID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_RestoreFirstUnitByCourseID";
            }
        }

        /// <summary>
        /// Active-only counterpart of Command_RestoreFirstUnitByCourseID, with the same single
        /// parameter.
        /// </summary>
        private class Command_RestoreFirstActiveUnitByCourseID : BaseCommand<BO.Unit>
        {
            public Command_RestoreFirstActiveUnitByCourseID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_RestoreFirstActiveUnitByCourseID";
            }
        }

        /// <summary>
        /// Takes a UnitID and returns an Int total in Result. It is reached by ID 14 only, because
        /// the CountUnitMaxPoint alias points to 18.
        /// </summary>
        private class Command_CountUnitMaxPoints : BaseCommand<BO.Unit>
        {
            public Command_CountUnitMaxPoints()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitMaxPoints";
            }
        }

        /// <summary>
        /// Counts a user's points within a unit and course. ContextObjectID is a BigInt and is
        /// added after the Result output here.
        /// </summary>
        private class Command_CountUnitPointsByUser : BaseCommand<BO.Unit>
        {
            public Command_CountUnitPointsByUser()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// All inputs are BigInt IDs. Result is the only output.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitPointsByUser";
            }
        }

        /// <summary>
        /// Takes the same four BigInt inputs and Int Result as Command_CountUnitExerciseLoadByUser,
        /// but runs the Done procedure. The CountExerciseWithDoneStatusByUser alias also reaches
        /// this class.
        /// </summary>
        private class Command_CountUnitExerciseDoneByUser : BaseCommand<BO.Unit>
        {
            public Command_CountUnitExerciseDoneByUser()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitExerciseDoneByUser";
            }
        }

        /// <summary>
        /// Reached by ID 30, through either CountUnitExerciseLoadedByUser or the
        /// CountExerciseWithLoadStatusByUser alias.
        /// </summary>
        private class Command_CountUnitExerciseLoadByUser : BaseCommand<BO.Unit>
        {
            public Command_CountUnitExerciseLoadByUser()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));

            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitExerciseLoadByUser";
            }
        }

        /// <summary>
        /// Takes UnitID and the four search filters, with Result placed second. TypeID is an Int,
        /// while the other IDs are BigInt.
        /// </summary>
        private class Command_CountUnitMaxPointsBySearch : BaseCommand<BO.Unit>
        {
            public Command_CountUnitMaxPointsBySearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Has no UserID, CourseID or ContextObjectID, unlike the other BySearch counts,
            /// because it reports the maximum for a unit rather than a user's score.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));

            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitMaxPointsBySearch";
            }
        }

        /// <summary>
        /// Combines the four user parameters with the four search filters. The same eight inputs
        /// and Int Result appear in the next four classes.
        /// </summary>
        private class Command_CountUnitPointsByUserAndSearch : BaseCommand<BO.Unit>
        {
            public Command_CountUnitPointsByUserAndSearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Also reached by the CountPointsByUserBySearch alias, which shares the value 19.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitPointsByUserAndSearch";
            }
        }

        /// <summary>
        /// Counts exercises with done status for a user under the search filters. It is reached by
        /// 21 or the CountExerciseWithDoneStatusByUserBySearch alias.
        /// </summary>
        private class Command_CountUnitExerciseDoneByUserAndSearch : BaseCommand<BO.Unit>
        {
            public Command_CountUnitExerciseDoneByUserAndSearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));

            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitExerciseDoneByUserAndSearch";
            }
        }

        /// <summary>
        /// Counts exercises with load status for a user under the search filters. It is reached by
        /// 28 or the CountExerciseWithLoadStatusByUserBySearch alias.
        /// </summary>
        private class Command_CountUnitExerciseLoadByUserAndSearch : BaseCommand<BO.Unit>
        {
            public Command_CountUnitExerciseLoadByUserAndSearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));

            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitExerciseLoadByUserAndSearch";
            }
        }

        /// <summary>
        /// Returns a time span for done exercises as an Int in Result. It is reached by 22 or the
        /// CountExerciseTimeSpanDoneByUser alias.
        /// </summary>
        private class Command_CountUnitExerciseTimeSpanDoneByUserAndSearch : BaseCommand<BO.Unit>
        {
            public Command_CountUnitExerciseTimeSpanDoneByUserAndSearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitExerciseTimeSpanDoneByUserAndSearch";
            }
        }

        /// <summary>
        /// Load counterpart of the class above. It is reached by 29 or the
        /// CountExerciseTimeSpanLoadByUser alias, with the same eight inputs and Int Result.
        /// </summary>
        private class Command_CountUnitExerciseTimeSpanLoadByUserAndSearch : BaseCommand<BO.Unit>
        {
            public Command_CountUnitExerciseTimeSpanLoadByUserAndSearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("SubjectID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitExerciseTimeSpanLoadByUserAndSearch";
            }
        }

        /// <summary>
        /// Returns the unit's position within a course in Result. It takes UnitID before CourseID,
        /// unlike the user counts, which take CourseID first.
        /// </summary>
        private class Command_CountUnitPositionInCourse : BaseCommand<BO.Unit>
        {
            public Command_CountUnitPositionInCourse()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountUnitPositionInCourse";
            }
        }

        /// <summary>
        /// Same two inputs and output as Command_CountUnitPositionInCourse, but runs the procedure
        /// for active units.
        /// </summary>
        private class Command_CountActiveUnitPositionInCourse : BaseCommand<BO.Unit>
        {
            public Command_CountActiveUnitPositionInCourse()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Unit_CountActiveUnitPositionInCourse";
            }
        }

        #endregion

    }

}
