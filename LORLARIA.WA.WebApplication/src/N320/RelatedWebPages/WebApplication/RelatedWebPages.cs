/*
 * Writes the pages related to the current page, together with a heading title, into the page XML.
 * Load first reads the optional "Top" and "Title" template parameters. It then restores the
 * related pages through a lazily created manager. It writes a Title element, followed by a
 * WebPages list in which each page gets its URL from the page engine and its own title. Unlike the
 * rotator and translator components, this one takes ClientID from the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using WebPageComponent = Gemini.Core.WebApplication.Base.WebPageComponent;
using WebPage = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;

namespace LORLARIA.WA.N320.RelatedWebPages.WebApplication
{
    /// <summary>
    /// Lists pages related to the current page under a title taken from the template.
    /// </summary>
    public class RelatedWebPages : WebPageComponent
    {
        /// <summary>
        /// Backing field for BLWebPageManager: null until first read, then reused.
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;

        /// <summary>
        /// Creates the manager from Environment on first access, so ClientID and Load share one
        /// instance.
        /// </summary>
        protected LORLARIA.WA.N300.WebPageManager.BL.Manager BLWebPageManager
        {
            get
            {
                if (_blWebPageManager == null)
                {
                    _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                }

                return _blWebPageManager;
            }
        }

        private const int DEFAULT_TOP = 20;
        private const string TOP_ATTRIBUTE = "Top";
        private const string TITLE_ATTRIBUTE = "Title";

        public RelatedWebPages(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #region IWebPageComponent Member
        /// <summary>
        /// Reading ClientID creates the manager if Load has not done so yet.
        /// </summary>
        public override long ClientID
        {
            get { return BLWebPageManager.ClientID; }
        }

        public override bool Save()
        {
            return true;
        }

        public override void Load()
        {
            // Stays empty unless the template supplies a "Title" parameter.
            string Title = string.Empty;
            int Top;
            if (TemplateParam.Contains(TOP_ATTRIBUTE))
            {
                // Top is parsed, so a non-numeric value throws, but it does not limit the list
                // below.
                Top = int.Parse(TemplateParam[TOP_ATTRIBUTE].Value);
            }
            if (TemplateParam.Contains(TITLE_ATTRIBUTE))
            {
                Title = TemplateParam[TITLE_ATTRIBUTE].Value;
            }
            // Related pages are restored for the page the engine is currently rendering.
            List<WebPage> WebPageList = BLWebPageManager.WebPage.RestoreRelatedWebPages(WebPageEngine.WebPage);
            // Title is written even when there are no related pages, and is empty if the template
            // sets none.
            XML.Element.Add(TITLE_ATTRIBUTE, Title);
            // An empty list writes no WebPages element, but the Title element above is still
            // present.
            if (WebPageList.Count > 0)
            {
                XML.Element.Start("WebPages");
                // Pages are written in the order returned, each emitted with no further restore or
                // filtering.
                foreach (N300.WebPageManager.BL.BO.WebPage WebPage in WebPageList)
                {
                    XML.Element.Start("WebPage");
                    // The URL comes from the page engine for each related page.
                    XML.Element.Add("URL", WebPageEngine.GetURL(WebPage));
                    // The TITLE_ATTRIBUTE constant serves both as the template key and as the
                    // element name, so the heading and each page's title are both written as
                    // "Title".
                    XML.Element.Add(TITLE_ATTRIBUTE, WebPage.Title);
                    XML.Element.End();
                }
                XML.Element.End();
            }
        }

        #endregion


        #region IWebPageComponent Member


        public override bool IsValid
        {

            get { return true; }
        }

        #endregion
        #region IWebPageComponent Member


        /// <summary>
        /// This component recognises no parameter keys.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        /// <summary>
        /// Returns null for every key and ignores Params.
        /// </summary>
        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        #endregion
    }

}
