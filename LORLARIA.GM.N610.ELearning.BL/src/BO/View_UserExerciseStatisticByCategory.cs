/*
 * Holds one user's exercise statistics for a category as typed values, read and written through
 * inherited keyed accessors. Two percentages are derived from those values on every read and are
 * never stored. ScorePercentTotal comes from ScoreTotal and ScoreMaxTotal, and ScorePercentLast
 * comes from ScoreLast and ScoreMaxLast. Assigning either percentage is silently discarded.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.GM.N610.ELearning.BL.BO.View;
using LORLARIA.GM.N610.ELearning.BL.DBD;



namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    public class View_UserExerciseStatisticByCategory : LORLARIA.FM.N000.Base.BL.BO.BaseViewEx
    {
        public View_UserExerciseStatisticByCategory(IDBDBase DBDBase) : base(DBDBase) { }

        public String Value
        {
            get { return GetValue<String>("Value"); }
            set { SetValue<String>("Value", value); }
        }

        public int? ScoreLast
        {
            get { return GetValue<int?>("ScoreLast"); }
            set { SetValue<int?>("ScoreLast", value); }
        }

        public int? ScoreMaxLast
        {
            get { return GetValue<int?>("ScoreMaxLast"); }
            set { SetValue<int?>("ScoreMaxLast", value); }
        }

        public int? ScoreMaxTotal
        {
            get { return GetValue<int?>("ScoreMaxTotal"); }
            set { SetValue<int?>("ScoreMaxTotal", value); }
        }

        public int? ScoreTotal
        {
            get { return GetValue<int?>("ScoreTotal"); }
            set { SetValue<int?>("ScoreTotal", value); }
        }

        public long? TimeSpanTotal
        {
            get { return GetValue<long?>("TimeSpanTotal"); }
            set { SetValue<long?>("TimeSpanTotal", value); }
        }

        /// <summary>
        /// The type is nullable, but the getter never yields null, because the calculation returns
        /// a plain float.
        /// </summary>
        public float? ScorePercentTotal
        {
            get { return CalculateScorePercentTotal(); }
            set
            {
                //readonly
            }
        }
        public float? ScorePercentLast
        {
            get { return CalculateScorePercentLast(); }
            set
            {
                //readonly
            }
        }
        /// <summary>
        /// Returns 0 when the maximum is null or zero, which avoids dividing by zero, or when the
        /// score is null. Otherwise it returns score times 100 divided by the maximum, rounded to
        /// two decimals. Example: ScoreTotal 7 and ScoreMaxTotal 9 give 700/9 = 77.777..., which
        /// rounds to 77.78.
        /// </summary>
        private float CalculateScorePercentTotal()
        {
            if (ScoreMaxTotal == null) return 0.0f;
            if (ScoreMaxTotal == 0) return 0.0f;
            if (ScoreTotal == null) return 0.0f;

            // Multiplying by 100.0f makes the division floating-point; integer division would turn
            // 700/9 into 77. The rounded result is cast back to float, so 77.78 is held as the
            // nearest float.
            return (float)Math.Round((ScoreTotal.Value * 100.0f) / ScoreMaxTotal.Value, 2);
        }
        /// <summary>
        /// Applies the same rules to ScoreLast and ScoreMaxLast; for example, 3 of 4 gives 75.
        /// </summary>
        private float CalculateScorePercentLast()
        {
            if (ScoreMaxLast == null) return 0.0f;
            if (ScoreMaxLast == 0) return 0.0f;
            if (ScoreLast == null) return 0.0f;

            return (float)Math.Round((ScoreLast.Value * 100.0f) / ScoreMaxLast.Value, 2);
        }
    }
}
