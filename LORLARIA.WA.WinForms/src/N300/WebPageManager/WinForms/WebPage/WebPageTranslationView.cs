/*
 * Row object linking a source web page to its translation in one language. The constructor looks
 * up an existing translation through ParrentBL, so ParrentBL must be assigned before any instance
 * is built. CreateTranslation and RemoveTranslation change the link through the same business
 * layer and keep the cached title in step.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    using WebPage = global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;

    public class WebPageTranslationView : BaseView<WebPage, global::LORLARIA.WA.N300.WebPageManager.BL.Manager>
    {
        #region Private Fields

        /// <summary>
        /// _webPage_A is the fixed source page; _webPage_B is the translation and is null while
        /// none exists.
        /// </summary>
        private WebPage _webPage_A;
        private WebPage _webPage_B;
        private Gemini.Configuration.XML.BL.BO.LanguageDescription _languageDescription;

        #endregion

        #region Constructors

        public WebPageTranslationView(WebPage WebPage, Gemini.Configuration.XML.BL.BO.LanguageDescription LanguageDescription)
            : base(WebPage)
        {
            this._webPage_A = WebPage;
            this._languageDescription = LanguageDescription;
            // Looked up by the ISO 639-3 code; a null result means there is no translation yet, so
            // the title stays empty.
            this._webPage_B = (WebPage)ParrentBL.WebPageTranslation.Restore(this._webPage_A, this._languageDescription.ISO639_3);
            if (this._webPage_B != null)
                this._webPageTranslationTitle = this._webPage_B.Title;
        }

        #endregion

        #region Public Propertyes

        public string Language
        {
            get
            {
                return this._languageDescription.Name;
            }
        }
        public Gemini.Configuration.XML.BL.BO.LanguageDescription LanguageDescription
        {
            get
            {
                return this._languageDescription;
            }
        }
        private string _webPageTranslationTitle = string.Empty;
        /// <summary>
        /// Falls back to "Title (ID)" only when a translation exists but the cached title is empty,
        /// so an empty Title with ID 42 gives " (42)". With no translation, it returns an empty
        /// string.
        /// </summary>
        public string WebPageTranslationTitle
        {
            get
            {
                if (this._webPage_B != null && string.IsNullOrEmpty(this._webPageTranslationTitle))
                {
                    this._webPageTranslationTitle = string.Format(
                        "{0} ({1})",
                        this._webPage_B.Title,
                        this._webPage_B.ID);
                }

                return this._webPageTranslationTitle;
            }
        }

        #endregion

        #region Public Methods

        public void CreateTranslation(WebPage WebPage)
        {
            // A null page, or one whose ISO639_3 differs from this row's language, is ignored
            // without notice.
            if (WebPage != null && WebPage.ISO639_3 == this._languageDescription.ISO639_3)
            {
                this._webPage_B = WebPage;
                ParrentBL.WebPageTranslation.Create(this._webPage_A, this._webPage_B);
                this._webPageTranslationTitle = WebPage.Title;
            }
        }

        public void RemoveTranslation()
        {
            // Does nothing when no translation is linked; otherwise it clears both the page and
            // the cached title.
            if (this._webPage_B != null)
            {
                ParrentBL.WebPageTranslation.Remove(this._webPage_A, this._webPage_B);
                this._webPage_B = null;
                this._webPageTranslationTitle = string.Empty;
            }
        }

        #endregion
    }
}
