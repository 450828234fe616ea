/*
 * Holds one competence entry as plain public properties with lowercase names; only score is
 * nullable, so it alone can be absent.
 */
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data
{
    public class GCompetencesIndex
    {
        public Int64 id { get; set; }
        public Int64 context_id { get; set; }
        public Int64 course_id { get; set; }
        public String name { get; set; }
        public Int32 state { get; set; }
        public Int32? score { get; set; }
        public Int32 parent_id { get; set; }
        public Int32 type { get; set; }
    }
}
