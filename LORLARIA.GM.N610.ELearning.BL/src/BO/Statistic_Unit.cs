/*
 * Holds one user's totals for a unit within a course and context: the summed score, the summed
 * maximum score and a total time span. ScorePercentTotal is derived from the two score totals on
 * every read and is not stored. All other values go through the base class's GetValue and SetValue
 * by column name. Search carries the key filters.
 */
using System;

using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    public class Statistic_Unit : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Constructor

        public Statistic_Unit(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion
        #region Properties

        public long? UserID
        {
            get { return GetValue<long?>("UserID"); }
            set { SetValue<long?>("UserID", value); }
        }

        public long? ContextObjectID
        {
            get { return GetValue<long?>("ContextObjectID"); }
            set { SetValue<long?>("ContextObjectID", value); }
        }

        public long? CourseID
        {
            get { return GetValue<long?>("CourseID"); }
            set { SetValue<long?>("CourseID", value); }
        }

        public long? UnitID
        {
            get { return GetValue<long?>("UnitID"); }
            set { SetValue<long?>("UnitID", value); }
        }

        public int? ScoreTotal
        {
            get { return GetValue<int?>("ScoreTotal"); }
            set { SetValue<int?>("ScoreTotal", value); }
        }

        public int? ScoreMaxTotal
        {
            get { return GetValue<int?>("ScoreMaxTotal"); }
            set { SetValue<int?>("ScoreMaxTotal", value); }
        }


        /// <summary>
        /// Assigned values are dropped, so the percentage always reflects the current ScoreTotal
        /// and ScoreMaxTotal.
        /// </summary>
        public float? ScorePercentTotal
        {
            get { return CalculateScorePercentTotal(); }
            set { }
        }

        public long? TimeSpanTotal
        {
            get { return GetValue<long?>("TimeSpanTotal"); }
            set { SetValue<long?>("TimeSpanTotal", value); }
        }

        #endregion
        #region Methods

        /// <summary>
        /// A null ScoreTotal, or a null or zero ScoreMaxTotal, gives 0. Otherwise the result is a
        /// percentage rounded to two decimals, for example ScoreTotal 45 and ScoreMaxTotal 60 give
        /// 4500 / 60 = 75.
        /// </summary>
        private float CalculateScorePercentTotal()
        {
            float result = 0;
            if (ScoreMaxTotal == null || ScoreMaxTotal == 0 || ScoreTotal == null) { result = 0; }
            else { result = (float)Math.Round(ScoreTotal.Value * 100.0 / ScoreMaxTotal.Value, 2); }
            return result;
        }

        #endregion
        #region Search

        /// <summary>
        /// The filters cover only the user, course, context and unit keys, not the totals.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            public  long? UserID { get; set; }
            public  long? CourseID { get; set; }
            public  long? ContextObjectID { get; set; }
            public  long? UnitID { get; set; }
        }

        #endregion


    }
}
