/*
 * A view business object over a web page record. Each property reads or writes a named value
 * through the base class's GetValue/SetValue store, so the name strings must match the names the
 * data layer loads. DisplayValue gives the title, or an empty string when the title is missing,
 * and ToString returns the same text.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO.View
{
    public class WebPage : Base
    {
        public WebPage(IDBDBase DBDBase)
            :
            base(DBDBase)
        {
        }

        public String Title
        {
            get { return GetValue<String>("Title"); }
            set { SetValue("Title", value); }
        }

        public Int64? WebSiteID
        {
            get { return GetValue<Int64?>("WebSiteID"); }
            set { SetValue("WebSiteID", value); }
        }

        public Int64? WebPageTemplateID
        {
            get { return GetValue<Int64?>("WebPageTemplateID"); }
            set { SetValue("WebPageTemplateID", value); }
        }

        public Int64? Popularity
        {
            get { return GetValue<Int64?>("Popularity"); }
            set { SetValue("Popularity", value); }
        }


        #region Base
        public override string DisplayValue
        {
            get 
            {
                // A null Title is turned into String.Empty, so DisplayValue and ToString never
                // return null.
                if (String.IsNullOrEmpty(Title))
                {
                    return String.Empty;
                }
                return Title; 
            }
        }

        public override string ToString()
        {
            return DisplayValue;
        }
        #endregion
    }
}
