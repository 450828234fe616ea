/*
 * Represents one web-page visit row as a business object with two nullable columns, the page ID
 * and an integer Flags value. Both are stored through the base class, keyed by column name.
 */
using Gemini.Core.BL.Interface.DBD;
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DAL;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    /// <summary>
    /// Business Object - one row from table "PIWA300_WebPageVisit"
    /// </summary>
    public class WebPageVisit : Base
    {
        public WebPageVisit(IDBDBase DBDBase)
            : base(DBDBase)
        { }
        public Nullable<Int64> WebPageID
        {
            get { return GetValue<Nullable<Int64>>("WebPageID"); }
            set { SetValue<Nullable<Int64>>("WebPageID", value); }
        }
        public Nullable<Int32> Flags
        {
            get { return GetValue<Nullable<Int32>>("Flags"); }
            set { SetValue<Nullable<Int32>>("Flags", value); }
        }
    }
}
