/*
 * Holds one student of a class as a business object whose values are stored in the mapped record
 * and read and written by string key through the base class. Stored points sit in pairs of points
 * and maximum points, and read-only properties turn each pair into a percentage and turn nullable
 * money and reset counters into plain numbers for display. GetApiObject and Assign convert the
 * student to and from the remote service's student object, using the invariant culture for the
 * salary so that a value sent out parses back the same. The nested Search carries the filters and
 * the sort order for the student search.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    using System;
    using System.Globalization;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.BO;

    /// <summary>
    /// Student of a class: the account user, the points of the tests, competences and case
    /// studies, the salary and the game cash (the columns of DBD.Student).
    /// </summary>
    public class Student : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// The DBD record passed here backs every GetValue and SetValue call below, so the object
        /// holds no values of its own apart from TmpPassword.
        /// </summary>
        public Student(IDBDBase DBDBase) : base(DBDBase)
        {
        }

        #region Properties

        /// <summary>
        /// Each property is found by the string key passed to GetValue and SetValue, not by its own
        /// name, so a rename must change the property and the two keys together.
        /// </summary>
        public long? UserID
        {
            get { return GetValue<long?>("UserID"); }
            set { SetValue<long?>("UserID", value); }
        }
        public string Email
        {
            get { return GetValue<string>("Email"); }
            set { SetValue<string>("Email", value); }
        }
        public int? IndexNr
        {
            get { return GetValue<int?>("IndexNr"); }
            set { SetValue<int?>("IndexNr", value); }
        }
        public long? ClassID
        {
            get { return GetValue<long?>("ClassID"); }
            set { SetValue<long?>("ClassID", value); }
        }
        public string Forename
        {
            get { return GetValue<string>("Forename"); }
            set { SetValue<string>("Forename", value); }
        }
        public string Surename
        {
            get { return GetValue<string>("Surename"); }
            set { SetValue<string>("Surename", value); }
        }
        public bool? Sex
        {
            get { return GetValue<bool?>("Sex"); }
            set { SetValue<bool?>("Sex", value); }
        }
        public long? CurrentAdvancedLevelID
        {
            get { return GetValue<long?>("CurrentAdvancedLevelID"); }
            set { SetValue<long?>("CurrentAdvancedLevelID", value); }
        }
        public long? CurrentEvaluationSheetID
        {
            get { return GetValue<long?>("CurrentEvaluationSheetID"); }
            set { SetValue<long?>("CurrentEvaluationSheetID", value); }
        }
        /// <summary>
        /// This is the numerator that CompetencePointsPercent pairs with CompetenceMaxPoints; the
        /// other percent properties pair Points with MaxPoints of the same prefix.
        /// </summary>
        public int? CompetencePointsByWeight
        {
            get { return GetValue<int?>("CompetencePointsByWeight"); }
            set { SetValue<int?>("CompetencePointsByWeight", value); }
        }
        public int? CompetenceMaxPoints
        {
            get { return GetValue<int?>("CompetenceMaxPoints"); }
            set { SetValue<int?>("CompetenceMaxPoints", value); }
        }
        public long? CompetenceEvaluationSheetID
        {
            get { return GetValue<long?>("CompetenceEvaluationSheetID"); }
            set { SetValue<long?>("CompetenceEvaluationSheetID", value); }
        }
        public int? CaseStudyPoints
        {
            get { return GetValue<int?>("CaseStudyPoints"); }
            set { SetValue<int?>("CaseStudyPoints", value); }
        }
        public int? CaseStudyMaxPoints
        {
            get { return GetValue<int?>("CaseStudyMaxPoints"); }
            set { SetValue<int?>("CaseStudyMaxPoints", value); }
        }
        public int? AdvancedTestStartPoints
        {
            get { return GetValue<int?>("AdvancedTestStartPoints"); }
            set { SetValue<int?>("AdvancedTestStartPoints", value); }
        }
        public int? AdvancedTestStartMaxPoints
        {
            get { return GetValue<int?>("AdvancedTestStartMaxPoints"); }
            set { SetValue<int?>("AdvancedTestStartMaxPoints", value); }
        }
        public long? AdvancedTestStartEvaluationSheetID
        {
            get { return GetValue<long?>("AdvancedTestStartEvaluationSheetID"); }
            set { SetValue<long?>("AdvancedTestStartEvaluationSheetID", value); }
        }
        public int? AdvancedTestEndPoints
        {
            get { return GetValue<int?>("AdvancedTestEndPoints"); }
            set { SetValue<int?>("AdvancedTestEndPoints", value); }
        }
        public int? AdvancedTestEndMaxPoints
        {
            get { return GetValue<int?>("AdvancedTestEndMaxPoints"); }
            set { SetValue<int?>("AdvancedTestEndMaxPoints", value); }
        }
        public long? AdvancedTestEndEvaluationSheetID
        {
            get { return GetValue<long?>("AdvancedTestEndEvaluationSheetID"); }
            set { SetValue<long?>("AdvancedTestEndEvaluationSheetID", value); }
        }
        public int? KnowledgeTestStartPoints
        {
            get { return GetValue<int?>("KnowledgeTestStartPoints"); }
            set { SetValue<int?>("KnowledgeTestStartPoints", value); }
        }
        public int? KnowledgeTestStartMaxPoints
        {
            get { return GetValue<int?>("KnowledgeTestStartMaxPoints"); }
            set { SetValue<int?>("KnowledgeTestStartMaxPoints", value); }
        }
        public long? KnowledgeTestStartAdvancedLevelID
        {
            get { return GetValue<long?>("KnowledgeTestStartAdvancedLevelID"); }
            set { SetValue<long?>("KnowledgeTestStartAdvancedLevelID", value); }
        }
        public int? KnowledgeTestEndPoints
        {
            get { return GetValue<int?>("KnowledgeTestEndPoints"); }
            set { SetValue<int?>("KnowledgeTestEndPoints", value); }
        }
        public int? KnowledgeTestEndMaxPoints
        {
            get { return GetValue<int?>("KnowledgeTestEndMaxPoints"); }
            set { SetValue<int?>("KnowledgeTestEndMaxPoints", value); }
        }
        public long? KnowledgeTestEndAdvancedLevelID
        {
            get { return GetValue<long?>("KnowledgeTestEndAdvancedLevelID"); }
            set { SetValue<long?>("KnowledgeTestEndAdvancedLevelID", value); }
        }
        public decimal? Salary
        {
            get { return GetValue<decimal?>("Salary"); }
            set { SetValue<decimal?>("Salary", value); }
        }
        public decimal? GameCash
        {
            get { return GetValue<decimal?>("GameCash"); }
            set { SetValue<decimal?>("GameCash", value); }
        }
        public int? ResetCount
        {
            get { return GetValue<int?>("ResetCount"); }
            set { SetValue<int?>("ResetCount", value); }
        }
        public int? CompetencePartDone
        {
            get { return GetValue<int?>("CompetencePartDone"); }
            set { SetValue<int?>("CompetencePartDone", value); }
        }
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }

        #endregion

        #region Derived values

        /// <summary>
        /// All six percent properties pass a nullable pair to BasicUtility.PointPercent, and any
        /// null or zero maximum is handled there, not here.
        /// </summary>
        public int AdvancedTestStartPointsPercent
        {
            get { return BasicUtility.PointPercent(AdvancedTestStartPoints, AdvancedTestStartMaxPoints); }
        }
        public int AdvancedTestEndPointsPercent
        {
            get { return BasicUtility.PointPercent(AdvancedTestEndPoints, AdvancedTestEndMaxPoints); }
        }
        public int KnowledgeTestStartPointsPercent
        {
            get { return BasicUtility.PointPercent(KnowledgeTestStartPoints, KnowledgeTestStartMaxPoints); }
        }
        public int KnowledgeTestEndPointsPercent
        {
            get { return BasicUtility.PointPercent(KnowledgeTestEndPoints, KnowledgeTestEndMaxPoints); }
        }
        public int CaseStudyPointsPercent
        {
            get { return BasicUtility.PointPercent(CaseStudyPoints, CaseStudyMaxPoints); }
        }
        public int CompetencePointsPercent
        {
            get { return BasicUtility.PointPercent(CompetencePointsByWeight, CompetenceMaxPoints); }
        }

        /// <summary>
        /// Resets per finished competence part; 0 while no part is finished.
        /// </summary>
        public double CompetencePartDoneAvg
        {
            get
            {
                // A null ResetCount also gives 0, and the lifted comparison CompetencePartDone > 0
                // is false for null, so the division never sees zero or null.
                if (ResetCount != null && CompetencePartDone != null && CompetencePartDone > 0)
                {
                    // Both values go to double before dividing, so 3 resets over 2 parts gives 1.5
                    // and not the integer result 1.
                    return Convert.ToDouble(ResetCount) / Convert.ToDouble(CompetencePartDone);
                }
                return 0.0;
            }
        }
        public int SalaryValue
        {
            get
            {
                if (Salary == null)
                {
                    return 0;
                }
                // Convert.ToInt32 rounds a decimal half to even, so 2.5 becomes 2 and 3.5 becomes
                // 4, and a salary outside the int range throws OverflowException.
                return Convert.ToInt32(Salary);
            }
        }
        public int GameCashValue
        {
            get
            {
                if (GameCash == null)
                {
                    return 0;
                }
                // Rounds like SalaryValue: 4.5 becomes 4 and 5.5 becomes 6, and a missing GameCash
                // counts as 0.
                return Convert.ToInt32(GameCash);
            }
        }

        public override string DisplayValue
        {
            // string.Format writes a null forename or surname as empty, so the single space stays,
            // and a missing forename gives a result that starts with a space.
            get { return string.Format("{0} {1}", Forename, Surename); }
        }

        /// <summary>
        /// Kept only in memory, never written through GetValue or SetValue.
        /// </summary>
        public string TmpPassword { get; set; }

        #endregion

        #region API

        /// <summary>
        /// Payload for the remote service: the user ID is the student's id there.
        /// </summary>
        internal API.Model.GStudent GetApiObject()
        {
            // A null UserID becomes an empty id because a null nullable's ToString returns an
            // empty string, and the salary 1234.5 is written as "1234.5" in any culture.
            return new API.Model.GStudent()
            {
                id = UserID.ToString(),
                email = Email,
                name = Forename,
                surname = Surename,
                class_id = ClassID.HasValue ? ClassID.ToString() : string.Empty,
                salary = Salary.HasValue ? Salary.Value.ToString(CultureInfo.InvariantCulture) : string.Empty
            };
        }

        internal void Assign(API.Model.GStudent Student)
        {
            // long.Parse throws on a null or non-numeric id; because this is the first assignment,
            // such a failure leaves every field unchanged.
            UserID = long.Parse(Student.id);
            Email = Student.email;
            Forename = Student.name;
            Surename = Student.surname;
            // An empty or null class_id clears ClassID, but a non-numeric one throws after UserID,
            // Email, Forename and Surename have already taken the new values.
            ClassID = string.IsNullOrEmpty(Student.class_id) ? (long?)null : long.Parse(Student.class_id);
            // Parsing with the invariant culture matches GetApiObject, so "1234.5" reads back as
            // 1234.5 even where the local culture uses a comma for decimals.
            Salary = string.IsNullOrEmpty(Student.salary) ? (decimal?)null : decimal.Parse(Student.salary, CultureInfo.InvariantCulture);
        }

        #endregion

        /// <summary>
        /// Filters of the student search; the parameters of PIZB1200_Student_RestoreBySearch and of
        /// the student view search.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            /// <summary>
            /// Orders of the search result, sent as SortOrderID (0, unset: the procedure's own
            /// order).
            /// </summary>
            public enum SortOrderType
            {
                /// <summary>
                /// These numbers are what the procedure receives, so changing one changes which
                /// order the search applies.
                /// </summary>
                SalarySurnameName = 1,
                GameCashSurnameName = 2,
                CurrentAdvancedLevelIDSurnameName = 3,

                // The names the statistics panels use, ranking 1 to 3 (salary, fenleDex cash,
                // positions).
                SinceVisited = SalarySurnameName, ProblemsUsed = GameCashSurnameName, EvaluationSum = CurrentAdvancedLevelIDSurnameName,
                /// <summary>
                /// Each alias shares its value with one of the first three members, so a switch
                /// cannot have case labels for two names of the same value, and Enum.ToString on
                /// such a value can give back either name.
                /// </summary>
                AchievedAdvancedLevelCountDesc = SalarySurnameName, AdvancedLevelAvgCountDesc = GameCashSurnameName, AchievedCompetenceCountAvgDecimal = CurrentAdvancedLevelIDSurnameName
            }

            public long? UserID { get; set; }
            public long? ClassID { get; set; }
            public long? SchoolID { get; set; }
            public long? SchoolYearID { get; set; }
            public long? InstructorID { get; set; }
            public int? IndexNr { get; set; }
            public string Forename { get; set; }
            public string Surename { get; set; }
            public string Email { get; set; }
            /// <summary>
            /// An unset SortOrder is 0, which matches none of the named members, and that 0 is sent
            /// as it stands.
            /// </summary>
            public SortOrderType SortOrder { get; set; }

            /// <summary>
            /// Although typed int?, this always returns a value and never null, because the cast of
            /// the enum always yields a number.
            /// </summary>
            public int? SortOrderID
            {
                get { return (int)SortOrder; }
            }
        }
    }
}
