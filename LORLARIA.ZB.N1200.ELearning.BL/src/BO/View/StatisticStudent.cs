/*
 * Holds one row of per-student statistics: the class, the student's names, earned and maximum
 * points for competences, case studies and the start and end advanced and knowledge tests, plus
 * salary, game cash and reset counters. The stored values are nullable and keyed by property name
 * through the base's GetValue and SetValue. The read-only properties work these values out for
 * display. Each percent property passes a points and maximum pair to BasicUtility.PointPercent.
 * The average and value properties turn nulls and zero divisors into 0.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    public class StatisticStudent : Base
    {
        #region Konštruktory
        public StatisticStudent(IDBDBase DBDBase) : base(DBDBase) { }
        #endregion
        #region Vlastnosti

        #region ClassID
        public Int64? ClassID
        {
            get { return GetValue<Int64?>("ClassID"); }
            set { SetValue("ClassID", value); }
        }
        #endregion
        #region ClassName
        public String ClassName
        {
            get { return GetValue<String>("ClassName"); }
            set { SetValue("ClassName", value); }
        }
        #endregion
        #region Forename
        public String Forename
        {
            get { return GetValue<String>("Forename"); }
            set { SetValue("Forename", value); }
        }
        #endregion
        #region Surename
        public String Surename
        {
            get { return GetValue<String>("Surename"); }
            set { SetValue("Surename", value); }
        }
        #endregion
        #region CompetencePointsByWeight
        public Int32? CompetencePointsByWeight
        {
            get { return GetValue<Int32?>("CompetencePointsByWeight"); }
            set { SetValue("CompetencePointsByWeight", value); }
        }
        #endregion
        #region CompetenceMaxPoints
        public Int32? CompetenceMaxPoints
        {
            get { return GetValue<Int32?>("CompetenceMaxPoints"); }
            set { SetValue("CompetenceMaxPoints", value); }
        }
        #endregion
        #region CaseStudyPoints
        public Int32? CaseStudyPoints
        {
            get { return GetValue<Int32?>("CaseStudyPoints"); }
            set { SetValue("CaseStudyPoints", value); }
        }
        #endregion
        #region CaseStudyMaxPoints
        public Int32? CaseStudyMaxPoints
        {
            get { return GetValue<Int32?>("CaseStudyMaxPoints"); }
            set { SetValue("CaseStudyMaxPoints", value); }
        }
        #endregion
        #region AdvancedTestStartPoints
        public Int32? AdvancedTestStartPoints
        {
            get { return GetValue<Int32?>("AdvancedTestStartPoints"); }
            set { SetValue("AdvancedTestStartPoints", value); }
        }
        #endregion
        #region AdvancedTestStartMaxPoints
        public Int32? AdvancedTestStartMaxPoints
        {
            get { return GetValue<Int32?>("AdvancedTestStartMaxPoints"); }
            set { SetValue("AdvancedTestStartMaxPoints", value); }
        }
        #endregion
        #region AdvancedTestEndPoints
        public Int32? AdvancedTestEndPoints
        {
            get { return GetValue<Int32?>("AdvancedTestEndPoints"); }
            set { SetValue("AdvancedTestEndPoints", value); }
        }
        #endregion
        #region AdvancedTestEndMaxPoints
        public Int32? AdvancedTestEndMaxPoints
        {
            get { return GetValue<Int32?>("AdvancedTestEndMaxPoints"); }
            set { SetValue("AdvancedTestEndMaxPoints", value); }
        }
        #endregion
        #region KnowledgeTestStartPoints
        public Int32? KnowledgeTestStartPoints
        {
            get { return GetValue<Int32?>("KnowledgeTestStartPoints"); }
            set { SetValue("KnowledgeTestStartPoints", value); }
        }
        #endregion
        #region KnowledgeTestStartMaxPoints
        public Int32? KnowledgeTestStartMaxPoints
        {
            get { return GetValue<Int32?>("KnowledgeTestStartMaxPoints"); }
            set { SetValue("KnowledgeTestStartMaxPoints", value); }
        }
        #endregion
        #region KnowledgeTestEndPoints
        public Int32? KnowledgeTestEndPoints
        {
            get { return GetValue<Int32?>("KnowledgeTestEndPoints"); }
            set { SetValue("KnowledgeTestEndPoints", value); }
        }
        #endregion
        #region KnowledgeTestEndMaxPoints
        public Int32? KnowledgeTestEndMaxPoints
        {
            get { return GetValue<Int32?>("KnowledgeTestEndMaxPoints"); }
            set { SetValue("KnowledgeTestEndMaxPoints", value); }
        }
        #endregion
        #region Salary
        public Decimal? Salary
        {
            get { return GetValue<Decimal?>("Salary"); }
            set { SetValue("Salary", value); }
        }
        #endregion
        #region GameCash
        public Decimal? GameCash
        {
            get { return GetValue<Decimal?>("GameCash"); }
            set { SetValue("GameCash", value); }
        }
        #endregion
        #region ResetCount
        public Int32? ResetCount
        {
            get { return GetValue<Int32?>("ResetCount"); }
            set { SetValue("ResetCount", value); }
        }
        #endregion
        #region CompetencePartDone
        public Int32? CompetencePartDone
        {
            get { return GetValue<Int32?>("CompetencePartDone"); }
            set { SetValue("CompetencePartDone", value); }
        }
        #endregion

        /// <summary>
        /// The percent properties store nothing. They are recomputed from their points pair on
        /// every read.
        /// </summary>
        public Int32 AdvancedTestStartPointsPercent
        {
            get
            {
                return BasicUtility.PointPercent(AdvancedTestStartPoints, AdvancedTestStartMaxPoints);
            }
        }
        public Int32 AdvancedTestEndPointsPercent
        {
            get
            {
                return BasicUtility.PointPercent(AdvancedTestEndPoints, AdvancedTestEndMaxPoints);
            }
        }
        public Int32 KnowledgeTestStartPointsPercent
        {
            get
            {
                return BasicUtility.PointPercent(KnowledgeTestStartPoints, KnowledgeTestStartMaxPoints);
            }
        }
        public Int32 KnowledgeTestEndPointsPercent
        {
            get
            {
                return BasicUtility.PointPercent(KnowledgeTestEndPoints, KnowledgeTestEndMaxPoints);
            }
        }
        public Int32 CaseStudyPointsPercent
        {
            get
            {
                return BasicUtility.PointPercent(CaseStudyPoints, CaseStudyMaxPoints);
            }
        }
        /// <summary>
        /// The weighted competence points are used here, not a raw points value.
        /// </summary>
        public Int32 CompetencePointsPercent 
        {
            get
            {
                return BasicUtility.PointPercent(CompetencePointsByWeight, CompetenceMaxPoints);
            }
        }

        /// <summary>
        /// Returns resets per completed competence part. For example, ResetCount 3 and
        /// CompetencePartDone 2 give 1.5. A null in either value, or a CompetencePartDone of 0 or
        /// less, gives 0.0, so the division by zero is never reached.
        /// </summary>
        public Double CompetencePartDoneAvg
        {
            get
            {
                if (ResetCount != null && CompetencePartDone != null && CompetencePartDone > 0)
                {
                    return Convert.ToDouble(ResetCount) / Convert.ToDouble(CompetencePartDone);
                }
                return 0.0;
            }
        }
        /// <summary>
        /// Returns 0 unless ID is positive. Otherwise the decimal quotient is converted with
        /// Convert.ToInt32, which rounds ties to the nearest even number: 250 / 100 = 2.5 gives 2.
        /// A null Salary gives 0.
        /// </summary>
        public Int32 SalaryAvg
        {
            get
            {
                if (ID != null && ID > 0)
                {
                    return Convert.ToInt32(Salary / ID);
                }
                return 0;
            }
        }
        /// <summary>
        /// Follows the same rule as SalaryAvg, applied to GameCash.
        /// </summary>
        public Int32 GameCashAvg
        {
            get
            {
                if (ID != null && ID > 0)
                {
                    return Convert.ToInt32(GameCash / ID);
                }
                return 0;
            }
        }

        /// <summary>
        /// Null becomes 0. Any other value is rounded to the nearest integer with ties to even, so
        /// 12.5 gives 12 and 13.5 gives 14. A value beyond the Int32 range throws
        /// OverflowException.
        /// </summary>
        public Int32 SalaryValue
        {
            get
            {
                if (Salary == null)
                {
                    return 0;
                }
                return Convert.ToInt32(Salary);
            }
        }
        public Int32 GameCashValue
        {
            get
            {
                if (GameCash == null)
                {
                    return 0;
                }
                return Convert.ToInt32(GameCash);
            }
        }

        #endregion

        /// <summary>
        /// This Search does not derive from Base.Search. Its three IDs are the only filters the
        /// data access layer sends for this view.
        /// </summary>
        public class Search
        {
            public Int64? ClassID { get; set; }            
            public Int64? StudentID { get; set; }
            public Int64? InstructorID { get; set; }
        }
    }
}
