/*
 * Holds one exercise's check result: an id and a list of boolean outcomes, which the constructor
 * starts empty instead of null.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;

    public class GExerciseCheck
    {
        public int id { get; set; }

        public List<bool> success_arr { get; set; }

        public GExerciseCheck()
        {
            success_arr = new List<bool>();
        }
    }
}
