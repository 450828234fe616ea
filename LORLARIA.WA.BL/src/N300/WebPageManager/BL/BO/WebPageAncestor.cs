using System;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    /// <summary>
    /// Business Object pro objekty z tabulky: PIWA300_WebPageAncestor
    /// </summary>
    public class WebPageAncestor : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="DBDBase">DBD předek.</param>
        public WebPageAncestor(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) :
            base(DBDBase) { }

        #region Fields
        /// <summary>
        /// WebPageID
        /// </summary>
        public long? WebPageID
        {
            // The page whose ancestry this row records.
            get { return base.GetValue<long?>("WebPageID"); }
            set { base.SetValue("WebPageID", value); }
        }
        /// <summary>
        /// WebPageAncestorID
        /// </summary>
        public long? WebPageAncestorID
        {
            // One ancestor of WebPageID; a page with several ancestors has one row per ancestor.
            get { return base.GetValue<long?>("WebPageAncestorID"); }
            set { base.SetValue("WebPageAncestorID", value); }
        }
        #endregion
    }    
}
