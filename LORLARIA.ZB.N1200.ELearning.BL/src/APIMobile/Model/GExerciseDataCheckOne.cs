/*
 * Carries one item's submitted answers, an id plus answer strings read by position during
 * checking, with the list created empty.
 */
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseDataCheckOne
    {
        public GExerciseDataCheckOne()
        {
            answers = new List<string>();
        }

        public int id { get; set; }

        public List<string> answers { get; set; }
    }
}
