/*
 * Business object for a student's result on a competence part: ids, start and end levels, start
 * and end evaluation sheets, points, a reset marker and a bit field, all kept as keyed values
 * through the base class. The two completion booleans are not stored on their own; they read and
 * write bits of Flags. Search holds the filter values for lookups.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    public class Student_CompetencePart_Solution : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Bit values that combine: 3 means both course and case are done.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0,
            IsCourseDone = 1,
            IsCaseDone = 2
        }

        public Student_CompetencePart_Solution(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) { }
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
        public long? CompetencePartID
        {
            get { return GetValue<long?>("CompetencePartID"); }
            set { SetValue<long?>("CompetencePartID", value); }
        }
        public long? AdvancedLevelID_Start
        {
            get { return GetValue<long?>("AdvancedLevelID_Start"); }
            set { SetValue<long?>("AdvancedLevelID_Start", value); }
        }
        public long? AdvancedLevelID_End
        {
            get { return GetValue<long?>("AdvancedLevelID_End"); }
            set { SetValue<long?>("AdvancedLevelID_End", value); }
        }
        public long? EvaluationSheetID_Start
        {
            get { return GetValue<long?>("EvaluationSheetID_Start"); }
            set { SetValue<long?>("EvaluationSheetID_Start", value); }
        }
        public long? EvaluationSheetID_End
        {
            get { return GetValue<long?>("EvaluationSheetID_End"); }
            set { SetValue<long?>("EvaluationSheetID_End", value); }
        }
        public int? CompetencePoints
        {
            get { return GetValue<int?>("CompetencePoints"); }
            set { SetValue<int?>("CompetencePoints", value); }
        }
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
        public bool? IsReset
        {
            get { return GetValue<bool?>("IsReset"); }
            set { SetValue<bool?>("IsReset", value); }
        }
        public FlagsType Flags
        {
            get
            {
                // A null stored value reads as None rather than null, so the flag properties
                // always have a value to test.
                int? Result = GetValue<int?>("Flags");
                if (Result != null) return (FlagsType)Result;
                return FlagsType.None;
            }
            // Stored as a plain int, e.g. IsCourseDone | IsCaseDone is written as 3.
            set { SetValue<int>("Flags", (int)value); }
        }
        public bool? IsCaseDone
        {
            // Never returns null: it is true exactly when bit 2 is set, e.g. Flags 3 or 2.
            get { return ((Flags & FlagsType.IsCaseDone) == FlagsType.IsCaseDone); }
            set
            {
                // Null and false both clear the bit. The other bits are kept because Flags is read
                // and then written back, e.g. Flags 3 set to false gives 3 & ~2 = 1.
                if (value.HasValue && (bool)value) Flags |= FlagsType.IsCaseDone;
                else Flags &= ~FlagsType.IsCaseDone;
            }
        }
        public bool? IsCourseDone
        {
            // Same scheme on bit 1: Flags 3 reads true and Flags 2 reads false.
            get { return ((Flags & FlagsType.IsCourseDone) == FlagsType.IsCourseDone); }
            set
            {
                // Null or false clears bit 1, e.g. Flags 3 becomes 2; true on Flags 0 gives 1.
                if (value.HasValue && (bool)value) Flags |= FlagsType.IsCourseDone;
                else Flags &= ~FlagsType.IsCourseDone;
            }
        }
        /// <summary>
        /// Filter values for looking up solutions; each one is nullable, so it can be left null.
        /// </summary>
        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            public long? StudentID { get; set; }
            public long? CompetenceID { get; set; }
            public long? CompetencePartID { get; set; }
            public bool? IsReset { get; set; }
        }
    }
}
