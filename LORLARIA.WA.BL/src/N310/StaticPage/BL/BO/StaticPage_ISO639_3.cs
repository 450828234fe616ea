/*
 * Business object that pairs a static page ID with an ISO639_3 string and an integer Flags value,
 * each stored through the base GetValue and SetValue under a key equal to the property name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    public class StaticPage_ISO639_3 : FM.N000.Base.BL.BO.Base
    {
        public StaticPage_ISO639_3(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }


        #region Properties

        public long? StaticPageID
        {
            get { return GetValue<long?>("StaticPageID"); }
            set { SetValue("StaticPageID", value); }
        }

        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue("ISO639_3", value); }
        }

        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue("Flags", value); }
        }

        /// <summary>
        /// None is the only defined flag, and the Flags property stays an int? rather than being
        /// typed as this enum.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0
        }
        #endregion

    }
}
