/*
 * Holds one statistic record linking a user, a context object and a course, with score totals and
 * a time total kept as keyed values through the inherited accessors. ScorePercentTotal is not
 * stored; it is computed on every read from ScoreTotal and ScoreMaxTotal by the private
 * calculation method. The nested Search class carries user, course and context criteria.
 */
namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    using System;
    using Gemini.Core.BL.BO;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.BO;

    public class Statistic_Course : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Constructors

        public Statistic_Course(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion

        #region Properties

        public Int64? UserID
        {
            get { return GetValue<Int64?>("UserID"); }
            set { SetValue<Int64?>("UserID", value); }
        }

        public Int64? ContextObjectID
        {
            get { return GetValue<Int64?>("ContextObjectID"); }
            set { SetValue<Int64?>("ContextObjectID", value); }
        }

        public Int64? CourseID
        {
            get { return GetValue<Int64?>("CourseID"); }
            set { SetValue<Int64?>("CourseID", value); }
        }

        public Int32? ScoreTotal
        {
            get { return GetValue<Int32?>("ScoreTotal"); }
            set { SetValue<Int32?>("ScoreTotal", value); }
        }

        public Int32? ScoreMaxTotal
        {
            get { return GetValue<Int32?>("ScoreMaxTotal"); }
            set { SetValue<Int32?>("ScoreMaxTotal", value); }
        }

        /// <summary>
        /// Although typed as nullable, this always returns a number, because the calculation
        /// returns 0 in every missing-data case; the empty setter discards assigned values.
        /// </summary>
        public Single? ScorePercentTotal
        {
            get { return CalculateScorePercentTotal(); }
            set { }
        }

        public Int64? TimeSpanTotal
        {
            get { return GetValue<Int64?>("TimeSpanTotal"); }
            set { SetValue<Int64?>("TimeSpanTotal", value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns 0 when the maximum is null or zero, which avoids dividing by zero, and 0 when
        /// the score is null. Otherwise it gives the percentage rounded to two decimals: ScoreTotal
        /// 7 and ScoreMaxTotal 9 give 700 / 9 = 77.777..., rounded to 77.78. No clamping is
        /// applied, so a score above the maximum gives more than 100.
        /// </summary>
        private Single CalculateScorePercentTotal()
        {
            if (ScoreMaxTotal == null)
                return (float)0.00;
            else if (ScoreMaxTotal == 0)
                return (float)0.00;
            else if (ScoreTotal == null)
                return (float)0.00;
            else
                return (Single)Math.Round(((float)ScoreTotal * 100 / (float)ScoreMaxTotal), 2);
        }

        #endregion

        #region Search
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            #region Properties

            public Int64? UserID { get; set; }
            public Int64? CourseID { get; set; }
            public Int64? ContextObjectID { get; set; }

            #endregion

            #region Constructors

            public Search() { }

            #endregion
        }
        #endregion
    }
}
