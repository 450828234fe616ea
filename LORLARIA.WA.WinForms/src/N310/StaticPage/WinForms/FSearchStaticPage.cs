/*
 * Edits a static page search-criteria object in a dialog. Assigning Search stores it in _search
 * and immediately fills each input and its paired checkbox through the Load helpers. OK writes the
 * controls back into that same object through the Save helpers and closes with DialogResult.OK;
 * Cancel closes without writing anything. Author and static page business objects are created on
 * first use from Environment and supply the author list and the status labels. The caller sets
 * Search after construction and reads it back once the dialog returns OK.
 */
namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    #region

    using LORLARIA.FM.N000.Base.WinForms.Controls;
    using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;

    #endregion

    /// <summary>
    /// Tworzy nowy interfejs umożliwający <u>wyszukiwanie</u>.
    /// </summary>
    public partial class FSearchStaticPage : FSearchTemplate
    {
        /// <summary>
        /// "Zmienna" przechowująca instancję klasy BL.BO.StaticPageView.Search
        /// </summary>
        public BL.BO.StaticPageView.Search Search
        {
            set
            {
                // The value must be stored before LoadSearch runs, because LoadSearch reads it
                // back through the getter.
                _search = value;

                LoadSearch();
            }

            get
            {
                return (BL.BO.StaticPageView.Search)_search;
            }
        }

        /// <summary>
        /// Tworzy nowy widok umożliwający wyszukiwanie
        /// </summary>
        public FSearchStaticPage()
        {
            InitializeComponent();

            // The Top choices are fixed here in the constructor, so they already exist when
            // LoadTop selects the saved value during LoadSearch.
            _gComboBoxTop.SetDataSourceStringList(new[] { "50", "100", "250", "500", "1000" });
        }

        /// <summary>
        /// Ładuje pola
        /// </summary>
        private void LoadSearch()
        {
            // When the value is null, a new Search is assigned through this same setter, so a
            // nested LoadSearch runs on the fresh object before this call continues.
            if (Search == null)
                Search = new Search();

            // Language and author must be loaded before the visibility checks at the end, which
            // depend on how many items these calls put into the combos.
            LoadLanguage(Search.ISO639_3, _gComboBoxLanguage, _gCheckBoxLanguage);
            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            LoadComboBox(Search.AuthorID, BLAuthor.Restore(), _gComboBoxAuthor, _gCheckBoxAuthor);
            LoadString(Search.Text, _gTextBoxText, _gCheckBoxTekst);
            LoadString(Search.Title, _gTextBoxTitle, _gCheckBoxTitle);
            LoadDateRange(Search.CreateDate, _gucDataRangeCreate, _gCheckBoxCreateDate);
            LoadDateRange(Search.EditDate, _gucDataRangeModyfi, _gCheckBoxEditDate);
            LoadDateRange(Search.PublishDate, _gucDataRangePublish, _gCheckBoxPublishDate);
            // Each status value is shown as a Translation built from the static page object's
            // name, the value's translation key, the value's name and "POL".
            LoadEnum<BL.BO.StaticPage.StatusType>(Search.StatusID, _gComboBoxStatus, _gCheckBoxStatus, s => new Gemini.Core.BL.Base.Translation(BStaticPage.Name, BL.Dictionary.TranslationKey.GetTranslationKeyStatus(s), s.ToString(), "POL"));

            LoadLong(Search.ID, _gTextBoxID, _gCheckBoxID);

            SetISO639_3Visibiliti();
            SetAuthorVisibiliti();
        }

        #region BL
        private FM.N004.Author.BL.Author _blAuthor;
        /// <summary>
        /// Obiekt biznesowy
        /// </summary>
        protected FM.N004.Author.BL.Author BLAuthor
        {
            get
            {
                // Created once and then reused, so Environment must be usable by the time Search
                // is first assigned.
                return _blAuthor ?? (_blAuthor = new FM.N004.Author.BL.Author(Environment));
            }
        }

        private BL.StaticPage _blStaticPage;
        /// <summary>
        /// Obiekt biznesowy
        /// </summary>
        protected BL.StaticPage BStaticPage
        {
            get
            {
                return _blStaticPage ?? (_blStaticPage = new BL.StaticPage(Environment));
            }
        }
        #endregion

        /// <summary>
        /// Zapisuje kryteria wyszukiwania
        /// </summary>
        private void SaveSearch()
        {
            // Each criterion is read from the same control and checkbox pair that LoadSearch
            // filled, so a new criterion needs a matching line in both methods.
            Search.CreateDate = SaveDateRange(_gucDataRangeCreate, _gCheckBoxCreateDate);
            Search.EditDate = SaveDateRange(_gucDataRangeModyfi, _gCheckBoxEditDate);
            Search.PublishDate = SaveDateRange(_gucDataRangePublish, _gCheckBoxPublishDate);
            Search.AuthorID = SaveComboBox(_gComboBoxAuthor, _gCheckBoxAuthor);
            Search.ISO639_3 = SaveLanguage(_gComboBoxLanguage, _gCheckBoxLanguage);
            Search.Text = SaveString(_gTextBoxText, _gCheckBoxTekst);
            Search.Title = SaveString(_gTextBoxTitle, _gCheckBoxTitle);

            Search.ID = SaveInteger(_gTextBoxID, _gCheckBoxID);
            Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.StatusID = SaveEnum<BL.BO.StaticPage.StatusType>(_gComboBoxStatus, _gCheckBoxStatus);
        }

        /// <summary>
        /// Ustawa widoczność pola ISO639_3
        /// </summary>
        private void SetISO639_3Visibiliti()
        {
            // The field stays visible only when there is a real choice. With 0 or 1 languages,
            // both the combo and its checkbox are hidden.
            if (_gComboBoxLanguage.ItemsCount > 1)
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
        /// Ustawa widoczność pola Author
        /// </summary>
        private void SetAuthorVisibiliti()
        {
            // Uses the same rule as languages: a single author, or none, hides the author filter.
            if (_gComboBoxAuthor.ItemsCount > 1)
            {
                _gComboBoxAuthor.Visible = true;
                _gCheckBoxAuthor.Visible = true;
            }
            else
            {
                _gComboBoxAuthor.Visible = false;
                _gCheckBoxAuthor.Visible = false;
            }
        }

        #region Zdarzenia

        private void ButtonCancell_Click(object sender, System.EventArgs e)
        {
            // Search is left untouched here, so the caller still holds the criteria it passed in.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // SaveSearch runs only on this path, before Close, so the caller reads the updated
            // criteria after an OK result.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            SaveSearch();
            Close();
        }
        #endregion
    }
}
