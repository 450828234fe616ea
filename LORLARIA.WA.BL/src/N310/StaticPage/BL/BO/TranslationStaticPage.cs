/*
 * Business object linking a static page, by StaticPageID, to an ISO639_3 code. Both values are
 * read and written by name through the base GetValue and SetValue, and both are nullable or
 * reference types.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    public class TranslationStaticPage : Base
    {
        public TranslationStaticPage(IDBDBase DBDBase) : base(DBDBase) { }

        #region StaticPageID

        public long? StaticPageID
        {
            get { return GetValue<long?>("StaticPageID"); }
            set { SetValue("StaticPageID", value); }
        }

        #endregion StaticPageID        

        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue("ISO639_3", value); }
        }
    }
}
