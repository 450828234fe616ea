/*
 * Business object with menu entry values: a page ID, a set ID, a validity window, a weight, a
 * target page ID and a target URL. Each is read and written by name through Base's GetValue and
 * SetValue.
 */
using System;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N311.MenuSet.BL.BO
{
    public class MenuWebPage : Base
    {
        public MenuWebPage(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            :base(DBDBase)
        {
        }

        public Int64? WebPageBID
        {
            get { return GetValue<Int64?>("WebPageBID"); }
            set { SetValue<Int64?>("WebPageBID", value); }
        }
        public Int64? MenuWebPageSetID
        {
            get { return GetValue<Int64?>("MenuWebPageSetID"); }
            set { SetValue<Int64?>("MenuWebPageSetID", value); }
        }
        /// <summary>
        /// Both validity bounds are nullable, and nothing here checks that the start comes before
        /// the end.
        /// </summary>
        public DateTime? ValidDateStart
        {
            get { return GetValue<DateTime?>("ValidDateStart"); }
            set { SetValue<DateTime?>("ValidDateStart", value); }
        }
        public DateTime? ValidDateEnd
        {
            get { return GetValue<DateTime?>("ValidDateEnd"); }
            set { SetValue<DateTime?>("ValidDateEnd", value); }
        }
        /// <summary>
        /// Weight is Int32? here, while the WebPage business object stores its Weight as Int64?.
        /// </summary>
        public Int32? Weight
        {
            get { return GetValue<Int32?>("Weight"); }
            set { SetValue<Int32?>("Weight", value); }
        }
        public Int64? TargetWebPageBID
        {
            get { return GetValue<Int64?>("TargetWebPageBID"); }
            set { SetValue<Int64?>("TargetWebPageBID", value); }
        }
        /// <summary>
        /// TargetURL and TargetWebPageBID are separate values; neither setter touches the other.
        /// </summary>
        public String TargetURL
        {
            get { return GetValue<String>("TargetURL"); }
            set { SetValue<String>("TargetURL", value); }
        }
    }
}
