/*
 * Builds the XML for a folder page, made of the folder's own static content, a list of its child
 * folders and one page of its standard child pages. Load runs these three steps in that order, all
 * writing into the same XML element stack. PageView, PageSize and PageNumber are read once per
 * instance from component config and request parameters and cached in nullable fields.
 * LoadSubPages may then overwrite the cached size and number, so any later read of PageSize or
 * PageNumber sees the adjusted values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Types;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public class FolderPage : StaticPage
    {
        /// <summary>
        /// Cached paging values; null means not yet computed, and each property getter fills its
        /// own field on first access.
        /// </summary>
        private int? _pageView = null;
        private int? _pageSize = null;
        private int? _pageNumber = null;

        /// <summary>
        /// Defaults to 10 unless the component config has a PageView param, which short.Parse
        /// reads, so text that is not a number or lies outside the short range throws on first
        /// access.
        /// </summary>
        protected int PageView
        {
            get
            {
                if (!_pageView.HasValue)
                {
                    _pageView = 10;

                    if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("PageView"))
                    {
                        _pageView = short.Parse(Environment.WebPageComponentConfig[ComponentName].Params["PageView"].Value);
                    }
                }
                return _pageView.Value;
            }
        }

        /// <summary>
        /// Layers three sources, with each later one winning: default 25, then the PageSize config
        /// param, then the "ps" request parameter when it is positive. For example, config 50 with
        /// ps=0 gives 50, and ps=20 gives 20.
        /// </summary>
        protected int PageSize
        {
            get
            {
                if (!_pageSize.HasValue )
                {
                    _pageSize = 25;
                    if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("PageSize"))
                    {
                        _pageSize = short.Parse(Environment.WebPageComponentConfig[ComponentName].Params["PageSize"].Value);
                    }
                    int? RequestPageSize = Environment.GetRequestParamInt("ps");
                    if (RequestPageSize.HasValue && RequestPageSize.Value > 0)
                    {
                        _pageSize = RequestPageSize.Value;
                    }
                }
                return _pageSize.Value;
            }
        }


        /// <summary>
        /// Taken from the "pn" request parameter, or 1 when it is absent; this getter does not
        /// check its range.
        /// </summary>
        protected int PageNumber
        {
            get
            {
                if (!_pageNumber.HasValue)
                {
                    _pageNumber = Environment.GetRequestParamInt("pn") ?? 1;
                }
                return _pageNumber.Value;
            }
        }


        public FolderPage(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }

        #region Load XML Functions

        /// <summary>
        /// Adds a lead only when the page has an ILead component. The lead HTML is registered under
        /// a generated id, and only that id goes into the XML as LeadID.
        /// </summary>
        protected void LoadLead(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        {
            ILead Lead = WebPageEngine[WebPage].GetWebPageComponent<ILead>();
            if (Lead != null)
            {
                string HTMLCodeID = GetHTMLCodeID();
                XML.Element.Add("LeadID", HTMLCodeID);
                WebPageEngine.HTMLCode.Add(HTMLCodeID, Lead.Lead);
            }
        }

        protected void LoadLink(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        {

            XML.Element.Add("URL", WebPageEngine.GetURL(WebPage));
            XML.Element.Add("Title", WebPage.Title);
        }
        /// <summary>
        /// Empty hook that subclasses can override to add per-child elements inside each SubFolder
        /// or SubPage element.
        /// </summary>
        protected virtual void LoadAdditonalInformation(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        {
        }
        /// <summary>
        /// Lists the valid Folder children of the current page, ordered by Index, without paging;
        /// an empty list still writes an empty SubFolders element.
        /// </summary>
        protected virtual void LoadSubFolders()
        {
            List<Gemini.Core.BL.Interface.BO.IWebPage> oBasicWebPageList = WebPageEngine.RestoreValidChildList( WebPageEngine.WebPage, WebPageType.Folder, WebPageOrderByType.Index);
            XML.Element.Start("SubFolders");
            foreach (Gemini.Core.BL.Interface.BO.IWebPage oBasicWebPage in oBasicWebPageList)
            {
                XML.Element.Start("SubFolder");
                LoadLink(oBasicWebPage);
                LoadLead(oBasicWebPage);
                LoadAdditonalInformation(oBasicWebPage);
                XML.Element.End();
            }
            XML.Element.End();
        }
        protected virtual void LoadSubPages()
        {
            XML.Element.Start("SubPages");
            // Reading PageSize in the condition first forces its lazy load, so the assignment
            // below replaces the computed value. For example, with 7 standard pages and size 25,
            // the size becomes 7; with 0 pages, the size stays unchanged.
            int iStandardPageCount = WebPageEngine.CountValidChildren(WebPageEngine.WebSite, WebPageEngine.WebPage, WebPageType.Standard);
            if (iStandardPageCount > 0 && PageSize > iStandardPageCount)
            {
                _pageSize = iStandardPageCount;
            }
            // The returned page index replaces the cached page number, so the fetch below uses it
            // rather than the raw "pn" value.
            _pageNumber = Utils.PageIndex(XML, iStandardPageCount, PageSize, PageView, PageNumber);
            // Unlike the folder list, this list is paged and ordered by WebPageID.
            List<Gemini.Core.BL.Interface.BO.IWebPage> oBasicWebPageList = WebPageEngine.RestoreValidChildList(PageNumber, PageSize, WebPageEngine.WebSite, WebPageEngine.WebPage, WebPageType.Standard, WebPageOrderByType.WebPageID);
            foreach (Gemini.Core.BL.Interface.BO.IWebPage oBasicWebPage in oBasicWebPageList)
            {
                XML.Element.Start("SubPage");
                LoadLink(oBasicWebPage);
                LoadLead(oBasicWebPage);
                LoadAdditonalInformation(oBasicWebPage);
                XML.Element.End();
            }
            XML.Element.End();
        }

        private void LoadPagingInformation()
        {
        }


        #endregion

        /// <summary>
        /// Lazily created business object for this folder, also exposed to the base class through
        /// the BLStaticPage override.
        /// </summary>
        protected BL.FolderPage BLFolderPage
        {
            get
            {
                if (_blFolderPage == null)
                {
                    _blFolderPage = new BL.FolderPage(Environment);
                }

                return _blFolderPage;
            }
        }
        protected BL.FolderPage _blFolderPage;

        protected override BL.StaticPage BLStaticPage
        {
            get
            {
                return BLFolderPage;
            }
        }

        #region IWebPageComponent Member
        /// <summary>
        /// The order sets the XML layout: title and content first, then SubFolders, then SubPages.
        /// Any failure is logged with the project name and the domain plus URL, then thrown again.
        /// </summary>
        public override void Load()
        {
            try
            {
                LoadStandardXML();
                LoadSubFolders();
                LoadSubPages();
            }
            catch (Exception oException)
            {
                Gemini.Utility.Debug.Log(Environment.ProjectName, oException, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw oException;
            }
        }

        #endregion
    }
}
