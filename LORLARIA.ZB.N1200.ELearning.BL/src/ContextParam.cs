/*
 * ContextParam holds one user's position in a course and derives, on first read, values such as
 * the evaluation sheet, the randomize percentage, access and validity flags and the page numbers,
 * then keeps each in a backing field. PageNr, PageCount, IsNextExercise and IsPreviousExercise all
 * go through CalculatePageNumbers. That method runs once per cycle and picks one of three counting
 * schemes from the group, course type, finished state and mode. Refresh starts a new cycle for the
 * pages, the menu and the unit list, but keeps the other cached flags. The nested Menu reads these
 * values once, in its constructor, to decide which navigation and answer buttons are enabled.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using Dictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static LORLARIA.GM.N610.ELearning.BL.ELearning;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Dictionary;
using Gemini.Utility;
using static Gemini.Utility.Image;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using System;
using System.Data;
using System.Data.SqlClient;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using EvaluationSheet = LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        public partial class ContextParam : BusinessLogicPlugInClass<ZSBELearning>
        {
            /// <summary>
            /// Loaded at most once per instance. If the student has a current sheet ID, that sheet
            /// is used; otherwise the first sheet returned by the parameterless Restore is used.
            /// Without a student, the cached field is returned as it stands.
            /// </summary>
            public EvaluationSheet EvaluationSheet
            {
                get
                {
                    // Once a sheet is cached, later changes to Student.CurrentEvaluationSheetID
                    // are not seen by this instance.
                    if (Student != null && _currentEvaluationSheet == null)
                    {
                        if (Student.CurrentEvaluationSheetID != null) _currentEvaluationSheet = BLP.EvaluationSheet.Restore(Student.CurrentEvaluationSheetID);
                        else
                        {
                            List<EvaluationSheet> list = BLP.EvaluationSheet.Restore();
                            _currentEvaluationSheet = list[0];
                        }
                    }

                    return _currentEvaluationSheet;
                }
            }

            /// <summary>
            /// A null IsResolveable on the outgoing exercise counts as not resolvable. In Menu this
            /// turns off Check and Resolve, and in forward-only navigation it enables Next straight
            /// away.
            /// </summary>
            protected bool IsResolveable => ExerciseOut.IsResolveable ?? false;

            protected bool IsNextExercise
            {
                get
                {
                    // Makes sure the page fields are filled before one is read. Later reads reuse
                    // the result until Refresh clears _isPageCalculated.
                    CalculatePageNumbers();
                    return _isNextExercise;
                }
            }

            protected bool IsPreviousExercise
            {
                get
                {
                    CalculatePageNumbers();
                    return _isPreviousExercise;
                }
            }

            protected bool IsMenu
            {
                get
                {
                    // The unit menu is offered only when the context has two or more units, so
                    // zero units and one unit both give false.
                    if (Units.Count <= 1) return false;
                    else return true;
                }
            }

            public int PageNr
            {
                get
                {
                    CalculatePageNumbers();
                    return _pageNr;
                }
            }

            public int PageCount
            {
                get
                {
                    CalculatePageNumbers();
                    return _pageCount;
                }
            }

            /// <summary>
            /// Normal sends Menu to the exercise navigation rules. Any other value sends it to
            /// AuxiliaryPage. NavigationBL sets StartSummary, NoAccess, Redirect or Error here.
            /// </summary>
            public  Dictionary.AuxyliaryPagesType AuxyliaryPages
            {
                get
                {
                    return _auxyliaryPage;
                }
                set
                {
                    _auxyliaryPage = value;
                }
            }

            /// <summary>
            /// Worked out once. For a knowledge test, the start-test percentage is used when this
            /// course is the configured start-test course, and the end-test percentage otherwise;
            /// both fall back to 100. Cases and competence courses use their competence part's own
            /// percentage, or 100 when that is null. Every other course type uses 100. Example: a
            /// Case whose CaseRandomizePercent is null gives 100.
            /// </summary>
            public decimal RandomizePercent
            {
                get
                {
                    if (_RandomizePercent == null)
                    {
                        if (CourseType == Dictionary.Category.CourseType.KnowledgeTest)
                        {
                            // The configured start-test course ID is compared with the current
                            // course ID. Any other knowledge-test course, or a missing setting,
                            // falls to the end-test branch.
                            if (BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartKnowledgeTest.CourseID, (long)Dictionary.Clients.PlugIn) == Course.ID)
                                _RandomizePercent = BLP.RBL.VariableRepository.GetDecimal(Dictionary.Config.Tests.StartKnowledgeTest.RandomizePercent, (long)Dictionary.Clients.PlugIn, 100);
                            else
                                _RandomizePercent = BLP.RBL.VariableRepository.GetDecimal(Dictionary.Config.Tests.EndKnowledgeTest.RandomizePercent, (long)Dictionary.Clients.PlugIn, 100);
                        }
                        else if (CourseType == Dictionary.Category.CourseType.Case)
                            _RandomizePercent = (CompetencePart.CaseRandomizePercent != null) ? (decimal)CompetencePart.CaseRandomizePercent : 100;
                        else if (CourseType == Dictionary.Category.CourseType.CompetenceCourse)
                            _RandomizePercent = (CompetencePart.CompetenceCourseRandomizePercent != null) ? (decimal)CompetencePart.CompetenceCourseRandomizePercent : 100;
                        else
                            _RandomizePercent = 100;
                    }

                    return (decimal)_RandomizePercent;
                }
            }

            public bool IsCourseFinished
            {
                get
                {
                    // Asked of BLP.Course once and then cached, so the finished state is fixed for
                    // the lifetime of this instance.
                    if (_isCourseFinished == null) _isCourseFinished = BLP.Course.IsFinised(this);
                    return (bool)_isCourseFinished;
                }
            }

            public bool IsCompetencePartAvailable
            {
                get
                {
                    if (_isCompetencePartAvailable == null)
                    {
                        // With no competence part or no class there is nothing to restrict, so
                        // access defaults to true. Only when both are present does the
                        // class-specific availability decide.
                        if (CompetencePart != null && Class != null) _isCompetencePartAvailable = BLP.CompetencePart.Class.IsAvailable(CompetencePart, Class);
                        else _isCompetencePartAvailable = true;
                    }
                    return (Boolean)_isCompetencePartAvailable;
                }
            }

            public bool IsExerciseAlreadyChecked
            {
                get
                {
                    if (_isExerciseAlreadyChecked == null)
                        if (Group == Dictionary.GroupType.Student)
                            _isExerciseAlreadyChecked = BLP.BLELearning.Statistic.Exercise.IsExerciseChecked(BLP.Environment.User, ContextObjectID, Course, UnitIn, ExerciseIn);
                        else
                            _isExerciseAlreadyChecked = false;
                    return (bool)_isExerciseAlreadyChecked;
                }
            }

            public bool IsExerciseAlreadyResolved
            {
                get
                {
                    if (_isExerciseAlreadyResolved == null)
                        if (Group == Dictionary.GroupType.Student)
                            _isExerciseAlreadyResolved = BLP.BLELearning.Statistic.Exercise.IsExerciseResolved(BLP.Environment.User, ContextObjectID, Course, UnitIn, ExerciseIn);
                        else
                            _isExerciseAlreadyResolved = false;
                    return (bool)_isExerciseAlreadyResolved;
                }
            }

            /// <summary>
            /// Fills _pageCount, _pageNr, _isPreviousExercise and _isNextExercise in one pass.
            /// Students outside competence theory get either history paging, when the course is
            /// finished and viewed in FinishedCourse mode, or forward-only progress paging.
            /// Everyone else gets the position inside the outgoing unit.
            /// </summary>
            private void CalculatePageNumbers()
            {
                if (!_isPageCalculated)
                {
                    if (Group == Dictionary.GroupType.Student && CourseType != Dictionary.Category.CourseType.CompetenceTheory)
                    {
                        if (IsCourseFinished && Mode == Dictionary.ModeType.FinishedCourse)
                        {
                            // When reviewing a finished course, the pages are the learner's
                            // history entries and the page number is this exercise's place in that
                            // history.
                            _pageCount = BLP.BLELearning.Statistic.History.Count(BLP.Environment.User, ContextObjectID, Course);
                            if (_pageCount > 0)
                            {
                                // If the unit or exercise is missing, _pageNr keeps the value it
                                // already had. The next and previous flags are also left unchanged
                                // when there is history; Menu.HistoryNavigation enables both
                                // anyway.
                                if (UnitOut != null && ExerciseOut != null)
                                    _pageNr = BLP.BLELearning.Statistic.History.CountPosition(BLP.Environment.User, ContextObjectID, Course, UnitOut, ExerciseOut);
                            }
                            else
                            {
                                _isPreviousExercise = false;
                                _isNextExercise = false;
                            }
                        }
                        else
                        {
                            _pageCount = BLP.Course.CountExerciseTotal(this);
                            // The number of exercises done, plus one while the current exercise is
                            // still unanswered. Example: 3 done with the current one NoClicked
                            // gives page 4; in any other state it gives 3.
                            _pageNr = BLP.Course.CountExerciseDone(this) + ((ExerciseState == ExerciseState.NoClicked) ? 1 : 0);
                            // Forward-only progress: the previous flag is always false and the
                            // next flag always true. Menu.ForwardOnlyNavigation then decides Next
                            // per exercise state.
                            _isPreviousExercise = false;
                            _isNextExercise = true;
                        }
                    }
                    else
                    {
                        // Without an outgoing unit there are no pages; a null ExerciseTotal counts
                        // as 0 pages.
                        _pageCount = (UnitOut != null) ? (Unit(UnitOut.ID).ExerciseTotal ?? 0) : 0;
                        // Without both an outgoing unit and an exercise, _pageNr keeps its earlier
                        // value, and the two flags below are derived from that value.
                        if (UnitOut != null && ExerciseOut != null)
                            _pageNr = BLP.BLELearning.Exercise.CountActivePositionInUnit(UnitOut, ExerciseOut);
                        // Example: position 1 of 5 gives Previous false and Next true; position 5
                        // of 5 gives Previous true and Next false. With 0 pages and position 0,
                        // both are false.
                        _isPreviousExercise = (_pageNr > 1);
                        _isNextExercise = (_pageNr < _pageCount);
                    }

                    _isPageCalculated = true;
                    // Clears any cached menu so it is rebuilt from the new page values.
                    _menu = null;
                }
            }

            /// <summary>
            /// Makes the next read recompute page numbers, the menu and the unit list. Cached
            /// values such as course finished, validity, checked or resolved, and the randomize
            /// percentage are kept.
            /// </summary>
            public void Refresh()
            {
                _isPageCalculated = false;
                _menu = null;
                if (_listUnit != null)
                {
                    // The list is emptied before the reference is dropped, so any other holder of
                    // the same list also sees it empty.
                    _listUnit.Clear();
                    _listUnit = null;
                }
            }

            public bool IsValidContext
            {
                get
                {
                    // The context is valid only when it matches the stored valid context on both
                    // context object and course; no stored context (or the empty one of a learner
                    // without a next step) means invalid.
                    if (_isValidContext == null)
                    {
                        if (ValidContext != null && ValidContext.Course != null)
                        {
                            if (ContextObjectID == ValidContext.ContextObjectID && Course.ID == ValidContext.Course.ID)
                                _isValidContext = true;
                            else
                                _isValidContext = false;
                        }
                        else _isValidContext = false;
                    }
                    return (bool)_isValidContext;
                }
            }

            public ContextParam ValidContext
            {
                get
                {
                    // Only students have a stored valid context; it is fetched once. For other
                    // groups the flag stays false, so this returns _validContext as it stands, and
                    // in that case IsValidContext gives false.
                    if (!_isValidContextCalculated)
                    {
                        if (Group == Dictionary.GroupType.Student)
                        {
                            _validContext = BLP.Utility.GetValidContext(Student);
                            _isValidContextCalculated = true;
                        }
                    }
                    return _validContext;
                }
            }

            /// <summary>
            /// A snapshot of which buttons are enabled, built from a ContextParam at construction.
            /// Reading it later does not follow changes to the context.
            /// </summary>
            public class Menu
            {
                private bool _isNextExercise;
                private bool _isPreviousExercise;
                private bool _isCheck;
                private bool _isResolve;
                private bool _isReload;
                private bool _isMenu;
                private int _ModeID;
                public int ModeID => _ModeID;

                public bool IsNextExercise => _isNextExercise;
                public bool IsPreviousExercise => _isPreviousExercise;
                public bool IsCheck => _isCheck;
                public bool IsResolve => _isResolve;
                public bool IsReload => _isReload;
                public bool IsMenu => _isMenu;

                /// <summary>
                /// Order of decision: an auxiliary page overrides everything. After that,
                /// competence theory uses free navigation; a student uses history navigation in
                /// FinishedCourse mode and forward-only navigation otherwise; other groups use free
                /// navigation.
                /// </summary>
                public Menu(ContextParam ContextParam)
                {
                    _ModeID = (int)ContextParam.Mode;
                    if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Normal)
                    {
                        if (ContextParam.CourseType == Dictionary.Category.CourseType.CompetenceTheory) FreeNavigation(ContextParam);
                        else
                        {
                            if (ContextParam.Group == Dictionary.GroupType.Student)
                            {
                                if (ContextParam.Mode == Dictionary.ModeType.FinishedCourse) HistoryNavigation(ContextParam);
                                else ForwardOnlyNavigation(ContextParam);
                            }
                            else FreeNavigation(ContextParam);
                        }
                    }
                    else
                    {
                        AuxiliaryPage(ContextParam);
                    }
                }
            
                private void ForwardOnlyNavigation(ContextParam ContextParam)
                {
                    _isMenu = false;
                    _isPreviousExercise = false;

                    // An unanswered resolvable exercise offers Check and hides Next until it is
                    // answered, while a non-resolvable one lets the learner move on directly.
                    // After a check, Resolve takes the place of Check. Once solved, only Next
                    // remains. A state not listed here leaves every flag false.
                    switch (ContextParam.ExerciseState)
                    {
                        case ExerciseState.NoClicked:
                            _isReload = false;
                            _isCheck = ContextParam.IsResolveable;
                            _isResolve = false;
                            if (ContextParam.IsResolveable)
                                _isNextExercise = false;
                            else
                                _isNextExercise = true;
                            break;
                        case ExerciseState.Checked:
                            _isReload = false;
                            _isCheck = false;
                            _isResolve = ContextParam.IsResolveable;
                            if (ContextParam.IsResolveable)
                                _isNextExercise = false;
                            else
                                _isNextExercise = true;
                            break;
                        case ExerciseState.Solved:
                            _isReload = false;
                            _isCheck = false;
                            _isResolve = false;
                            // In this mode the page scheme normally comes from the forward-only
                            // branch of CalculatePageNumbers, so this is usually true.
                            _isNextExercise = ContextParam.IsNextExercise;
                            break;
                    }
                }

                private void FreeNavigation(ContextParam ContextParam)
                {
                    // Next, Previous and the unit menu follow the page position and the unit
                    // count, whatever the exercise state.
                    _isMenu = ContextParam.IsMenu;
                    _isNextExercise = ContextParam.IsNextExercise;
                    _isPreviousExercise = ContextParam.IsPreviousExercise;

                    switch (ContextParam.ExerciseState)
                    {
                        // Free navigation lets users check or resolve a resolvable exercise at
                        // once. Once it is answered, Reload is offered so the exercise can be
                        // reset; a non-resolvable exercise offers none of these.
                        case ExerciseState.NoClicked:
                            _isReload = false;
                            _isCheck = ContextParam.IsResolveable;
                            _isResolve = ContextParam.IsResolveable;
                            break;
                        case ExerciseState.Checked:
                            _isReload = ContextParam.IsResolveable;
                            _isCheck = false;
                            _isResolve = ContextParam.IsResolveable;
                            break;
                        case ExerciseState.Solved:
                            _isReload = ContextParam.IsResolveable;
                            _isCheck = false;
                            _isResolve = false;
                            break;
                    }
                }

                /// <summary>
                /// Reviewing a finished course: the user can step both ways through history, but no
                /// answer actions are offered.
                /// </summary>
                private void HistoryNavigation(ContextParam ContextParam)
                {
                    _isMenu = false;
                    _isNextExercise = true;
                    _isPreviousExercise = true;
                    _isReload = false;
                    _isCheck = false;
                    _isResolve = false;
                }
            
                private void AuxiliaryPage(ContextParam ContextParam)
                {
                    // Fraud offers only Next. StartSummary offers Next only when PageCount is
                    // above 0. Summary does the same in FinishedCourse mode and disables
                    // everything otherwise. Any other auxiliary page, such as NoAccess, Redirect
                    // or Error, disables every button.
                    switch (ContextParam.AuxyliaryPages)
                    {
                        case Dictionary.AuxyliaryPagesType.Fraud:
                            _isNextExercise = true;
                            _isPreviousExercise = false;
                            _isMenu = false;
                            _isReload = false;
                            _isCheck = false;
                            _isResolve = false;
                            break;
                        case Dictionary.AuxyliaryPagesType.StartSummary:
                            // Reading PageCount here runs CalculatePageNumbers, so the summary's
                            // Next button depends on the history or progress count.
                            _isNextExercise = ContextParam.PageCount > 0;
                            _isPreviousExercise = false;
                            _isMenu = false;
                            _isReload = false;
                            _isCheck = false;
                            _isResolve = false;
                            break;
                        case Dictionary.AuxyliaryPagesType.Summary:
                            if (ContextParam.Mode == Dictionary.ModeType.FinishedCourse)
                            {
                                _isNextExercise = ContextParam.PageCount > 0;
                                _isPreviousExercise = false;
                                _isMenu = false;
                                _isReload = false;
                                _isCheck = false;
                                _isResolve = false;
                            }
                            else
                            {
                                _isNextExercise = false;
                                _isPreviousExercise = false;
                                _isMenu = false;
                                _isReload = false;
                                _isCheck = false;
                                _isResolve = false;
                            }
                            break;
                        default:
                            _isNextExercise = false;
                            _isPreviousExercise = false;
                            _isMenu = false;
                            _isReload = false;
                            _isCheck = false;
                            _isResolve = false;
                            break;
                    }
                }
            }
        }

    }
}
