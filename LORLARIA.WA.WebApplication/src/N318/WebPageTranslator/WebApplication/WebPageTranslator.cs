/*
 * Writes the current page's translations into the page XML as a WebPageList of WebPage elements.
 * BLWebPageManager lazily creates a single manager from Environment, and Load uses it to restore
 * the translation records for WebPageEngine.WebPage. For each record, the target page and then its
 * web site are restored through the engine's cache before the URL is built. Records whose target
 * page cannot be restored are left out.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;

namespace LORLARIA.WA.N318.WebPageTranslator.WebApplication
{
    /// <summary>
    /// Lists the translations of the current page with language code, URL and title.
    /// </summary>
    public class WebPageTranslator : WebPageComponent
    {
        public WebPageTranslator(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #region Load XML Functions



        #endregion
        #region IWebPageComponent Member
        /// <summary>
        /// Takes the client ID from the page engine.
        /// </summary>
        public override long ClientID
        {
            get { return WebPageEngine.ClientID; }
        }

        public override bool Save()
        {
            return true;
        }

        /// <summary>
        /// Creates the manager from Environment on first access and returns the same instance
        /// afterwards.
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

        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;


        public override void Load()
        {
            // Translations are looked up for the page currently being rendered by the engine.
            List<N300.WebPageManager.BL.BO.WebPageTranslation> oWebPageTranslationList = BLWebPageManager.WebPageTranslation.Restore(WebPageEngine.WebPage);

            // A null or empty list writes no WebPageList element.
            if (oWebPageTranslationList != null && oWebPageTranslationList.Count > 0)
            {
                XML.Element.Start("WebPageList");
                Gemini.Core.BL.Interface.BO.IWebPage oWebPage;
                foreach (N300.WebPageManager.BL.BO.WebPageTranslation oWebPageTranslation in oWebPageTranslationList)
                {
                    // Translations whose target page cannot be restored are skipped silently.
                    oWebPage = WebPageEngine.CaschRestoreWebPage(oWebPageTranslation.WebPageTranslationID);
                    if (oWebPage != null)
                    {
                        // Loads the target page's site before GetURL runs, as the translation may
                        // belong to another site.
                        WebPageEngine.CaschRestoreWebSite(oWebPage.WebSiteID);
                        XML.Element.Start("WebPage");
                        XML.Element.Add("ISO639_3", oWebPageTranslation.ISO639_3);
                        // This is the translation record's WebPageID, while URL and Title come
                        // from the page restored by WebPageTranslationID.
                        XML.Element.Add("WebPageID", oWebPageTranslation.WebPageID);
                        XML.Element.Add("URL", WebPageEngine.GetURL(oWebPage));
                        XML.Element.Add("Title", oWebPage.Title);
                        XML.Element.End();
                    }
                }
                // If no target page could be restored, the WebPageList element is still written,
                // but with no children.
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
