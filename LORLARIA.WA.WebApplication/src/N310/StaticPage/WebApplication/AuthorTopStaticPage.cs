/*
 * Web page component that reads the Top and Title template parameters and writes a titled WebPages
 * list giving each page's URL, title and creation date. Load does nothing unless BOStaticPage is
 * set, and the list XML is written only when resultWebPage holds at least one page. Both
 * business-logic objects are created lazily from Environment on first access and then kept. Save
 * and IsValid return true, and the parameter-key members report no keys.
 */
using System;
using System.Collections.Generic;
using LORLARIA.WA.N310.StaticPage.BL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using static Gemini.Utility.Normalize;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using Gemini.Core.BL.Types;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.BL;
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public class AuthorTopStaticPage : WebPageComponent
    {
        #region constants

        /// <summary>
        /// Value of top when the template has no Top parameter.
        /// </summary>
        const int DEFAULT_TOP = 20;

        /// <summary>
        /// Template parameter names. Title is also the XML element name for both the list heading
        /// and each page's title.
        /// </summary>
        const string TOP_ATTRIBUTE = "Top";
        const string TITLE_ATTRIBUTE = "Title";

        #endregion

        #region configuration variables

        #endregion

        #region class variables

        private global::LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage;
        private global::LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage _staticPage;
        private global::LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPage;

        #endregion

        #region Construct & destruction


        public AuthorTopStaticPage(global::Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam) { }
        #endregion

        #region Properties

        /// <summary>
        /// Created with the component's Environment on first access and reused after that, so every
        /// caller in one component shares one BL instance.
        /// </summary>
        protected global::LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                if (_blStaticPage == null)
                    _blStaticPage = new global::LORLARIA.WA.N310.StaticPage.BL.StaticPage(Environment);
                return _blStaticPage;
            }
        }

        /// <summary>
        /// Lazily created in the same way as BLStaticPage, with the same Environment.
        /// </summary>
        protected global::LORLARIA.WA.N300.WebPageManager.BL.Manager BLWebPage
        {
            get
            {
                if (_blWebPage == null)
                    _blWebPage = new global::LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                return _blWebPage;
            }
        }

        /// <summary>
        /// Hlavni toho plugu z databaze
        /// </summary>
        protected global::LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage BOStaticPage
        {
            // Load does nothing while this returns null.
            get
            {
                return _staticPage;
            }
        }
        #endregion

        #region BusinessLogicPlugIn Members

        public override long ClientID
        {
            // Reading ClientID creates the static-page BL if it does not exist yet.
            get { return this.BLStaticPage.ClientID; }
        }

        #endregion

        #region WebPageComponent Members

        public override bool Save()
        {
            // There is no editable state, so Save reports success without writing anything.
            return true;
        }

        public override void Load()
        {
            if (BOStaticPage != null)
            {
                // When the template leaves them out, top falls back to 20 and title to an empty
                // string.
                int top = DEFAULT_TOP;
                string title = string.Empty;

                // Vlastnost, jaka cast textu se do webu natahne
                if (this.TemplateParam.Contains(TOP_ATTRIBUTE))
                {
                    // int.Parse throws on non-numeric text. For example, Top="ten" fails, so a bad
                    // template value stops Load instead of falling back to DEFAULT_TOP.
                    top = int.Parse(this.TemplateParam[TOP_ATTRIBUTE].Value);
                }

                // Nadpis nad seznamem clanku v danem pluginu
                if (this.TemplateParam.Contains(TITLE_ATTRIBUTE))
                {
                    title = this.TemplateParam[TITLE_ATTRIBUTE].Value;
                }

                //pokud se jedna o preview nebol plugin nema na aktualni datum zadny vztah , bude se datum menit s kazdyd 
                DateTime? searchDate = DateTime.Now;

	            List<global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> resultWebPage = new List<global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>();
                List<global::LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage> staticPages = null;
                do
                {
                    staticPages = new List<global::LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage>();
                    foreach (global::LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage staticPage in staticPages)
                    {
                        DateTime? date = staticPage.PublishedDate;
                    }
                } while (resultWebPage.Count < top && staticPages.Count > 0);

                // An empty result emits nothing, so the template gets neither a Title nor a
                // WebPages element.
                if (resultWebPage.Count > 0)
                {
                    // The list heading Title is a sibling of WebPages, not a child of it.
                    XML.Element.Add(TITLE_ATTRIBUTE, title);
                    XML.Element.Start("WebPages");
                    foreach (global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage webPage in resultWebPage)
                    {
                        XML.Element.Start("WebPage");
                        XML.Element.Add("URL", WebPageEngine.GetURL(webPage));
                        XML.Element.Add(TITLE_ATTRIBUTE, webPage.Title);
                        // Date is the page extension's CreateDate, formatted as date and time.
                        XML.Element.Add("Date", webPage.Extension.CreateDate, Gemini.Utility.Normalize.DateTimeFormatType.DateAndTime);
                        XML.Element.End();
                    }
                    XML.Element.End();
                }
            }
        }

        public override bool IsValid
        {
            get { return true; }
        }

        #endregion

        #region BusinessLogicPlugIn Members

        #endregion

        #region BasePlugIn Members

        /// <summary>
        /// No parameter keys are recognised. GetParamKey also returns null for any key.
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
