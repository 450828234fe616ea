/*
 * Holds a link between two static pages as a business object. StaticPageID and RelatedStaticPageID
 * are nullable longs kept in the base object's value store under their own property names.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    public class RelatedStaticPage : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public RelatedStaticPage(IDBDBase DBDBase)
            : base(DBDBase)
        { }

        public long? StaticPageID 
        {
            get
            {
                return GetValue<long?>("StaticPageID");
            }
            set
            {
                SetValue<long?>("StaticPageID", value);
            }
        }

        public long? RelatedStaticPageID
        {
            get
            {
                return GetValue<long?>("RelatedStaticPageID");
            }
            set
            {
                SetValue<long?>("RelatedStaticPageID", value);
            }
        }
    }
}
