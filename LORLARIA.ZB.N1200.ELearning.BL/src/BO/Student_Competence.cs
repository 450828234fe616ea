/*
 * Exposes a student-competence record as typed, nullable properties stored through the Base
 * object's GetValue and SetValue. Each property passes its column name as a string literal. A
 * misspelt name is therefore not caught at compile time. The nested Search class adds optional
 * student and competence ids to the inherited search criteria.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    public class Student_Competence : Base
    {
        /// <summary>
        /// The IDBDBase is passed straight to Base, and this class declares no fields of its own.
        /// </summary>
        public Student_Competence(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// Every property is a nullable type, so callers must handle null for any of them.
        /// </summary>
        public long? StudentID
        {
            get { return GetValue<long?>("StudentID"); }
            set { SetValue<long?>("StudentID", value); }
        }
        public long? CompetenceID
        {
            get { return GetValue<long?>("CompetenceID"); }
            set { SetValue<long?>("CompetenceID", value); }
        }
        /// <summary>
        /// Points and their maximum are stored separately. Any ratio is left to callers, who must
        /// guard against a null or zero maximum.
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
        /// <summary>
        /// Salary is the only decimal property; the other numeric values are int or long.
        /// </summary>
        public decimal? Salary
        {
            get { return GetValue<decimal?>("Salary"); }
            set { SetValue<decimal?>("Salary", value); }
        }
        public bool? IsStarted
        {
            get { return GetValue<bool?>("IsStarted"); }
            set { SetValue<bool?>("IsStarted", value); }
        }
        public bool? IsEnded
        {
            get { return GetValue<bool?>("IsEnded"); }
            set { SetValue<bool?>("IsEnded", value); }
        }
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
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

        /// <summary>
        /// Adds optional StudentID and CompetenceID criteria to the fields inherited from
        /// Base.Search.
        /// </summary>
        public class Search : Base.Search
        {
            public long? StudentID { get; set; }
            public long? CompetenceID { get; set; }
        }
    }
}
