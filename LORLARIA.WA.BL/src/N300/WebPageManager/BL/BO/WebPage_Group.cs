/*
 * Business object for a link between a web page and a group, holding the two IDs, an enabled
 * switch and a flag word. Each property reads and writes its value through the base class under a
 * fixed string key, so renaming a property does not change its key.
 */
using System;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.BO;

using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO {
    public class WebPage_Group : Base {
		public WebPage_Group(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
			: base(DBDBase) {
		}
        public long? WebPageID {
			get { return GetValue<long?>("WebPageID"); }
			set { SetValue<long?>("WebPageID", value); }
		}
        public long? GroupID {
			get { return GetValue<long?>("GroupID"); }
			set { SetValue<long?>("GroupID", value); }
		}
		public bool? IsEnabled {
            get { return GetValue<bool?>("IsEnabled"); }
            set { SetValue<bool?>("IsEnabled", value); }
        }
		public int? Flags {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }
    }
}
