/*
 * Business object for a web page component link whose fields live in Base's keyed value store and
 * are read and written by string key through GetValue and SetValue. The nested Search class
 * carries nullable filter values for the ID and flag fields. It has no counterpart for Title or
 * FixedTitle.
 */
using System;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    /**
     * Třída pro WebPageComponent relaci.
     */
    public class WebPageComponent : Base
    {
		/// <summary>
		/// Extends the base Search, so any shared filter fields declared there come along. Only the
		/// ID and Boolean fields of the object are offered as filters here.
		/// </summary>
		public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
		{
			public long? WebPageID { get; set; }
			public int? SlotID { get; set; }
			public long? ComponentID { get; set; }
            public long? FixedComponentID { get; set; }
            public long? ComponentClientID { get; set; }
            public Boolean? IsValid { get; set; }
            public Boolean? IsFixedValid { get; set; }
            public Boolean? IsMandatory { get; set; }
		}

		/// <summary>
		/// The descriptor is passed to Base unchanged, and Base is what backs GetValue and
		/// SetValue.
		/// </summary>
		public WebPageComponent(IDBDBase DBDBase) : base(DBDBase) { }

		/// <summary>
		/// The string key, not the property name, selects the stored value. Every key below repeats
		/// its own property name, so renaming a property alone leaves the stored field the same,
		/// while a mistyped key string reads and writes a different field.
		/// </summary>
		public long? WebPageID { get { return GetValue<long?>("WebPageID"); } set { SetValue("WebPageID", value); } }
        public int? SlotID { get { return GetValue<int?>("SlotID"); } set { SetValue("SlotID", value); } }
        public long? ComponentID { get { return GetValue<long?>("ComponentID"); } set { SetValue("ComponentID", value); } }
        public long? FixedComponentID { get { return GetValue<long?>("FixedComponentID"); } set { SetValue("FixedComponentID", value); } }
        public long? ComponentClientID { get { return GetValue<long?>("ComponentClientID"); } set { SetValue("ComponentClientID", value); } }
        public String Title { get { return GetValue<String>("Title"); } set { SetValue("Title", value); } }
        public String FixedTitle { get { return GetValue<String>("FixedTitle"); } set { SetValue("FixedTitle", value); } }
        public Boolean? IsValid { get { return GetValue<Boolean?>("IsValid"); } set { SetValue("IsValid", value); } }
        public Boolean? IsFixedValid { get { return GetValue<Boolean?>("IsFixedValid"); } set { SetValue("IsFixedValid", value); } }
        public Boolean? IsMandatory { get { return GetValue<Boolean?>("IsMandatory"); } set { SetValue("IsMandatory", value); } }
    }
}
