/*
 * Holds one statistics row as three strings: a label, a user value and a group value.
 */
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GStatsValue
    {
        public String Label { get; set; }
        public String User { get; set; }
        public String Group { get; set; }
    }
}
