using System;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    /// <summary>
    /// Business Object pro objekty z tabulky: PIWA300_WebSite_WebPageTemplate
    /// </summary>
    public class WebSite_WebPageTemplate : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="DBDBase">DBD předek.</param>
        public WebSite_WebPageTemplate(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) :
            base(DBDBase) { }

        #region Fields
        /// <summary>
        /// WebSiteID
        /// </summary>
        public long? WebSiteID
        {
            // Null means the link row has no website assigned yet.
            get { return base.GetValue<long?>("WebSiteID"); }
            set { base.SetValue("WebSiteID", value); }
        }
        /// <summary>
        /// WebPageTemplateID
        /// </summary>
        public long? WebPageTemplateID
        {
            // Together with WebSiteID this forms one site-to-template assignment.
            get { return base.GetValue<long?>("WebPageTemplateID"); }
            set { base.SetValue("WebPageTemplateID", value); }
        }
        #endregion
    }    
}
