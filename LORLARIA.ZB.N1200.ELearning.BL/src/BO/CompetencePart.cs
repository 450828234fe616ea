/*
 * Business object for a competence part whose fields sit in the base class's value store under
 * string keys equal to the property names, read with GetValue and written with SetValue. Besides
 * its own columns it carries fields prefixed CompetenceCourse, CompetenceTheory and Case, each
 * with an id, an abbreviation and an image file id and URL; course and case also have a randomize
 * percent. Every value-type field is nullable, so each can carry a missing value. The nested
 * Search class holds the filters CompetenceID, IsActive and IsValid.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    public class CompetencePart : FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// The IDBDBase passed here is handed unchanged to the base class.
        /// </summary>
        public CompetencePart(IDBDBase DBDBase) : base(DBDBase) { }

        /// <summary>
        /// The key string must be the same in the getter and the setter; a mismatch would read a
        /// different slot from the one written.
        /// </summary>
        public long? CompetenceID { get { return GetValue<long?>("CompetenceID"); } set { SetValue<long?>("CompetenceID", value); } }
        public string Name { get { return GetValue<string>("Name"); } set { SetValue<string>("Name", value); } }
        public string Abbreviation { get { return GetValue<string>("Abbreviation"); } set { SetValue<string>("Abbreviation", value); } }
        public int? Weight { get { return GetValue<int?>("Weight"); } set { SetValue<int?>("Weight", value); } }
        public bool? IsActive { get { return GetValue<bool?>("IsActive"); } set { SetValue<bool?>("IsActive", value); } }
        public bool? IsValid { get { return GetValue<bool?>("IsValid"); } set { SetValue<bool?>("IsValid", value); } }
        public string Description { get { return GetValue<string>("Description"); } set { SetValue<string>("Description", value); } }
        public string ImageFileURL { get { return GetValue<string>("ImageFileURL"); } set { SetValue<string>("ImageFileURL", value); } }
        public long? ImageFileID { get { return GetValue<long?>("ImageFileID"); } set { SetValue<long?>("ImageFileID", value); } }

        /// <summary>
        /// Course fields sit beside the part's own, so one object carries both its own data and the
        /// course's.
        /// </summary>
        public long? CompetenceCourseID { get { return GetValue<long?>("CompetenceCourseID"); } set { SetValue<long?>("CompetenceCourseID", value); } }
        public string CompetenceCourseAbbreviation { get { return GetValue<string>("CompetenceCourseAbbreviation"); } set { SetValue<string>("CompetenceCourseAbbreviation", value); } }

        public long? CompetenceCourseImageFileID { get { return GetValue<long?>("CompetenceCourseImageFileID"); } set { SetValue<long?>("CompetenceCourseImageFileID", value); } }
        public string CompetenceCourseImageFileURL { get { return GetValue<string>("CompetenceCourseImageFileURL"); } set { SetValue<string>("CompetenceCourseImageFileURL", value); } }

        /// <summary>
        /// Decimal and nullable like CaseRandomizePercent; nothing in this class checks its range.
        /// </summary>
        public decimal? CompetenceCourseRandomizePercent { get { return GetValue<decimal?>("CompetenceCourseRandomizePercent"); } set { SetValue<decimal?>("CompetenceCourseRandomizePercent", value); } }
        
        /// <summary>
        /// Theory fields follow the same id, abbreviation and image layout as the course fields,
        /// but have no randomize percent.
        /// </summary>
        public long? CompetenceTheoryID { get { return GetValue<long?>("CompetenceTheoryID"); } set { SetValue<long?>("CompetenceTheoryID", value); } }
        public string CompetenceTheoryAbbreviation { get { return GetValue<string>("CompetenceTheoryAbbreviation"); } set { SetValue<string>("CompetenceTheoryAbbreviation", value); } }

        public long? CompetenceTheoryImageFileID { get { return GetValue<long?>("CompetenceTheoryImageFileID"); } set { SetValue<long?>("CompetenceTheoryImageFileID", value); } }
        public string CompetenceTheoryImageFileURL { get { return GetValue<string>("CompetenceTheoryImageFileURL"); } set { SetValue<string>("CompetenceTheoryImageFileURL", value); } }

        /// <summary>
        /// Case fields repeat that layout and add CaseRandomizePercent.
        /// </summary>
        public long? CaseID { get { return GetValue<long?>("CaseID"); } set { SetValue<long?>("CaseID", value); } }
        public string CaseAbbreviation { get { return GetValue<string>("CaseAbbreviation"); } set { SetValue<string>("CaseAbbreviation", value); } }

        public long? CaseImageFileID { get { return GetValue<long?>("CaseImageFileID"); } set { SetValue<long?>("CaseImageFileID", value); } }
        public string CaseImageFileURL { get { return GetValue<string>("CaseImageFileURL"); } set { SetValue<string>("CaseImageFileURL", value); } }

        public decimal? CaseRandomizePercent { get { return GetValue<decimal?>("CaseRandomizePercent"); } set { SetValue<decimal?>("CaseRandomizePercent", value); } }

        /// <summary>
        /// Plain auto-properties rather than store-backed values; a null filter leaves its value
        /// unset.
        /// </summary>
        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            public long? CompetenceID { get; set; }
            public bool? IsActive { get; set; }
            public bool? IsValid { get; set;}
        }
    }
}
