/*
 * Dialog that gathers a title, URL and language for a new web page and creates that page under the
 * site, template and parent passed to Initialize. Initialize must run before the dialog is shown:
 * it sets up the base environment, fills the language list and stores the context objects. While
 * the user types a title, it is copied into the URL box until that box first gets focus. OK checks
 * the fields and closes with DialogResult.OK only when all checks pass. The caller then reads
 * NewWebPage, which builds the page through the BL manager on first read and caches it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    public partial class FNewWebPage : FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Created lazily by BLMenager from base.Environment, so it must not be touched before
        /// Initialize has set the environment.
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blMenager;
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite _WebSite;
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate _WebPageTemplate;
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage _WebPageParent;
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage _WebPage;
        /// <summary>
        /// While true, every title edit overwrites the URL box; it turns false for good once the
        /// URL box gets focus.
        /// </summary>
        private bool _isURLRewrite = true;
        //==============================================================
        protected LORLARIA.WA.N300.WebPageManager.BL.Manager BLMenager
        {
            get
            {
                // The manager is built once on first access and reused for validation and page
                // creation.
                if (_blMenager == null)
                {
                    _blMenager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(base.Environment);
                }
                return _blMenager;
            }
        }
        //--------------------------------------------------------------
        //--------------------------------------------------------------
        private string Title
        {
            get
            {
                return _textBoxWebPageTitle.Text;
            }
        }
        //--------------------------------------------------------------
        private string URL
        {
            get
            {
                // Empty text is returned unchanged; otherwise it is lowercased and normalized,
                // then given a leading "/" and the HTML extension if they are missing, e.g. a
                // normalized "news" becomes "/news" plus that extension.
                string URL = this._gTextBoxURL.Text;
                if (URL.Length > 0)
                {
                    URL = this._gTextBoxURL.Text.ToLower();
                    URL = Gemini.Utility.Normalize.URL(URL, Gemini.Dictionary.FileExtention.HTML);
                    if (!URL.StartsWith("/"))
                    {
                        URL = "/" + URL;
                    }
                    if (!URL.EndsWith(Gemini.Dictionary.FileExtention.HTML))
                    {
                        URL = URL + Gemini.Dictionary.FileExtention.HTML;
                    }
                }
                return URL;
            }
        }
        //--------------------------------------------------------------
        private Gemini.Core.BL.Interface.BO.ILanguageDescription LanguageDescription
        {
            get
            {
                return _comboBoxWebPageLanguage.GetSelectedObjectValue() as Gemini.Core.BL.Interface.BO.ILanguageDescription;
            }
        }
        //--------------------------------------------------------------
        //--------------------------------------------------------------
        public LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage NewWebPage
        {
            get
            {
                // The page is created only on the first read after Initialize supplied a site and
                // a template; later reads return the same object. It requires a selected language,
                // since its ISO639_3 code is passed to New.
                if (_WebPage == null && _WebSite != null && _WebPageTemplate != null)
                {
                    _WebPage = BLMenager.WebPage.New(_WebPageTemplate, _WebSite, _WebPageParent, this.LanguageDescription.ISO639_3, Title, URL);
                    // Components are filled in right after creation, before the cached page is
                    // handed to the caller.
                    BLMenager.WebPage.UpdateWebPageComponents(_WebPage);
                }
                return _WebPage;
            }
        }
        //==============================================================
        //==============================================================
        public FNewWebPage()
            : base()
        {
            InitializeComponent();

            // Focus on the URL box, even by tabbing through it, stops the title-to-URL mirroring.
            _gTextBoxURL.GotFocus += new EventHandler(TextBoxURL_GotFocus);
            _textBoxWebPageTitle.TextChanged += new EventHandler(TextBoxWebPageTitle_TextChanged);

        }
        //==============================================================
        private void TextBoxWebPageTitle_TextChanged(object sender, EventArgs e)
        {
            if (_isURLRewrite)
            {
                // The raw title is copied here; lowercasing and normalization happen only when the
                // URL property is read.
                _gTextBoxURL.Text = _textBoxWebPageTitle.Text;
            }
        }
        //--------------------------------------------------------------
        private void TextBoxURL_GotFocus(object sender, EventArgs e)
        {
            _isURLRewrite = false;
        }
        //==============================================================
        //==============================================================
        public void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate WebPageTemplate, LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite WebSite, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage WebPageParent)
        {
            // Must run before the combo setup, which reads base.Environment.
            base.Initialize(ParentPlugIn, Environment);

            InitializeLanguageComboBox();

            #region Ustawienie inicjalne pól
            //==========================================================
            _WebSite = WebSite;
            _WebPageParent = WebPageParent;
            _WebPageTemplate = WebPageTemplate;
            //==========================================================
            #endregion
        }
        //==============================================================
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // ErrorText is cleared first so errors from an earlier click do not linger, and every
            // failed check adds to Messages so all problems are shown at once.
            bool valid = true;
            _gTextBoxURL.ErrorText = null;
            _textBoxWebPageTitle.ErrorText = null;

            List<string> Messages = new List<string>();

            if (String.IsNullOrEmpty(_textBoxWebPageTitle.Text))
            {
                valid = false;
                _textBoxWebPageTitle.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._labelWebPageTitle.PlainText);
                Messages.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._labelWebPageTitle.PlainText));
            }

            // Emptiness is tested on the raw text, while the uniqueness check and the
            // 100-character limit use the normalized URL, which includes the leading "/" and the
            // extension.
            if (String.IsNullOrEmpty(_gTextBoxURL.Text))
            {
                valid = false;
                _gTextBoxURL.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelNewWebPageURL.PlainText);
                Messages.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelNewWebPageURL.PlainText));
            }
            else if (BLMenager.WebPage.IsValidURL(_WebSite, URL))
            {
                if (URL.Length > 100)
                {
                    valid = false;
                    _gTextBoxURL.ErrorText = LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Text.URLToLong.Value;
                    Messages.Add(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Text.URLToLong.Value);
                }
            }
            else
            {
                valid = false;
                _gTextBoxURL.ErrorText = String.Format(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Text.URLAlredyUsed.Value, URL);
                Messages.Add(String.Format(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Text.URLAlredyUsed.Value, URL));
            }


            if (valid)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // None keeps the form open so the user can fix the fields after reading the
                // message box.
                this.DialogResult = DialogResult.None;

                FM.N000.Base.WinForms.Controls.FDefaultMessage MessageForm = new FM.N000.Base.WinForms.Controls.FDefaultMessage();
                MessageForm.SetMessage = Messages;
                MessageForm.ShowDialog();
            }
        }
        //--------------------------------------------------------------
        private void InitializeLanguageComboBox()
        {
            FM.N000.Base.WinForms.Language.Utils.InitializeLanguageComboBox(base.Environment, this._comboBoxWebPageLanguage);
            // With fewer than two configured languages the selector is hidden; with exactly one,
            // it is preselected so NewWebPage still gets a language, and with none nothing is
            // selected.
            if (base.Environment.LanguageConfig.Count < 2)
            {
                this._comboBoxWebPageLanguage.Visible = false;
                this._labelWebPageLanguage.Visible = false;
                if (base.Environment.LanguageConfig.Count > 0)
                {
                    _comboBoxWebPageLanguage.ItemIndex = 0;
                }
            }
        }

    }
}
