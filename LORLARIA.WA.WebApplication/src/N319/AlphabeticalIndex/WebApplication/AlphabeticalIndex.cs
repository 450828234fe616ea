/*
 * For a page that has a parent, writes the current page's title, then restores the parent from the
 * engine's page cache and lists the pages the business object returns for it, each with URL and
 * title. The business object is built once in the constructor. Load checks IsValid first, so root
 * pages produce no output.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N319.AlphabeticalIndex.BL;
using WebPageComponent = Gemini.Core.WebApplication.Base.WebPageComponent;
using WebPage = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;

namespace LORLARIA.WA.N319.AlphabeticalIndex.WebApplication
{
    /// <summary>
    /// Lists pages returned for the current page's parent, headed by the current page's title.
    /// </summary>
    public class AlphabeticalIndex : WebPageComponent
    {
        /// <summary>
        /// Set once in the constructor and reused by every Load.
        /// </summary>
        private BL.AlphabeticalIndex _blAlphabeticalIndex;

        public AlphabeticalIndex(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
            _blAlphabeticalIndex = new BL.AlphabeticalIndex(Environment);
        }
        #region IWebPageComponent Member
        /// <summary>
        /// Taken from the page engine, not from the business object.
        /// </summary>
        public override long ClientID
        {
            get { return WebPageEngine.ClientID; }
        }

        public override bool Save()
        {
            return true;
        }


        public override void Load()
        {
            // A root page has no parent, so nothing is written.
            if (!IsValid)
            {
                return;
            }
            // The heading is the current page's title, not the parent's title.
            XML.Element.Add("WebPageTitle", WebPageEngine.WebPage.Title); 
            // The as-cast yields null when the cached page is not an N300 WebPage.
            WebPage WebPageParent = WebPageEngine.CaschRestoreWebPage(WebPageEngine.WebPage.WebPageParentID) as WebPage;
            // Pages are written in the order they are returned; nothing is sorted here.
            List<WebPage> WebPageList = _blAlphabeticalIndex.RestoreValidWebPage(WebPageParent);
            // With an empty list only WebPageTitle is written.
            if (WebPageList.Count>0)
            {
                XML.Element.Start("WebPages");
                foreach (N300.WebPageManager.BL.BO.WebPage oWebPage in WebPageList)
                {
                    XML.Element.Start("WebPage");
                    XML.Element.Add("URL", WebPageEngine.GetURL(oWebPage));
                    XML.Element.Add("Title", oWebPage.Title);
                    XML.Element.End();
                }
                XML.Element.End();
            }
        }

        #endregion

        #region IWebPageComponent Member

        /// <summary>
        /// Valid only for pages that have a parent.
        /// </summary>
        public override bool IsValid
        {

            get
            {
                // A page with no parent ID is a root page.
                if (WebPageEngine.WebPage.WebPageParentID == null)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

        #region IWebPageComponent Member


        /// <summary>
        /// No parameter keys are exposed, so GetParamKey always returns null.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        #endregion
    }

}
