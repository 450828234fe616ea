/*
 * View business object for a competence part, exposing its competence id, name, abbreviation,
 * weight, active and valid markers and image URL as typed values under string keys through the
 * base class.
 */
using Gemini.Core.BL;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    public class CompetencePart : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public CompetencePart(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) { }
        /// <summary>
        /// The keys CompetenceID, Name, Abbreviation, Weight, IsActive, IsValid and ImageFileURL
        /// are the same names that the CompetencePart view description registers as properties, so
        /// a change to one list has a counterpart in the other.
        /// </summary>
        public long? CompetenceID
        {
            get { return GetValue<long?>("CompetenceID"); }
            set { SetValue<long?>("CompetenceID", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }
        public string Abbreviation
        {
            get { return GetValue<string>("Abbreviation"); }
            set { SetValue<string>("Abbreviation", value); }
        }
        public int? Weight
        {
            get { return GetValue<int?>("Weight"); }
            set { SetValue<int?>("Weight", value); }
        }
        public bool? IsActive
        {
            get { return GetValue<bool?>("IsActive"); }
            set { SetValue<bool?>("IsActive", value); }
        }
        public bool? IsValid
        {
            get { return GetValue<bool?>("IsValid"); }
            set { SetValue<bool?>("IsValid", value); }
        }
        public string ImageFileURL
        {
            get { return GetValue<string>("ImageFileURL"); }
            set { SetValue<string>("ImageFileURL", value); }
        }
    }
}
