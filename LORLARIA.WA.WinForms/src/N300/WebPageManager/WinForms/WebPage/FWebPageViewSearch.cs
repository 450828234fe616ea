/*
 * Lets the user choose which page search criteria apply and with what values, each criterion being
 * a check box paired with an editor. Assigning Search stores the object in the inherited field and
 * calls LoadSearch, which copies every criterion into its control pair through the base class
 * helpers and then decides whether the language pair is shown. The search button writes the
 * controls back into the same Search object through SaveSearch before closing with OK. Cancel
 * closes without saving, so the caller's object keeps the values it was loaded with.
 */
using System;
using System.Windows.Forms;
using LORLARIA.WA.N300.WebPageManager.BL;
using static LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    /// <summary>
    /// Formularz do definiowania parametrów wyszukiwania obiektów typu "strona".
    /// </summary>
    public partial class FWebPageViewSearch : FM.N000.Base.WinForms.Controls.FSearchTemplate
    {
        /// <summary>
        /// Menadżer logiki biznesowej stron.
        /// </summary>
        private Manager _blManager;

        /// <summary>
        /// Konstruktor formularza.
        /// </summary>
        public FWebPageViewSearch()
        {
            InitializeComponent();
            // The Top list is filled here, before any Search can be assigned, so the choices are
            // in place when LoadSearch calls LoadTop.
            _gComboBoxTop.SetDataSourceStringList(new [] { "50", "100", "250", "500", "1000" });
        }

        /// <summary>
        /// Menadżer logiki biznesowej stron.
        /// </summary>
        protected Manager BLManager
        {
            // Created lazily with the inherited Environment on first use, then reused for every
            // later load.
            get { return _blManager ?? (_blManager = new Manager(Environment)); }
        }

        /// <summary>
        /// Parametry wyszukiwania.
        /// </summary>
        public Search Search
        {
            get { return (Search) _search; }
            set
            {
                _search = value;
                LoadSearch();
            }
        }

        /// <summary>
        /// Metoda ładuje parametry wyszukiwania do kontrolek formularza.
        /// </summary>
        private void LoadSearch()
        {
            // Assigning through the property re-enters LoadSearch with the new empty Search, so
            // after that inner call returns, the loads below run a second time on the same object.
            if (Search == null) Search = new Search();
            LoadLanguage(Search.ISO639_3, _gComboBoxLanguage, _gCheckBoxLanguage);
            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            // Page type choices are fetched again from the template manager on every load.
            LoadComboBox(Search.WebPageTemplateID, BLManager.WebPageTemplate.Restore(), _gComboBoxWebPageType,
                         _gCheckBoxWebPageType);
            LoadString(Search.Title, _gTextBoxTitle, _gCheckBoxTitle);
            LoadString(Search.URL, _gTextBoxURL, _gCheckBoxURL);
            LoadDateRange(Search.CreateDate, _gucDataRangeCreate, _gCheckBoxCreateDate);
            LoadDateRange(Search.EditDate, _gucDataRangeModyfi, _gCheckBoxEditDate);
            LoadLong(Search.ID, _gTextBoxID, _gCheckBoxID);
            SetISO639_3Visibiliti();
        }

        /// <summary>
        /// Metoda zapisuje wprowadzone przez użytkownika parametry wyszukiwania.
        /// </summary>
        private void SaveSearch()
        {
            Search.CreateDate = SaveDateRange(_gucDataRangeCreate, _gCheckBoxCreateDate);
            Search.EditDate = SaveDateRange(_gucDataRangeModyfi, _gCheckBoxEditDate);
            Search.Title = SaveString(_gTextBoxTitle, _gCheckBoxTitle);
            Search.URL = SaveString(_gTextBoxURL, _gCheckBoxURL);
            Search.ID = SaveInteger(_gTextBoxID, _gCheckBoxID);
            Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.WebPageTemplateID = SaveComboBox(_gComboBoxWebPageType, _gCheckBoxWebPageType);
            // A read-only language is never overwritten from the language controls, which are
            // hidden in that case.
            if (!Search.ISO639_3_ReadOnly) Search.ISO639_3 = SaveLanguage(_gComboBoxLanguage, _gCheckBoxLanguage);   
        }

        /// <summary>
        /// Shows the language pair only when there is a real choice, that is more than one item and
        /// a language that is not read-only; otherwise both controls are hidden.
        /// </summary>
        private void SetISO639_3Visibiliti()
        {
            if (_gComboBoxLanguage.ItemsCount > 1 && !Search.ISO639_3_ReadOnly)
            {
                _gComboBoxLanguage.Visible = true;
                _gCheckBoxLanguage.Visible = true;
            }
            else
            {
                _gComboBoxLanguage.Visible = false;
                _gCheckBoxLanguage.Visible = false;
            }
        }

        /// <summary>
        /// Obsługa zdarzenia Click kontrolki _gButtonCancell.
        /// </summary>
        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Obsługa zdarzenia Click kontrolki _gButtonOK.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The result is set before saving and closing, so the caller sees OK once the dialog
            // returns.
            DialogResult = DialogResult.OK;
            SaveSearch();
            Close();
        }
    }
}
