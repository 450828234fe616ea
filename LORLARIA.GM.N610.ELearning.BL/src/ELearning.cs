/*
 * Acts as the root of the ELearning business-logic plug-in. The data repository and exercise
 * helper are created at construction; every other logic object is created on demand with this
 * instance and kept for later calls. The nested statistic logic records learner activity in a
 * fixed chain: the exercise event row, then unit totals, then course totals. It also builds the
 * per-course, per-unit and per-exercise listings shown to a user, which recount figures from the
 * data layer and filter exercises with an Exercise.Search. A separate Delete empties all statistic
 * tables in one pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        /// <summary>
        /// Backing fields for the logic objects. All except _dal and _rbl stay null until their
        /// property is first read.
        /// </summary>
        private CategorizatoinBL _categorizatoinBL;
        private DALRepository _dal;
        private RBLExercise _rbl;
        private UtilityBL _utilityBL;
        private StatisticBL _statisticBL;
        private ExerciseResolveBL _exerciseResolveBL;
        private ExerciseBL _exerciseBL;
        private UnitBL _unitBL;
        private ExerciseLoadBL _exerciseLoadBL;
        private CourseBL _courseBL;
        private ExerciseCheckBL _exerciseCheckBL;
        private RevisionBL _revisionBL;

        #region ctor

        /// <summary>
        /// The repository and the exercise helper are built here at construction, unlike the logic
        /// objects, which are created lazily. DAL receives this plug-in, while RBL receives only
        /// the environment.
        /// </summary>
        public ELearning(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dal = new DALRepository(this);
            _rbl = new RBLExercise(Environment);
        }

        #endregion ctor

        #region properties

        public override string Name
        {
            get { return "LORLARIA.GM.610.ELearning.BL"; }
        }

        public override long ClientID
        {
            // The client ID comes from Dictionary.Clients.PlugIn, not from the environment.
            get { return Dictionary.Clients.PlugIn; }
        }

        #endregion properties

        #region BLP

        #region public

        /// <summary>
        /// Created on first read and reused afterwards, so all callers share one instance per
        /// plug-in. The statistic listings use it to turn difficulty IDs into display values.
        /// </summary>
        public CategorizatoinBL Categorizatoin
        {
            get
            {
                if (_categorizatoinBL == null)
                {
                    _categorizatoinBL = new CategorizatoinBL(this);
                }
                return _categorizatoinBL;
            }
        }
        #endregion public

        #region protected

        /// <summary>
        /// Protected, so only this plug-in and its nested logic classes can reach the data layer;
        /// the statistic classes do so through BLP.DAL.
        /// </summary>
        protected DALRepository DAL
        {
            get { return _dal; }
        }

        protected RBLExercise RBL
        {
            get { return _rbl; }
        }

        #endregion protected

        #region sub business logic

        /// <summary>
        /// Each sub-logic property below follows the same pattern: it builds its object with this
        /// plug-in on first read, then returns the stored instance.
        /// </summary>
        public UtilityBL Utility
        {
            get
            {
                if (_utilityBL == null)
                {
                    _utilityBL = new UtilityBL(this);
                }
                return _utilityBL;
            }
        }

        /// <summary>
        /// Statistic keeps its own lazily built children, so chains such as BLP.Statistic.Course
        /// return the same objects each time for one plug-in.
        /// </summary>
        public StatisticBL Statistic
        {
            get
            {
                if (_statisticBL == null)
                {
                    _statisticBL = new StatisticBL(this);
                }
                return _statisticBL;
            }
        }

        public ExerciseResolveBL ExerciseResolve
        {
            get
            {
                if (_exerciseResolveBL == null)
                {
                    _exerciseResolveBL = new ExerciseResolveBL(this);
                }
                return _exerciseResolveBL;
            }
        }

        public ExerciseBL Exercise
        {
            get
            {
                if (_exerciseBL == null)
                {
                    _exerciseBL = new ExerciseBL(this);
                }
                return _exerciseBL;
            }
        }

        public UnitBL Unit
        {
            get
            {
                if (_unitBL == null)
                {
                    _unitBL = new UnitBL(this);
                }
                return _unitBL;
            }
        }

        public ExerciseLoadBL ExerciseLoad
        {
            get
            {
                if (_exerciseLoadBL == null)
                {
                    _exerciseLoadBL = new ExerciseLoadBL(this);
                }
                return _exerciseLoadBL;
            }
        }

        /// <summary>
        /// This is a different type from StatisticBL.CourseBL, which is what Statistic.Course
        /// returns.
        /// </summary>
        public CourseBL Course
        {
            get
            {
                if (_courseBL == null)
                {
                    _courseBL = new CourseBL(this);
                }
                return _courseBL;
            }
        }

        public ExerciseCheckBL ExerciseCheck
        {
            get
            {
                if (_exerciseCheckBL == null)
                {
                    _exerciseCheckBL = new ExerciseCheckBL(this);
                }
                return _exerciseCheckBL;
            }
        }

        public RevisionBL Revision
        {
            get
            {
                if (_revisionBL == null)
                {
                    _revisionBL = new RevisionBL(this);
                }
                return _revisionBL;
            }
        }

        #endregion sub business logic

        #endregion BLP

        #region Closed namespaces

        public partial class StatisticBL : BusinessLogicPlugInClass<ELearning>
        {
            /// <summary>
            /// Inside StatisticBL, the names CourseBL and UnitBL resolve to the nested
            /// StatisticBL.CourseBL and StatisticBL.UnitBL, not to ELearning.CourseBL and
            /// ELearning.UnitBL. These fields cache the child objects.
            /// </summary>
            private CourseBL _CourseBL;
            private UnitBL _UnitBL;
            private HistoryBL _HistoryBL;
            private ExerciseBL _ExerciseBL;
            private ExerciseCheckBL _ExerciseCheckBL;
            private ExerciseLoadBL _ExerciseLoadBL;
            private ExerciseResolveBL _ExerciseResolveBL;

            #region BLP

            #region public

            /// <summary>
            /// Records a check event only when the exercise's IsResolveable is explicitly true; a
            /// null or false flag records nothing. CurrentExercise must be non-null. The steps run
            /// in order: exercise event row, check detail, unit totals, then course totals.
            /// CourseBL.Save sums the course totals from the stored unit rows, so the unit save
            /// must come first. Course totals are skipped when there is no current course, but the
            /// unit save still runs.
            /// </summary>
            public void SaveEventCheck(Nullable<long> ContextObjectID, Course CurrentCourse, Unit CurrentUnit, Exercise CurrentExercise, Nullable<long> StatisticContextID, XmlNode ResponseNode)
            {
                if (CurrentExercise.IsResolveable.GetValueOrDefault() == true && CurrentExercise.IsResolveable.HasValue == true)
                {
                    BLP.Statistic.Exercise.Save(ContextObjectID, CurrentCourse, CurrentUnit, CurrentExercise, StatisticContextID, Dictionary.Exercise.EventType.Check, ResponseNode);
                    BLP.Statistic.ExerciseCheck.Save(ContextObjectID, CurrentCourse, CurrentUnit, CurrentExercise, ResponseNode);
                    BLP.Statistic.Unit.Save(ContextObjectID, CurrentCourse, CurrentUnit);
                    if (CurrentCourse != null)
                    {
                        BLP.Statistic.Course.Save(ContextObjectID, CurrentCourse);
                    }
                }
            }

            /// <summary>
            /// Runs the same chain as SaveEventCheck for a load event, but without the
            /// resolvability check, so every load is recorded. No response node is passed.
            /// </summary>
            public void SaveEventLoad(Nullable<long> ContextObjectID, Course CurrentCourse, Unit CurrentUnit, Exercise CurrentExercise, Nullable<long> StatisticContextID)
            {
                BLP.Statistic.Exercise.Save(ContextObjectID, CurrentCourse, CurrentUnit, CurrentExercise, StatisticContextID, Dictionary.Exercise.EventType.Load);
                BLP.Statistic.ExerciseLoad.Save(ContextObjectID, CurrentCourse, CurrentUnit, CurrentExercise);
                BLP.Statistic.Unit.Save(ContextObjectID, CurrentCourse, CurrentUnit);
                if (CurrentCourse != null)
                {
                    BLP.Statistic.Course.Save(ContextObjectID, CurrentCourse);
                }
            }

            /// <summary>
            /// Runs the same chain for a resolve event, also without a resolvability check.
            /// </summary>
            public void SaveEventResolve(Nullable<long> ContextObjectID, Course CurrentCourse, Unit CurrentUnit, Exercise CurrentExercise, Nullable<long> StatisticContextID)
            {
                BLP.Statistic.Exercise.Save(ContextObjectID, CurrentCourse, CurrentUnit, CurrentExercise, StatisticContextID, Dictionary.Exercise.EventType.Resolve);
                BLP.Statistic.ExerciseResolve.Save(ContextObjectID, CurrentCourse, CurrentUnit, CurrentExercise);
                BLP.Statistic.Unit.Save(ContextObjectID, CurrentCourse, CurrentUnit);
                if (CurrentCourse != null)
                {
                    BLP.Statistic.Course.Save(ContextObjectID, CurrentCourse);
                }
            }
            #endregion public

            #region sub business logic

            /// <summary>
            /// Each child is built from BLP on first read and then cached, so repeated
            /// BLP.Statistic.Course calls share one instance.
            /// </summary>
            public CourseBL Course
            {
                get
                {
                    if (_CourseBL == null)
                    {
                        _CourseBL = new CourseBL(BLP);
                    }

                    return _CourseBL;
                }
            }

            public UnitBL Unit
            {
                get
                {
                    if (_UnitBL == null)
                    {
                        _UnitBL = new UnitBL(BLP);
                    }

                    return _UnitBL;
                }
            }

            public ExerciseBL Exercise
            {
                get
                {
                    if (_ExerciseBL == null)
                    {
                        _ExerciseBL = new ExerciseBL(BLP);
                    }

                    return _ExerciseBL;
                }
            }

            public ExerciseCheckBL ExerciseCheck
            {
                get
                {
                    if (_ExerciseCheckBL == null)
                    {
                        _ExerciseCheckBL = new ExerciseCheckBL(BLP);
                    }

                    return _ExerciseCheckBL;
                }
            }

            public ExerciseResolveBL ExerciseResolve
            {
                get
                {
                    if (_ExerciseResolveBL == null)
                    {
                        _ExerciseResolveBL = new ExerciseResolveBL(BLP);
                    }

                    return _ExerciseResolveBL;
                }
            }

            public ExerciseLoadBL ExerciseLoad
            {
                get
                {
                    if (_ExerciseLoadBL == null)
                    {
                        _ExerciseLoadBL = new ExerciseLoadBL(BLP);
                    }

                    return _ExerciseLoadBL;
                }
            }

            public HistoryBL History
            {
                get
                {
                    if (_HistoryBL == null)
                    {
                        _HistoryBL = new HistoryBL(BLP);
                    }

                    return _HistoryBL;
                }
            }
            #endregion sub business logic
            #endregion BLP

            #region ctor

            public StatisticBL(ELearning BL)
                : base(BL)
            {
            }
            #endregion ctor

            #region methodes

            /// <summary>
            /// Empties the six statistic tables: the exercise-event tables first, then unit and
            /// course totals. An exception stops the sequence where it occurs and is added to the
            /// returned MethodResult instead of being thrown. Tables emptied before the failure
            /// stay empty.
            /// </summary>
            public MethodResult Delete()
            {
                MethodResult oResult = new MethodResult();

                try
                {
                    BLP.DAL.Statistic_Exercise_Resolve.Delete();
                    BLP.DAL.Statistic_Exercise_Load.Delete();
                    BLP.DAL.Statistic_Exercise_Check.Delete();
                    BLP.DAL.Statistic_Exercise.Delete();
                    BLP.DAL.Statistic_Unit.Delete();
                    BLP.DAL.Statistic_Course.Delete();
                }
                catch (System.Exception ex)
                {
                    oResult.Add(ex);
                }

                return oResult;
            }

            #endregion methodes

            #region Restore

            /// <summary>
            /// Passes straight through to the data-layer view. These three view methods add no
            /// filtering of their own.
            /// </summary>
            public List<View_UserExerciseStatisticByCategory> GetView_UserExerciseStatisticByCategory(Nullable<int> TypeID, Nullable<long> UserID, bool IsAllValues)
            {
                return BLP.DAL.View_UserExerciseStatisticByCategory.Restore(TypeID, UserID, IsAllValues);
            }

            public List<View_UserTimeSpan> GetView_UserTimeSpan(View_UserTimeSpan.Search Search)
            {
                return BLP.DAL.View_UserTimeSpan.Restore(Search);
            }

            public List<View_UserCourseRevision> GetView_UserCourseRevision(View_UserCourseRevision.Search Search)
            {
                return BLP.DAL.View_UserCourseRevision.Restore(Search);
            }
            #endregion Restore

            #region statistic list


            /// <summary>
            /// Builds one summary for each stored course statistic row of the user. A null user
            /// gets an empty list, because Course.Restore returns no rows. The caller's Search is
            /// modified: IsActive is forced to true, and CourseID is overwritten for each course,
            /// so afterwards it holds the last course's ID. Figures are recounted from the data
            /// layer for each course instead of being taken from the totals stored on the row.
            /// </summary>
            public List<CourseStatistic> CoursesStatisticDoneByUser(IUser User, Exercise.Search Search)
            {
                Search.IsActive = true; 
                List<CourseStatistic> oReturn = new List<CourseStatistic>();
                CourseStatistic oStatistic;
                List<Statistic_Course> oStatisticList = Course.Restore(User);
                Dictionary<Int64, string> oDifficultyList = new Dictionary<Int64, string>();
                Course CurrentCourse;

                foreach (Statistic_Course item in oStatisticList)
                {
                    CurrentCourse = BLP.DAL.Course.Restore(item);
                    // Rows whose course can no longer be restored are skipped, so the result can
                    // be shorter than the statistic list.
                    if (CurrentCourse != null)
                    {
                        Search.CourseID = CurrentCourse.ID;
                        oStatistic = new CourseStatistic();
                        // item.ContextObjectID limits the done, points and time counts to the
                        // context of this statistic row. The exercise total and the maximum points
                        // do not depend on the user.
                        oStatistic.ExerciseDone = BLP.DAL.Course.CountCourseExerciseDoneByUser(CurrentCourse, User, item.ContextObjectID, Search);
                        oStatistic.ExerciseTotal = BLP.Exercise.Count(Search);
                        oStatistic.Score = BLP.DAL.Course.CountCoursePointsByUser(CurrentCourse, User, item.ContextObjectID, Search);
                        oStatistic.ScoreMax = BLP.DAL.Course.CountMaxPoints(CurrentCourse, Search);
                        oStatistic.TimeSpanTotal = BLP.DAL.Course.CountCourseExerciseTimeSpanByUser(CurrentCourse, User, item.ContextObjectID, Search);
                        oStatistic.Title = CurrentCourse.Title;
                        oStatistic.CourseID = CurrentCourse.ID.Value;
                        // ContextObjectID.Value throws InvalidOperationException when the row has
                        // no context, so every listed row needs one.
                        oStatistic.ContextObjectID = item.ContextObjectID.Value;

                        // Difficulty names are cached for the length of one call. For example,
                        // courses with DifficultyIDs 7, 7 and 9 cause two RestoreValue lookups. A
                        // course with no difficulty gets an empty string.
                        if (CurrentCourse.DifficultyID != null)
                        {
                            if (oDifficultyList.ContainsKey(CurrentCourse.DifficultyID.Value) == false)
                            {
                                oDifficultyList.Add(CurrentCourse.DifficultyID.Value, BLP.Categorizatoin.RestoreValue(CurrentCourse.DifficultyID.Value));
                            }
                            oStatistic.Difficulty = oDifficultyList[CurrentCourse.DifficultyID.Value];
                        }
                        else
                        {
                            oStatistic.Difficulty = String.Empty;
                        }
                        oReturn.Add(oStatistic);
                    }
                }
                return oReturn;
            }

            /// <summary>
            /// Returns null, not an empty list, when the course ID matches no course.
            /// </summary>
            public List<UnitStatistic> UnitsStatisticByUser(IUser User, long ContextObjectID, Int64 CourseID, Exercise.Search Search)
            {
                Course oCourse = BLP.DAL.Course.Restore(CourseID);
                if (oCourse != null)
                {
                    return UnitsStatisticByUser(User, ContextObjectID, oCourse, Search);
                }
                return null;
            }

            /// <summary>
            /// Returns one row per unit, in the order the data layer gives them, with Index
            /// counting from 1. ExerciseTotal comes from CountActive on the unit and ignores
            /// Search. Search narrows the done count, scores and time, but not the total.
            /// </summary>
            public List<UnitStatistic> UnitsStatisticByUser(IUser User, long ContextObjectID, Course Course, Exercise.Search Search)
            {
                List<UnitStatistic> oReturn = new List<UnitStatistic>();
                List<Unit> oUnitList = BLP.DAL.Unit.Restore(Course);
                UnitStatistic oStatistic;
                int Index = 1;

                foreach (Unit CurrentUnit in oUnitList)
                {
                    oStatistic = new UnitStatistic();
                    oStatistic.ContextObjectID = ContextObjectID;
                    oStatistic.CourseID = Course.ID.Value;
                    oStatistic.ExerciseDone = BLP.DAL.Unit.CountUnitExerciseDoneByUser(ContextObjectID, Course, CurrentUnit, User, Search);
                    oStatistic.ExerciseTotal = BLP.Exercise.CountActive(CurrentUnit);
                    oStatistic.ScoreMax = BLP.DAL.Unit.CountUnitMaxPoints(CurrentUnit, Search);
                    oStatistic.Score = BLP.DAL.Unit.CountUnitPointsByUser(ContextObjectID, Course, CurrentUnit, User, Search);
                    oStatistic.TimeSpanTotal = BLP.DAL.Unit.CountUnitExerciseTimeSpanDoneByUser(ContextObjectID, Course, CurrentUnit, User, Search);
                    oStatistic.Title = CurrentUnit.Title;
                    oStatistic.UnitID = CurrentUnit.ID.Value;
                    oStatistic.Index = Index;

                    oReturn.Add(oStatistic);
                    Index++;
                }
                return oReturn;
            }

            /// <summary>
            /// Returns null when either the course or the unit is missing.
            /// </summary>
            public List<ExerciseStatistic> ExerciseStatisticByUser(IUser User, long ContextObjectID, Int64 CourseID, Int64 UnitID, Exercise.Search Search)
            {
                Course oCourse = BLP.DAL.Course.Restore(CourseID);
                Unit oUnit = BLP.DAL.Unit.Restore(UnitID);
                if (oCourse != null && oUnit != null)
                {
                    return ExerciseStatisticByUser(User, ContextObjectID, oCourse, oUnit, Search);
                }
                return null;
            }

            /// <summary>
            /// Lists every exercise of the unit with an Index starting at 1. Exercises excluded by
            /// Search stay in the list with IsValid set to false, so the indexes count all
            /// exercises.
            /// </summary>
            public List<ExerciseStatistic> ExerciseStatisticByUser(IUser User, long ContextObjectID, Course Course, Unit Unit, Exercise.Search Search)
            {
                List<ExerciseStatistic> oReturn = new List<ExerciseStatistic>();
                List<Exercise> oExerciseList = BLP.DAL.Exercise.Restore(Unit);
                ExerciseStatistic oStatistic;
                Dictionary<Int64, string> oDifficultyList = new Dictionary<Int64, string>();
                Statistic_Exercise oStatisticExercise;
                int Index = 1;

                foreach (Exercise CurrentExercise in oExerciseList)
                {
                    oStatistic = new ExerciseStatistic();
                    oStatistic.Index = Index;
                    oStatistic.Title = CurrentExercise.Title;
                    oStatistic.ContextObjectID = ContextObjectID;
                    oStatistic.CourseID = Course.ID.Value;
                    oStatistic.UnitID = Unit.ID.Value;

                    // Difficulty is filled in for excluded exercises as well, using the same
                    // per-call cache as the course listing.
                    if (CurrentExercise.DifficultyID != null)
                    {
                        if (oDifficultyList.ContainsKey(CurrentExercise.DifficultyID.Value) == false)
                        {
                            oDifficultyList.Add(CurrentExercise.DifficultyID.Value, BLP.Categorizatoin.RestoreValue(CurrentExercise.DifficultyID.Value));
                        }
                        oStatistic.Difficulty = oDifficultyList[CurrentExercise.DifficultyID.Value];
                    }
                    else
                    {
                        oStatistic.Difficulty = String.Empty;
                    }

                    // A filter applies only when Search sets it, and a Type of 0 also counts as
                    // unset. For example, with Search.DifficultyID 3, an exercise of difficulty 5
                    // fails. An exercise with no difficulty also fails, because null is not equal
                    // to 3.
                    if ((CurrentExercise.BranchID != Search.BranchID && Search.BranchID.HasValue == true)
                        || (CurrentExercise.DifficultyID != Search.DifficultyID && Search.DifficultyID.HasValue == true)
                        || (CurrentExercise.SubjectID != Search.SubjectID && Search.SubjectID.HasValue == true)
                        || (Search.Type.HasValue == true && Search.Type.GetValueOrDefault() != 0 && CurrentExercise.Type != Search.Type.GetValueOrDefault()))
                    {
                        oStatistic.IsValid = false;
                    }
                    else
                    {
                        // Valid rows take the last score, last maximum and total time from the
                        // user's exercise statistic, treating null values as zero. If there is no
                        // such statistic, those fields keep whatever the new object holds.
                        oStatisticExercise = BLP.Statistic.Exercise.Restore(User, ContextObjectID, Course, Unit, CurrentExercise);
                        if (oStatisticExercise != null)
                        {
                            oStatistic.ScoreMax = oStatisticExercise.ScoreMaxLast ?? 0;
                            oStatistic.Score = oStatisticExercise.ScoreLast ?? 0;
                            oStatistic.TimeSpanTotal = oStatisticExercise.TimeSpanTotal ?? 0;
                        }
                        oStatistic.IsValid = true;
                    }

                    oReturn.Add(oStatistic);
                    Index++;
                }
                return oReturn;
            }
            #endregion statistic list
        }
        #endregion Closed namespaces
    }
}
