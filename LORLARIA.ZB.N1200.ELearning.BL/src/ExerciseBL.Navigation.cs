using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        public partial class ExerciseBL
        {
            public partial class NavigationBL
            {
                /// <summary>
                /// Free start: the first exercise of the first unit of the context.
                /// </summary>
                private ContextParam RestoreStartExercise_NormalMode(ContextParam ContextParam)
                {
                    List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit> Units = ContextParam.Units;
                    if (Units.Count == 0)
                    {
                        ContextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.NoExercises;
                        return ContextParam;
                    }
                    return RestoreStartExercise_UnitMode(ContextParam, Units[0]);
                }

                /// <summary>
                /// Start in a given unit: its first exercise; a unit without exercises leads to the
                /// NoExercises page.
                /// </summary>
                private ContextParam RestoreStartExercise_UnitMode(ContextParam ContextParam, LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
                {
                    LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise = BLP.BLELearning.Exercise.RestoreFirstExerciseForUnit(Unit);
                    if (Exercise == null)
                    {
                        ContextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.NoExercises;
                        return ContextParam;
                    }
                    ContextParam.UnitOut = Unit;
                    ContextParam.ExerciseOut = Exercise;
                    return ContextParam;
                }

                /// <summary>
                /// A student's run: the first unit still below the course's share of exercises to
                /// draw (UnitBL.Restore) and a random exercise of it not drawn yet, at the
                /// student's difficulty. When no unit is left the run ends on the Summary page;
                /// a unit with nothing left to draw leads to NoExercises.
                /// </summary>
                private ContextParam Restore_RandomMode(ContextParam ContextParam)
                {
                    LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit = BLP.Unit.Restore(ContextParam);
                    if (Unit == null)
                    {
                        ContextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.Summary;
                        return ContextParam;
                    }

                    LORLARIA.ZB.N1200.ELearning.BL.BO.View.Exercise.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.Exercise.Search();
                    Search.UserID = BLP.Environment.User.ID;
                    Search.ContextObjectID = ContextParam.ContextObjectID;
                    Search.CourseID = ContextParam.Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseDifficultyID = ContextParam.ExerciseDifficultyID;

                    LORLARIA.ZB.N1200.ELearning.BL.BO.View.Exercise Exercise = BLP.DAL.ExerciseView.RestoreRandom(Search);
                    if (Exercise == null)
                    {
                        ContextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.NoExercises;
                        return ContextParam;
                    }
                    ContextParam.UnitOut = Unit;
                    ContextParam.ExerciseOut = Exercise;
                    return ContextParam;
                }

                /// <summary>
                /// The page after the current one, by the navigation of the context (as its
                /// BreadcrumbsMenu offers it): free navigation (a theory course, a user who is not a
                /// student) moves to the next exercise of the unit; a student browsing his finished
                /// course moves on in his history and back to the course summary after its end; a
                /// student's run draws the next exercise and ends on the summary, where the results
                /// of the course are saved.
                /// </summary>
                public ContextParam RestoreNext(ContextParam ContextParam)
                {
                    if (ContextParam.CourseType == Dictionary.Category.CourseType.CompetenceTheory || ContextParam.Group != Dictionary.GroupType.Student)
                    {
                        if (ContextParam.ExerciseIn == null)
                            return Navigated(RestoreStartExercise_NormalMode(ContextParam));

                        return Navigated(ContextParam, ContextParam.UnitIn, BLP.BLELearning.Exercise.RestoreNextExercise(ContextParam.UnitIn, ContextParam.ExerciseIn), Dictionary.AuxyliaryPagesType.Error);
                    }

                    if (ContextParam.Mode == Dictionary.ModeType.FinishedCourse)
                    {
                        LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise History;
                        if (ContextParam.ExerciseIn == null)
                            History = BLP.BLELearning.Statistic.History.RestoreFirst(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course);
                        else
                            History = BLP.BLELearning.Statistic.History.RestoreNext(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitIn, ContextParam.ExerciseIn);

                        return Navigated(ContextParam, History);
                    }

                    ContextParam = Navigated(Restore_RandomMode(Navigated(ContextParam, null, null, Dictionary.AuxyliaryPagesType.Normal)));
                    if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Summary)
                        BLP.Statistic.Save(ContextParam);

                    return ContextParam;
                }

                /// <summary>
                /// The page before the current one: the previous exercise of the unit where
                /// navigation is free, the previous one of the history (the course summary before
                /// its first) for a finished course; a student's run does not go back, so its page
                /// stays.
                /// </summary>
                public ContextParam RestorePrevious(ContextParam ContextParam)
                {
                    if (ContextParam.CourseType == Dictionary.Category.CourseType.CompetenceTheory || ContextParam.Group != Dictionary.GroupType.Student)
                    {
                        if (ContextParam.ExerciseIn == null)
                            return Navigated(RestoreStartExercise_NormalMode(ContextParam));

                        return Navigated(ContextParam, ContextParam.UnitIn, BLP.BLELearning.Exercise.RestorePrevExercise(ContextParam.UnitIn, ContextParam.ExerciseIn), Dictionary.AuxyliaryPagesType.Error);
                    }

                    if (ContextParam.Mode == Dictionary.ModeType.FinishedCourse && ContextParam.ExerciseIn != null)
                        return Navigated(ContextParam, BLP.BLELearning.Statistic.History.RestorePrev(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitIn, ContextParam.ExerciseIn));

                    return ContextParam;
                }

                /// <summary>
                /// The exercise of a history entry, or the course summary where there is none.
                /// </summary>
                private ContextParam Navigated(ContextParam ContextParam, LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise History)
                {
                    if (History == null)
                        return Navigated(ContextParam, null, null, Dictionary.AuxyliaryPagesType.StartSummary);

                    return Navigated(ContextParam, BLP.BLELearning.Unit.Restore(History.UnitID), BLP.BLELearning.Exercise.Restore(History.ExerciseID), Dictionary.AuxyliaryPagesType.StartSummary);
                }

                /// <summary>
                /// The exercise to show next, or the page NoExercise when there is none.
                /// </summary>
                private ContextParam Navigated(ContextParam ContextParam, LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit, LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise, Dictionary.AuxyliaryPagesType NoExercise)
                {
                    if (Exercise == null)
                    {
                        ContextParam.AuxyliaryPages = NoExercise;
                        ContextParam.UnitOut = null;
                        ContextParam.ExerciseOut = null;
                    }
                    else
                    {
                        ContextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.Normal;
                        ContextParam.UnitOut = Unit;
                        ContextParam.ExerciseOut = Exercise;
                    }

                    return Navigated(ContextParam);
                }

                /// <summary>
                /// Page numbers and buttons are worked out again for the new page.
                /// </summary>
                private ContextParam Navigated(ContextParam ContextParam)
                {
                    ContextParam.Refresh();
                    return ContextParam;
                }
            }
        }
    }
}
