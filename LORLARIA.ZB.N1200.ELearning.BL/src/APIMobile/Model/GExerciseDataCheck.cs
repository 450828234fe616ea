/*
 * Holds a submitted set of answers as a list of per-item entries, which starts empty so callers
 * can add to it directly.
 */
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseDataCheck
    {
        public GExerciseDataCheck()
        {
            ExerciseData = new List<GExerciseDataCheckOne>();
        }

        public List<GExerciseDataCheckOne> ExerciseData { get; set; }
    }
}
