/*
 * Business object for a CSS header row, holding a website ID, the header text and flags. Each
 * property reads and writes the base object's value store under a fixed key. That key has to match
 * the property names registered by the CSSHeader table definition.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;


namespace LORLARIA.CM.N213.CSS.BL.BO
{
    #region CSSHeader

    public class CSSHeader : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Contructor

        public CSSHeader(IDBDBase DBDBase) : 
            base(DBDBase)
        {
        }

        #endregion

        #region Property

        public long? WebSiteID
        {
            get { return GetValue<long?>("WebSiteID"); }
            set { SetValue<long?>("WebSiteID", value); }
        }

        public string Header
        {
            get { return GetValue<string>("Header"); }
            set { SetValue<string>("Header", value); }
        }

        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }

        #endregion
    }

    #endregion
}
