/*
 * Computes course progress from the unit list of a ContextParam: whether a student has finished
 * the course, and the totals of exercises available, done and done with full points. Each method
 * reads ContextParam.Units, so the first call may load the list and later calls reuse it. For
 * students, the number of exercises a unit requires is its total scaled by RandomizePercent and
 * rounded with Math.Round's default to-even rule.
 */
using System;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.BL.BO;
using System.Collections.Generic;
using BL = LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning
    {
        public class CourseBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            public CourseBL(ZSBELearning BL)
                : base(BL)
            { }

            /// <summary>
            /// Gives false for competence-theory courses and for users who are not students.
            /// Otherwise it gives true unless some unit falls short, so an empty unit list counts
            /// as finished.
            /// </summary>
            public bool IsFinised(ContextParam ContextParam)
            {
                bool result = true;
                if (ContextParam.CourseType != Dictionary.Category.CourseType.CompetenceTheory && ContextParam.Group == Dictionary.GroupType.Student)
                {
                    // In case courses a unit blocks completion only when its ExerciseMaxPointDone
                    // is exactly 0, not null, and too few exercises are done.
                    if (ContextParam.CourseType == Dictionary.Category.CourseType.Case)
                    {
                        foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit in ContextParam.Units)
                        {
                            // A null ExerciseTotal is taken as 0, as on the next line.
                            if ((Unit.ExerciseTotal ?? 0) > 0)
                            {
                                // Example: RandomizePercent 40 and a total of 8 give 3.2, rounded
                                // to 3, so 2 done is not enough. At 50 percent of 5 the value 2.5
                                // rounds to 2.
                                int RandomizeCount = (int)System.Math.Round(ContextParam.RandomizePercent * (Unit.ExerciseTotal ?? 0) / 100);
                                if (Unit.ExerciseMaxPointDone == 0 && Unit.ExerciseMaxPointDone != null)
                                {
                                    if ((Unit.ExerciseDone ?? 0) < RandomizeCount)
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // For other course types, any unit whose done count is below its rounded
                        // requirement makes the result false.
                        foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit in ContextParam.Units)
                        {
                            if ((Unit.ExerciseTotal ?? 0) > 0)
                            {
                                int RandomizeCount = (int)System.Math.Round(ContextParam.RandomizePercent * (Unit.ExerciseTotal ?? 0) / 100);
                                if ((Unit.ExerciseDone ?? 0) < RandomizeCount)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    result = false;
                }
                return result;
            }

            /// <summary>
            /// Students see the scaled count and other groups the raw total. Each unit is rounded
            /// before summing, so three units of 5 at 50 percent give 2+2+2 = 6, not 8.
            /// </summary>
            public int CountExerciseTotal(ContextParam ContextParam)
            {
                int result = 0;
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit in ContextParam.Units)
                {
                    if (ContextParam.Group == Dictionary.GroupType.Student)
                    {
                        result = result + (int)System.Math.Round((ContextParam.RandomizePercent * (Unit.ExerciseTotal ?? 0)) / 100);
                    }
                    else
                    {
                        result = result + (Unit.ExerciseTotal ?? 0);
                    }
                }
                return result;
            }

            /// <summary>
            /// Sums the done counts, with a null count taken as 0.
            /// </summary>
            public int CountExerciseDone(ContextParam ContextParam)
            {
                int result = 0;
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit in ContextParam.Units)
                {
                    result = result + (Unit.ExerciseDone ?? 0);
                }
                return result;
            }

            /// <summary>
            /// Sums the counts done with full points, with a null count taken as 0.
            /// </summary>
            public int CountExerciseMaxPointDone(ContextParam ContextParam)
            {
                int result = 0;
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit Unit in ContextParam.Units)
                {
                    result = result + (Unit.ExerciseMaxPointDone ?? 0);
                }
                return result;
            }
        }
    }
}
