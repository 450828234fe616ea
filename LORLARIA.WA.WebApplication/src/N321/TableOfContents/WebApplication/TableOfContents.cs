/*
 * Renders part of the site's page tree as nested XML for a page component. Load writes the current
 * page title and looks up the parent page. For each valid child of that parent, in position order,
 * it calls the recursive CrateXML, which writes the URL and title and then descends into that
 * page's own valid children. The component saves nothing, always reports itself valid and
 * recognises no parameter keys.
 */
using System.Collections.Generic;
using LORLARIA.WA.N300.WebPageManager.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.Types;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface.BO;
using WebPageComponent = Gemini.Core.WebApplication.Base.WebPageComponent;
using WebPage = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;

namespace LORLARIA.WA.N321.TableOfContents.WebApplication
{
    public class TableOfContents : WebPageComponent
    {
        #region [ConstructorRegion]

        public TableOfContents(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam){ }

        #endregion

        #region [BaseRegion]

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
            if (!IsValid)
                return;
            XML.Element.Add("WebPageTitle", WebPageEngine.WebPage.Title);
            // Starting from the parent's children puts the table at the current page's own level
            // rather than below it.
            WebPage WebPageParent =
                WebPageEngine.CaschRestoreWebPage(WebPageEngine.WebPage.WebPageParentID) as WebPage;

            List<IWebPage> WebPages = WebPageEngine.RestoreValidChildList(WebPageEngine.WebSite,
                WebPageParent, WebPageOrderByType.XPOS | WebPageOrderByType.YPOS);
            // Skipped when the list is empty, so no empty WebPages element is written. CrateXML
            // applies the same rule at each level.
            if (WebPages.Count > 0)
            {
                XML.Element.Start("WebPages");
                foreach (IWebPage WebPage in WebPages)
                    CrateXML(WebPage);
                XML.Element.End(); // WebPages
            }
        }
        /// <summary>
        /// Opens one page element and recurses into that page's valid children before closing it,
        /// so the XML nesting follows the page tree to its full depth.
        /// </summary>
        void CrateXML(IWebPage WebPage)
        {
            XML.Element.Start("WebPage");
            XML.Element.Add("URL", WebPageEngine.GetURL(WebPage));
            XML.Element.Add("Title", WebPage.Title);
            List<IWebPage> WebPages = WebPageEngine.RestoreValidChildList(WebPageEngine.WebSite,
                WebPage, WebPageOrderByType.YPOS | WebPageOrderByType.XPOS);
            if (WebPages.Count > 0)
            {
                XML.Element.Start("WebPages");
                foreach (IWebPage IWebPage in WebPages)
                    CrateXML(IWebPage);
                XML.Element.End();
            }
            XML.Element.End();
        }


        public override bool IsValid
        {
            get { return true; }
        }
        /// <summary>
        /// Returns false for every key, and GetParamKey likewise returns null for every key.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            switch (ParamKey)
            {   
                default:
                    return false;
            }
        }
        public override object GetParamKey(long ParamKey, params object[] Params)
        {

            switch (ParamKey)
            {
                default:
                    return null;
            }
        }
        #endregion

        /// <summary>
        /// Holds a title, URL and page with child entries sorted by string key. The constructor
        /// allocates the list, but a default instance leaves it null.
        /// </summary>
        struct IndexElement
        {
            public string Title;
            public string URL;
            public SortedList<string, IndexElement> IndexList;
            public WebPage WebPage;
            public IndexElement(string Title, string URL, WebPage WebPage)
            {
                this.Title = Title;
                this.URL = URL;
                this.WebPage = WebPage;
                this.IndexList = new SortedList<string, IndexElement>();
            }
        }
    }
    
}
