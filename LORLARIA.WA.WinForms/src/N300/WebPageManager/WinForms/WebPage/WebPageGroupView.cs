/*
 * Wraps an account group as a row tied to one web page, showing the group's name and whether the
 * page is enabled for it. The page-to-group link record is read from the manager only when it is
 * first needed. If none is stored, a new link is built with both IDs and marked disabled. Setting
 * IsEnabled writes the flag and saves the link at once.
 */
using System;

using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using static LORLARIA.WA.N300.WebPageManager.BL.Dictionary;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    public class WebPageGroupView : BaseView<LORLARIA.FM.N001.Account.BL.BO.Group, LORLARIA.WA.N300.WebPageManager.BL.Manager>
    {
        private BL.BO.WebPage _webPage = null;
        private BL.BO.WebPage_Group _webPage_Group = null;
        protected BL.BO.WebPage_Group WebPage_Group
        {
            get
            {
                // Loads only once, and only when a page was given; with a null page this returns
                // null.
                if (WebPage != null && _webPage_Group == null)
                {
                    _webPage_Group = ParrentBL.WebPageGroup.Restore(WebPage, Source);
                    if (_webPage_Group == null)
                    {
                        //Brak powiązania pomiędzy polorkową a grupa
                        _webPage_Group = ParrentBL.WebPageGroup.New();
                        _webPage_Group.GroupID = Source.ID;
                        _webPage_Group.WebPageID = WebPage.ID;
                        // A new link is not saved here; it is stored the first time IsEnabled is
                        // assigned.
                        _webPage_Group.IsEnabled = false;
                    }
                }
                return _webPage_Group;
            }
        }

        public WebPageGroupView(LORLARIA.FM.N001.Account.BL.BO.Group Group, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage WebPage) : base(Group)
        {
            _webPage = WebPage;
        }

        public String Name
        {
            get 
            {
                return Source.Name;
            }
        }

        public Boolean IsEnabled
        {
            get
            {
                // A stored null flag reads as false.
                return WebPage_Group.IsEnabled ?? false;
            }
            set
            {
                WebPage_Group.IsEnabled = value;
                // Each assignment saves straight away, so changing many rows makes one save per
                // change.
                ParrentBL.WebPageGroup.Save(WebPage_Group);
            }
        }

        public BL.BO.WebPage WebPage
        {
            get
            {
                return _webPage;
            }
        }
    }
}
