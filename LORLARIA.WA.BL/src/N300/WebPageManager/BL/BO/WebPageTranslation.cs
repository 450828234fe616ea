/*
 * Carries a web page ID, an ISO 639-3 language code and a translation ID, each read and written by
 * key through the base class's GetValue/SetValue store; the WebPageTranslation data-access queries
 * return lists or single instances of this object.
 */
using System;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    public class WebPageTranslation : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public WebPageTranslation(IDBDBase DBDBase) : base(DBDBase) { }

        public Int64? WebPageID { get { return GetValue<Int64?>("WebPageID"); } set { SetValue<Int64?>("WebPageID", value); } }
        public String ISO639_3 { get { return GetValue<String>("ISO639_3"); } set { SetValue<String>("ISO639_3", value); } }
        public Int64? WebPageTranslationID { get { return GetValue<Int64?>("WebPageTranslationID"); } set { SetValue<Int64?>("WebPageTranslationID", value); } }
    }
}
