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
            }
        }
    }
}
