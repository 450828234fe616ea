/*
 * Groups the objects the ELearning plug-in reaches through two nested holders. DALRepository keeps
 * one data-access object per table or view, each built from the IBusinessLogicPlugIn handed to its
 * constructor. RBLExercise keeps the business logic of the variable repository and web page
 * manager modules, each built from an IEnvironment. Every property follows the same pattern: it
 * checks its backing field, creates the object only while the field is null, stores it and returns
 * the stored instance. Nothing is created until a property is first read, and later reads on the
 * same holder return that object; two holders still create separate objects.
 */
using System;

using Gemini.Core.BL.Interface;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region Nested Class

        /// <summary>
        /// The data-access objects of the plug-in. Each one is created on first use with this
        /// plug-in's environment and driver, and reused afterwards.
        /// </summary>
        protected internal class DALRepository
        {
            /// <summary>
            /// The plug-in passed to every data-access constructor below; the constructor sets it
            /// and nothing changes it afterwards, so all objects of one repository share it.
            /// </summary>
            private IBusinessLogicPlugIn _businessLogicPlugIn;

            /// <summary>
            /// Backing fields of the properties below, one per data-access type; each stays null
            /// until its property is first read.
            /// </summary>
            private DAL.Categorization _dalCategorization;
            private DAL.Course _dalCourse;
            private DAL.Course_Unit _dalCourse_Unit;
            private DAL.Unit _dalUnit;
            private DAL.Unit_Exercise _dalUnit_Exercise;
            private DAL.Exercise _dalExercise;
            private DAL.Statistic_Course _dalStatistic_Course;
            private DAL.Statistic_Unit _dalStatistic_Unit;
            private DAL.Statistic_Exercise _dalStatistic_Exercise;
            private DAL.Statistic_Exercise_Load _dalStatistic_Exercise_Load;
            private DAL.Statistic_Exercise_Check _dalStatistic_Exercise_Check;
            private DAL.Statistic_Exercise_Resolve _dalStatistic_Exercise_Resolve;
            /// <summary>
            /// These three fields hold types from the DAL.View namespace, which are distinct from
            /// DAL.Course, DAL.Unit and DAL.Exercise above despite sharing their short names.
            /// </summary>
            private DAL.View.Course _dalCourseView;
            private DAL.View.Unit _dalUnitView;
            private DAL.View.Exercise _dalExerciseView;
            /// <summary>
            /// Unlike the DAL.View fields, these view types sit directly in the DAL namespace with
            /// a View_ prefix in their names.
            /// </summary>
            private DAL.View_UserTimeSpan _dalView_UserTimeSpan;
            private DAL.View_UserCourseRevision _dalView_UserCourseRevision;
            private DAL.View_UserExerciseStatisticByCategory _dalView_UserExerciseStatisticByCategory;

            /// <summary>
            /// Stores the plug-in without checking it; no data-access object is created here, so an
            /// unused repository builds nothing.
            /// </summary>
            protected internal DALRepository(IBusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            #region DAL Contents

            /// <summary>
            /// For example, the first read of Categorization creates a DAL.Categorization from the
            /// stored plug-in; a second read finds the field set and returns that same instance.
            /// </summary>
            internal DAL.Categorization Categorization
            {
                get
                {
                    // Assigning the new object to the field before returning is what lets later
                    // reads reuse it; without the assignment each read would create a new object.
                    if (_dalCategorization == null)
                        _dalCategorization = new DAL.Categorization(_businessLogicPlugIn);
                    return _dalCategorization;
                }
            }

            /// <summary>
            /// Returns the table-level DAL.Course; the course view is reached through CourseView
            /// instead.
            /// </summary>
            internal DAL.Course Course
            {
                get
                {
                    if (_dalCourse == null)
                        _dalCourse = new DAL.Course(_businessLogicPlugIn);
                    return _dalCourse;
                }
            }

            /// <summary>
            /// Course_Unit and Unit_Exercise are their own data-access objects, separate from
            /// Course, Unit and Exercise.
            /// </summary>
            internal DAL.Course_Unit Course_Unit
            {
                get
                {
                    if (_dalCourse_Unit == null)
                        _dalCourse_Unit = new DAL.Course_Unit(_businessLogicPlugIn);
                    return _dalCourse_Unit;
                }
            }

            internal DAL.Unit Unit
            {
                get
                {
                    if (_dalUnit == null)
                        _dalUnit = new DAL.Unit(_businessLogicPlugIn);
                    return _dalUnit;
                }
            }

            internal DAL.Unit_Exercise Unit_Exercise
            {
                get
                {
                    if (_dalUnit_Exercise == null)
                        _dalUnit_Exercise = new DAL.Unit_Exercise(_businessLogicPlugIn);
                    return _dalUnit_Exercise;
                }
            }

            internal DAL.Exercise Exercise
            {
                get
                {
                    if (_dalExercise == null)
                        _dalExercise = new DAL.Exercise(_businessLogicPlugIn);
                    return _dalExercise;
                }
            }

            /// <summary>
            /// Each statistics property holds its own object: reading Statistic_Exercise does not
            /// create Statistic_Exercise_Load, Statistic_Exercise_Check or
            /// Statistic_Exercise_Resolve.
            /// </summary>
            internal DAL.Statistic_Course Statistic_Course
            {
                get
                {
                    if (_dalStatistic_Course == null)
                        _dalStatistic_Course = new DAL.Statistic_Course(_businessLogicPlugIn);
                    return _dalStatistic_Course;
                }
            }

            internal DAL.Statistic_Unit Statistic_Unit
            {
                get
                {
                    if (_dalStatistic_Unit == null)
                        _dalStatistic_Unit = new DAL.Statistic_Unit(_businessLogicPlugIn);
                    return _dalStatistic_Unit;
                }
            }

            internal DAL.Statistic_Exercise Statistic_Exercise
            {
                get
                {
                    if (_dalStatistic_Exercise == null)
                        _dalStatistic_Exercise = new DAL.Statistic_Exercise(_businessLogicPlugIn);
                    return _dalStatistic_Exercise;
                }
            }

            internal DAL.Statistic_Exercise_Load Statistic_Exercise_Load
            {
                get
                {
                    if (_dalStatistic_Exercise_Load == null)
                        _dalStatistic_Exercise_Load = new DAL.Statistic_Exercise_Load(_businessLogicPlugIn);
                    return _dalStatistic_Exercise_Load;
                }
            }

            internal DAL.Statistic_Exercise_Check Statistic_Exercise_Check
            {
                get
                {
                    if (_dalStatistic_Exercise_Check == null)
                        _dalStatistic_Exercise_Check = new DAL.Statistic_Exercise_Check(_businessLogicPlugIn);
                    return _dalStatistic_Exercise_Check;
                }
            }

            internal DAL.Statistic_Exercise_Resolve Statistic_Exercise_Resolve
            {
                get
                {
                    if (_dalStatistic_Exercise_Resolve == null)
                        _dalStatistic_Exercise_Resolve = new DAL.Statistic_Exercise_Resolve(_businessLogicPlugIn);
                    return _dalStatistic_Exercise_Resolve;
                }
            }

            /// <summary>
            /// CourseView, UnitView and ExerciseView keep separate fields from Course, Unit and
            /// Exercise, so reading one never creates the other.
            /// </summary>
            internal DAL.View.Course CourseView
            {
                get
                {
                    if (_dalCourseView == null)
                        _dalCourseView = new DAL.View.Course(_businessLogicPlugIn);
                    return _dalCourseView;
                }
            }

            internal DAL.View.Unit UnitView
            {
                get
                {
                    if (_dalUnitView == null)
                        _dalUnitView = new DAL.View.Unit(_businessLogicPlugIn);
                    return _dalUnitView;
                }
            }

            internal DAL.View.Exercise ExerciseView
            {
                get
                {
                    if (_dalExerciseView == null)
                        _dalExerciseView = new DAL.View.Exercise(_businessLogicPlugIn);
                    return _dalExerciseView;
                }
            }

            /// <summary>
            /// The three View_ properties use the same create-once pattern.
            /// </summary>
            internal DAL.View_UserTimeSpan View_UserTimeSpan
            {
                get
                {
                    if (_dalView_UserTimeSpan == null)
                        _dalView_UserTimeSpan = new DAL.View_UserTimeSpan(_businessLogicPlugIn);
                    return _dalView_UserTimeSpan;
                }
            }

            internal DAL.View_UserCourseRevision View_UserCourseRevision
            {
                get
                {
                    if (_dalView_UserCourseRevision == null)
                        _dalView_UserCourseRevision = new DAL.View_UserCourseRevision(_businessLogicPlugIn);
                    return _dalView_UserCourseRevision;
                }
            }

            internal DAL.View_UserExerciseStatisticByCategory View_UserExerciseStatisticByCategory
            {
                get
                {
                    if (_dalView_UserExerciseStatisticByCategory == null)
                        _dalView_UserExerciseStatisticByCategory = new DAL.View_UserExerciseStatisticByCategory(_businessLogicPlugIn);
                    return _dalView_UserExerciseStatisticByCategory;
                }
            }

            #endregion
        }

        /// <summary>
        /// The business logic of the other modules the plug-in uses, each created on first use with
        /// the shared environment.
        /// </summary>
        protected internal class RBLExercise
        {
            /// <summary>
            /// The environment every cross-module object below is created with; the constructor
            /// stores it and both properties share it.
            /// </summary>
            private Gemini.Core.BL.Interface.IEnvironment _environment;

            /// <summary>
            /// Both fields stay null until the matching property is read.
            /// </summary>
            private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;
            private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;

            /// <summary>
            /// Only stores the environment; neither module's business logic is built until its
            /// property is read.
            /// </summary>
            public RBLExercise(Gemini.Core.BL.Interface.IEnvironment Environment)
            {
                _environment = Environment;
            }

            /// <summary>
            /// Creates the variable repository business logic on first read with the stored
            /// environment and returns that same instance on every later read.
            /// </summary>
            public LORLARIA.FM.N005.VariableRepository.BL.VariableRepository VariableRepository
            {
                get
                {
                    if (_blVariableRepository == null)
                        _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(_environment);
                    return _blVariableRepository;
                }
            }

            /// <summary>
            /// The web page manager, whose WebPageComponent part tells whether a course or unit is
            /// fixed on a page and clears it from the pages.
            /// </summary>
            public LORLARIA.WA.N300.WebPageManager.BL.Manager WebPageManager
            {
                get
                {
                    // Same create-once pattern as VariableRepository; reading one of the two
                    // properties never creates the other's object.
                    if (_blWebPageManager == null)
                        _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(_environment);
                    return _blWebPageManager;
                }
            }
        }

        #endregion
    }
}
