/*
 * Holds the navigation context of one course page: the context object, the course, the incoming
 * unit and exercise, the statistic context and the mode, plus data derived from them. The
 * constructors restore the course, unit and exercise from their IDs. The properties load the
 * student or instructor of the current user, the course type, the competence part and competence,
 * the advanced level, the exercise difficulty and the unit list when first read, and most of them
 * keep the result. Reads chain: Units needs ExerciseDifficultyID, which needs Student, CourseType
 * and AdvancedLevel, so one read can trigger several restores. Setting Mode drops the cached
 * breadcrumbs menu.
 */
using System;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.BL.BO;
using System.Collections.Generic;
using BL = LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Student = LORLARIA.ZB.N1200.ELearning.BL.BO.Student;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning
    {
        public partial class ContextParam : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            #region BreadcrumbsMenu

            private long? _contextObjectID = null;
            /// <summary>
            /// Set only when a non-positive exercise ID is passed; it becomes the ID of the
            /// placeholder ExerciseOut.
            /// </summary>
            private Dictionary.AuxyliaryPagesType _auxyliaryPage;
            private ModeType _mode;
            /// <summary>
            /// Categorization record of the course, restored once by CourseType and reused
            /// afterwards.
            /// </summary>
            private LORLARIA.GM.N610.ELearning.BL.BO.Categorization _cuourseType;
            private Instructor _instructor;
            private Student _student;
            private Class _class;
            private CompetencePart _competencePart;
            private Competence _competence;
            private AdvancedLevel _AdvancedLevel;
            private LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet _currentEvaluationSheet;
            /// <summary>
            /// The In values keep what the request passed. The matching Out values start equal to
            /// them and can be replaced through the UnitOut and ExerciseOut setters.
            /// </summary>
            private LORLARIA.GM.N610.ELearning.BL.BO.Exercise _exerciseIn;
            private LORLARIA.GM.N610.ELearning.BL.BO.Unit _unitIn;
            private LORLARIA.GM.N610.ELearning.BL.BO.Course _course;
            private LORLARIA.GM.N610.ELearning.BL.BO.Exercise _exerciseOut;
            private LORLARIA.GM.N610.ELearning.BL.BO.Unit _unitOut;
            private long? _statisticContextID = null;
            private decimal? _RandomizePercent = null;
            private int? _exerciseDifficultyID = null;
            private bool? _isCourseFinished = null;
            private bool? _isCompetencePartAvailable = null;
            private bool? _isExerciseAlreadyChecked = null;
            private bool _isValidContextCalculated;
            private bool? _isExerciseAlreadyResolved = null;
            private bool? _isValidContext = null;

            /// <summary>
            /// Breadcrumbs menu cache; the Mode setter resets it so the menu is rebuilt for the new
            /// mode.
            /// </summary>
            private Menu _menu;
            public Menu BreadcrumbsMenu
            {
                get
                {
                    if (this._menu == null)
                    {
                        this._menu = new Menu(this);
                    }
                    return this._menu;
                }
            }
            #endregion

            #region Private
            private ContextParam _validContext;
            /// <summary>
            /// Unit list cache, filled on the first read of Units.
            /// </summary>
            private List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit> _listUnit = null;
            private LORLARIA.GM.N610.ELearning.BL.ELearning.ExerciseState _exerciseState;

            private bool _isPageCalculated = false;
            private int _pageNr;
            private int _pageCount;
            private bool _isNextExercise = false;
            private bool _isPreviousExercise = false;


            /// <summary>
            /// Linear search of Units that returns the first unit with a matching ID, or null.
            /// Reading Units here may load the list first.
            /// </summary>
            private LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit(long? ID)
            {
                LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit unit = null;
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit unit1 in this.Units)
                {
                    if (unit1.ID == ID)
                    {
                        unit = unit1;
                        break;
                    }
                }
                return unit;
            }
            #endregion

            /// <summary>
            /// A null ModeID falls back to mode 0. CourseID is passed to the course restore even
            /// when it is null.
            /// </summary>
            public ContextParam(ZSBELearning BL, long? ContextObjectID, long? CourseID, long? UnitID, long? ExerciseID, long? StatisticContextID, int? ModeID)
                : base(BL)
            {
                if (ModeID != null)
                {
                    _mode = (ModeType)ModeID;
                }
                else
                {
                    _mode = (ModeType)0;
                }
                _course = BL.BLELearning.Course.Restore(CourseID);
                if (UnitID != null)
                {
                    _unitIn = BL.BLELearning.Unit.Restore(UnitID);
                    _unitOut = _unitIn;
                }
                // A positive ExerciseID names a real exercise. Zero or a negative value is stored
                // as an auxiliary page type instead; for example, -2 leaves ExerciseIn null, and
                // ExerciseOut later becomes a new exercise with ID -2.
                if (ExerciseID != null)
                {
                    if (ExerciseID > 0 && ExerciseID != null)
                    {
                        _exerciseIn = BL.BLELearning.Exercise.Restore(ExerciseID);
                        _exerciseOut = _exerciseIn;
                    }
                    else
                    {
                        _auxyliaryPage = (Dictionary.AuxyliaryPagesType)(int)ExerciseID.Value;
                    }
                }

                _contextObjectID = ContextObjectID;
                _statisticContextID = StatisticContextID;

            }

            /// <summary>
            /// A context of an object and a course only (the learner's next step), in the plain mode.
            /// </summary>
            public ContextParam(ZSBELearning BL, long? ContextObjectID, long? CourseID) : this(BL, ContextObjectID, CourseID, null, (ModeType)0) { }

            /// <summary>
            /// Unit and exercise stay null here, so IsValid is false, and UnitOut and ExerciseOut
            /// return placeholders.
            /// </summary>
            public ContextParam(ZSBELearning BL, long? ContextObjectID, long? CourseID, long? StatisticContextID, ModeType Mode) : base(BL)
            {
                _mode = Mode;
                _course = BL.BLELearning.Course.Restore(CourseID);
                _contextObjectID = ContextObjectID;
                _statisticContextID = StatisticContextID;
            }

            public ModeType Mode
            {
                get { return _mode; }
                // Clearing _menu makes the next BreadcrumbsMenu read build a fresh Menu that
                // reflects the new mode.
                set
                {
                    _mode = value;
                    _menu = null;
                }
            }

            /// <summary>
            /// Casting the nullable field throws InvalidOperationException when no context object
            /// ID was given, so callers of this property, and of Units, need one.
            /// </summary>
            public long ContextObjectID
            {
                get
                {
                    return (long)_contextObjectID;
                }
            }

            public long? StatisticContextID
            {
                get { return _statisticContextID; }
            }

            /// <summary>
            /// For students the class is restored again on every read from the student's ClassID.
            /// Other groups get the stored field unchanged.
            /// </summary>
            public Class Class
            {
                get
                {
                    if (this.Group == Dictionary.GroupType.Student)
                    {
                        this._class = this.BLP.Class.Restore(this.Student);
                    }
                    return _class;
                }
            }

            /// <summary>
            /// Only competence, case and competence-theory courses have a competence part, restored
            /// with ContextObjectID as its ID. A null result is not cached, so the next read tries
            /// again.
            /// </summary>
            public CompetencePart CompetencePart
            {
                get
                {
                    if (_competencePart == null)
                    {
                        if (this.CourseType == Dictionary.Category.CourseType.CompetenceCourse || this.CourseType == Dictionary.Category.CourseType.Case || this.CourseType == Dictionary.Category.CourseType.CompetenceTheory)
                        {
                            _competencePart = BLP.CompetencePart.Restore(ContextObjectID);
                        }
                    }
                    return _competencePart;
                }
            }

            /// <summary>
            /// Derived from CompetencePart, but only for competence and case courses;
            /// competence-theory courses get null.
            /// </summary>
            public Competence Competence
            {
                get
                {
                    if (_competence == null)
                    {
                        if (this.CourseType == Dictionary.Category.CourseType.CompetenceCourse || this.CourseType == Dictionary.Category.CourseType.Case)
                        {
                            _competence = BLP.Competence.Restore(CompetencePart);
                        }
                    }
                    return _competence;
                }
            }

            /// <summary>
            /// Loaded only when the current user's group is Student. A null result is not kept, so
            /// later reads query again.
            /// </summary>
            public Student Student
            {
                get
                {
                    if (_student == null)
                    {
                        if (Group == Dictionary.GroupType.Student)
                        {
                            _student = this.BLP.Student.RestoreByUser(this.BLP.Environment.User);
                        }
                    }
                    return _student;
                }
            }

            /// <summary>
            /// Same rule as Student, for the Instructor group.
            /// </summary>
            public Instructor Instructor
            {
                get
                {
                    if (_instructor == null)
                    {
                        if (Group == Dictionary.GroupType.Instructor)
                        {
                            _instructor = this.BLP.Instructor.RestoreByUser(this.BLP.Environment.User);
                        }
                    }
                    return _instructor;
                }
            }

            /// <summary>
            /// Read from the current user's GroupEnumID on every access; never cached.
            /// </summary>
            public Dictionary.GroupType Group
            {
                get
                {
                    return (Dictionary.GroupType)this.BLP.Environment.User.GroupEnumID;
                }
            }

            /// <summary>
            /// Returns None when there is no course or its TypeID restores no categorization.
            /// Otherwise it returns the categorization's EnumID cast to CourseType.
            /// </summary>
            public Dictionary.Category.CourseType CourseType
            {
                get
                {
                    if (_cuourseType == null && _course != null)
                    {
                        _cuourseType = BLP.BLELearning.Categorizatoin.Restore(_course.TypeID);
                    }
                    if (_cuourseType == null)
                    {
                        return Dictionary.Category.CourseType.None;
                    }
                    else
                    {
                        return (Dictionary.Category.CourseType)_cuourseType.EnumID;
                    }
                }
            }

            /// <summary>
            /// True only when the context object, course, incoming unit and incoming exercise are
            /// all set. Only the seven-argument constructor with a positive exercise ID can set all
            /// four.
            /// </summary>
            public bool IsValid
            {
                get
                {
                    if (_contextObjectID != null && _course != null && _unitIn != null && _exerciseIn != null)
                    {
                        return true;
                    }
                    return false;
                }
            }


            public LORLARIA.GM.N610.ELearning.BL.BO.Course Course
            {
                get
                {
                    return _course;
                }
            }

            public LORLARIA.GM.N610.ELearning.BL.BO.Unit UnitIn
            {
                get
                {
                    return _unitIn;
                }
            }

            public LORLARIA.GM.N610.ELearning.BL.BO.Exercise ExerciseIn
            {
                get
                {
                    return _exerciseIn;
                }
            }

            public LORLARIA.GM.N610.ELearning.BL.BO.Unit UnitOut
            {
                get
                {
                    // When no unit was given, a new placeholder with ID 0 is created once and
                    // kept.
                    if (_unitOut == null)
                    {
                        _unitOut = BLP.BLELearning.Unit.New();
                        _unitOut.ID = 0;
                    }
                    return _unitOut;
                }
                set
                {
                    _unitOut = value;
                }
            }

            public LORLARIA.GM.N610.ELearning.BL.BO.Exercise ExerciseOut
            {
                get
                {
                    // The placeholder exercise takes the auxiliary page value as its ID. That
                    // value is 0 when ExerciseID was null or positive.
                    if (_exerciseOut == null)
                    {
                        _exerciseOut = BLP.BLELearning.Exercise.New();
                        _exerciseOut.ID = (long)_auxyliaryPage;
                    }
                    return _exerciseOut;
                }
                set
                {
                    _exerciseOut = value;
                }
            }

            public LORLARIA.GM.N610.ELearning.BL.ELearning.ExerciseState ExerciseState
            {
                get
                {
                    return _exerciseState;
                }
                set
                {
                    _exerciseState = value;
                }
            }

            public List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit> Units
            {
                get
                {
                    // Loaded once with the ExerciseDifficultyID current at that moment, so a later
                    // difficulty change does not reload the list.
                    if (_listUnit == null)
                    {
                        _listUnit = BLP.Unit.Restore(ContextObjectID, Course, ExerciseDifficultyID);
                    }
                    return _listUnit;
                }
            }

            /// <summary>
            /// Applies only to students in competence courses. It first uses the start level
            /// recorded in the student's competence-part statistic, then falls back to the
            /// student's current AdvancedLevel. A non-null result is cached; a null one is worked
            /// out again on the next read.
            /// </summary>
            public int? ExerciseDifficultyID
            {
                get
                {
                    if (this.Student != null && this.CourseType == Dictionary.Category.CourseType.CompetenceCourse)
                    {
                        if (_exerciseDifficultyID == null)
                        {
                            LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart Student_CompetencePart = this.BLP.Statistic.Student.CompetencePart.Restore(this);
                            if (Student_CompetencePart != null)
                            {
                                LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel AdvancedLevel = BLP.AdvancedLevel.Restore(Student_CompetencePart.AdvancedLevelID_Start);
                                if (AdvancedLevel != null)
                                {
                                    _exerciseDifficultyID = AdvancedLevel.DifficultyEnumID;
                                }
                            }
                            if (_exerciseDifficultyID == null && this.AdvancedLevel != null)
                            {
                                _exerciseDifficultyID = this.AdvancedLevel.DifficultyEnumID;
                            }
                        }
                    }
                    return _exerciseDifficultyID;
                }
            }

            /// <summary>
            /// For students in competence or case courses, restored from the student's
            /// CurrentAdvancedLevelID and cached once non-null. Everyone else gets null.
            /// </summary>
            public AdvancedLevel AdvancedLevel
            {
                get
                {
                    if (this.Student != null)
                    {
                        if (this.CourseType == Dictionary.Category.CourseType.CompetenceCourse || this.CourseType == Dictionary.Category.CourseType.Case)
                        {
                            if (_AdvancedLevel == null)
                            {
                                _AdvancedLevel = BLP.AdvancedLevel.Restore(this.Student.CurrentAdvancedLevelID);
                            }
                        }
                    }
                    return _AdvancedLevel;
                }
            }
        }

    }
}
