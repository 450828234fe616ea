/*
 * Edits one TopWebPages business object inside a host window. On start it takes the object from
 * the window parameter, restores it by ID, or creates a new one through a name-and-capacity
 * dialog; if none of these yields an object it sets CancelShow and stops. It then loads the
 * template combo box, attaches the check box and button handlers, and creates a single-object data
 * manager. That manager's load callback restores the object again by ID and repaints the fields,
 * and its save callback validates the form, writes the fields and flag bits back and calls the BL
 * Update. The _topWebPages field is the state every handler reads and changes, and the handlers
 * use the BL objects that InitAll creates, so InitAll (run from DoStart) has to come first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.WA.N315.TopWebPages.WinForms.TopWebPages
{
    /// <summary>
    /// Okno tworzenia nowego top WWW.
    /// </summary>
    public partial class UCTopWebPagesEdit : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region variables

        /// <summary>
        /// Łącznik danych z GDataGridview.
        /// </summary>
        private GDataManager<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages, FM.N000.Base.BL.BO.Base.Search> _dataGridBinder;

        /// <summary>
        /// BusinessLogic: TopWebPages.
        /// </summary>    
        private LORLARIA.WA.N315.TopWebPages.BL.TopWebPages _blTopWebPages;
        
        /// <summary>
        /// BusinessLogic: WebPageManager.
        /// </summary>        
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;

        /// <summary>
        /// TopWebPages.
        /// </summary>
        private LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages _topWebPages;

        #endregion
        
        #region constructors

        /// <summary>
        /// Konstruktor domyślny okna.
        /// </summary>
        public UCTopWebPagesEdit()
        {
            // Only builds the designer controls. The clear-root button's Click is the one handler
            // wired by the designer; all the others are attached later in InitAll.
            this.InitializeComponent();
        }

        #endregion
        
        #region method hidden

        /// <summary>
        /// Metoda wywoływana w momencie zamykania okna.
        /// </summary>
        protected override void DoOnClose()
        {
            // Adds no cleanup of its own; all closing behaviour comes from the base class.
            base.DoOnClose();
        }

        /// <summary>
        /// Metoda wywoływana na etapie inicjalizacji komponentu.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();
            // InitAll runs after the base start logic and does all of this control's data loading
            // and event wiring.
            this.InitAll();
        }
        #endregion

        #region methods

        /// <summary>
        /// Metoda inicjalizuje dane formatki. 
        /// </summary>
        private void InitAll()
        {  
            //inicjalizacja biznes logicznych plugIn'ów
            _blTopWebPages = new LORLARIA.WA.N315.TopWebPages.BL.TopWebPages((Gemini.Core.BL.Interface.IEnvironment)this.Environment);            
            // Both BL objects are built from the same environment. Every later restore, create,
            // update and lookup goes through them.
            _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager((Gemini.Core.BL.Interface.IEnvironment)this.Environment);  

            //pobieramy obiekt z prametru
            if (this.Param != null)
            {                
                // An object passed in the parameter takes priority. The 'as' cast gives null for
                // any other type, which then falls through to the restore by ID.
                if (this.Param.Object != null)
                    _topWebPages = this.Param.Object as LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages;

                //nie mamy obiektu w parametrze, więc próbujemy utworzyć
                if (_topWebPages == null)
                {
                    // Reached only when no usable object was passed in. If Param itself is null,
                    // the method returns before any event wiring or data manager setup.
                    if (this.Param.ObjectID != null)
                        //nie mamy w parametrze, więc pobieramy z BL po ID
                        _topWebPages = _blTopWebPages.Restore(this.Param.ObjectID);
                }
            }
            else
                return;
            
            //nie mamy z parametru, więc tworzymy nowy 
            if (_topWebPages == null)
            {
                // Still no object, so the dialog collects a name and capacity for a new one. If
                // the dialog is not closed with OK, _topWebPages stays null and the null check
                // below cancels showing.
                var formNew = Gemini.Core.WinForms.Base.Form.Create<Dialog.FNewTopWebPages>(this.Plugin, this.Environment);

                //wyświetlenie formatki z parametrami
                if (formNew.ShowDialog() == DialogResult.OK)
                {
                    // The empty catch swallows any exception from Create. A failed create
                    // therefore leaves _topWebPages null and ends at the CancelShow check further
                    // down.
                    try
                    {
                        _topWebPages = _blTopWebPages.Create(formNew.Nazwa, formNew.Pojemnosc);     
                        
                        // A null result from Create cancels showing at once.
                        if (_topWebPages == null)
                        {
                            this.Param.CancelShow = true;
                            return;
                        }
                    }
                    catch { }
                }
            }   

            //jesli obiekt nie został ustawiony
            if (_topWebPages == null)
            {
                // Every source failed, for example the dialog was cancelled. CancelShow is set and
                // the control is left without handlers or a data manager.
                this.Param.CancelShow = true;               
                return;
            }

            //przypisujemy wartości referencyjne obiektu
            this.Param.ClientID = _blTopWebPages.ClientID;
            // The parameter now carries the object and its name as title, even when the object was
            // restored by ID or newly created.
            this.Param.Object = _topWebPages;
            this.Param.ObjectTitle = _topWebPages.Name;

            //ustawienia do szablonu WWW - podpinamy dane do combobOX'a            
            var dataSource = _blWebPageManager.WebPageTemplate.Restore();
            // A new, unsaved template from New() is inserted at index 0, ahead of the restored
            // templates.
            dataSource.Insert(0, _blWebPageManager.WebPageTemplate.New());
            // The combo box is bound on the ID and Name columns of the template objects.
            this._gComboBoxWebPageTemplate.SetDataSource(dataSource, new string[] { "ID", "Name" });
            
            //zdarzenie wciśnięcia przycisku WWW
            this._btnWWW.Click += new EventHandler(ButtonWWW_Click);
            
            //zdarzenie zmiany stanu check box'a związanego ze wskaźnikiem artykułu
            this._gCheckBoxIsArticleOnly.CheckedChanged += new EventHandler(CheckBoxIsArticleOnly_CheckedChanged);
            
            //zdarzenie zmiany stanu check box'a związanego ze wskaźnikiem folderu
            this._gCheckBoxIsFolderOnly.CheckedChanged += new EventHandler(CheckBoxIsFolderOnly_CheckedChanged);

            //zdarzenie zmiany stanu check box'a związanego z wskaźnikiem typu bieżącej witryny WWW
            this._gCheckBoxIsWebPageRootCurrentContext.CheckedChanged += new EventHandler(CheckBoxIsWebPageRootCurrentContext_CheckedChanged);

            //data grid
            _dataGridBinder = new Gemini.Core.WinForms.Controls.GDataManager<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages, FM.N000.Base.BL.BO.Base.Search>(null);
            // The load callback repaints the form from a freshly restored object. The save
            // callback writes the form back to that object.
            _dataGridBinder.OnLoadData += new Gemini.Core.WinForms.Controls.GDataManagerListEventHandler<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages>(OnLoadData);
            _dataGridBinder.OnSave += new Gemini.Core.WinForms.Controls.GDataManagerObjectEventHandler<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages>(OnSave);

            // Save mode and allowed actions (Edit and Refresh only) are set before the first load.
            _dataGridBinder.SaveMode = Gemini.Core.WinForms.Controls.GDataManagerSaveMode.AutomaticUpdate;
            _dataGridBinder.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.Edit
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh;

            // Called only after both callbacks are attached, so OnLoadData is in place for the
            // first load.
            _dataGridBinder.LoadData();

            //ustaw tytuł z danymi obiektu
            this.CaptionTitle = string.Format(this.Environment.Translator[this.Plugin.Name, Dictionary.Strings.CaptionTitle], _topWebPages.ID);

            //ustawiamy główny menedżer danych
            this.SetMainDataManager(_dataGridBinder);
        }

        /// <summary>
        /// Zdarzenie wywoływane na żądanie pobrania aktualnych danych formatki.
        /// </summary>
        /// <returns></returns>
        private IList<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages> OnLoadData(GDataManagerArgs Args)
        {
            //szukamy top'a po ID
            _topWebPages = _blTopWebPages.Restore(_topWebPages.ID);
              
            //odświerzamy formatkę
            this.RefreshTopWebPages();

            // The manager always works on a one-element list holding just the current object. The
            // object is restored again by its ID each time, so the form shows stored values rather
            // than the instance that came in the parameter.
            return new List<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages>() { _topWebPages };
        }

        /// <summary>
        /// Zdarzenia występujące w momencie zapisu.
        /// </summary>
        /// <param name="Args"></param>
        private void OnSave(GDataManagerArgs<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages> Args)
        {           
            // The bool result of UpdateTopWebPages is discarded here; success or failure is
            // reported only through the event log.
            this.UpdateTopWebPages();
        }

        /// <summary>
        /// Zdarzenie reagujące na zmianę stanu check boxa związanego ze wskaźnikiem artykułu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxIsArticleOnly_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Article-only and folder-only exclude each other. Checking this box disables the
            // template combo, unchecks the folder box and clears the object's template ID;
            // unchecking it re-enables the combo.
            if (_gCheckBoxIsArticleOnly.Checked == true)
            {
                _gComboBoxWebPageTemplate.Enabled = false;
                // Unchecking the other box raises that box's own CheckedChanged handler.
                _gCheckBoxIsFolderOnly.Checked = false;
                if (_topWebPages != null)
                    _topWebPages.WebPageTemplateID = null;
            }
            else
                _gComboBoxWebPageTemplate.Enabled = true;
        }

        /// <summary>
        /// Zdarzenie reagujące na zmianę stanu check boxa związanego ze wskaźnikiem folderu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxIsFolderOnly_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mirror of the article-only handler, with the two boxes swapped.
            if (_gCheckBoxIsFolderOnly.Checked == true)
            {
                _gComboBoxWebPageTemplate.Enabled = false;
                _gCheckBoxIsArticleOnly.Checked = false;
                if (_topWebPages != null)
                    _topWebPages.WebPageTemplateID = null;
            }
            else
                _gComboBoxWebPageTemplate.Enabled = true;
        }

        /// <summary>
        /// Zdarzenie reagujące na zmianę stanu check boxa związanego z wskaźnikiem typu bieżącej witryny WWW.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxIsWebPageRootCurrentContext_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // When the current context is the root, the WWW picker is hidden, the root title is
            // blanked and WebPageRootID is cleared. The clear button's visibility is not changed
            // here.
            if (_gCheckBoxIsWebPageRootCurrentContext.Checked == true)
            {
                _btnWWW.Visible = false;
                _gTextBoxRootWebPageTitle.Text = string.Empty;
                if (_topWebPages != null)
                    _topWebPages.WebPageRootID = null;
            }
            else
                _btnWWW.Visible = true;
        }

        /// <summary>
        /// Metoda wyświetla informację o obiekcie TopWebPages.
        /// </summary>
        /// <param name="TopWebPages"></param>
        private void RestoreTopWebPages(LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages TopWebPages)
        {
            //gdy nie mamy obiektu
            if (TopWebPages == null)
                return;
            
            //usuwamy informacje o bkg
            _gTextBoxName.SetBackgroundNormal();
            // Backgrounds are reset so that a required-field mark left by an earlier failed
            // validation disappears on reload.
            _gTextBoxCapacity.SetBackgroundNormal();
            _gTextBoxTimeSpan.SetBackgroundNormal();
            _gTextBoxStringMaxLenghtIndicator.SetBackgroundNormal();
            _gTextBoxWebPageTitleMaxLenght.SetBackgroundNormal();
            
            // Digit input mode is set here rather than in the designer, so the numeric restriction
            // is in force from the first load onward.
            _gTextBoxCapacity.InputTypeMode = GTextBox.InputType.Digit;
            _gTextBoxTimeSpan.InputTypeMode = GTextBox.InputType.Digit;
            _gTextBoxStartIndex.InputTypeMode = GTextBox.InputType.Digit;
            _gTextBoxWebPageTitleMaxLenght.InputTypeMode = GTextBox.InputType.Digit;         

            // The ID is shown as text in a box the designer made read-only.
            _gTextBoxID.Text = TopWebPages.ID.ToString();
            _gTextBoxName.Text= TopWebPages.Name;
            _gTextBoxTitle.Text = TopWebPages.Title;     
            _txtDescription.Text = TopWebPages.Description;
            _gTextBoxStringMaxLenghtIndicator.Text = TopWebPages.StringMaxLenghtIndicator;
            _gTextBoxWebPageTitleMaxLenght.Integer = TopWebPages.WebPageTitleMaxLenght;
            _gTextBoxWebPageDescriptionMaxLenght.Integer = TopWebPages.WebPageDescriptionMaxLenght;
            _gTextBoxCapacity.Integer = TopWebPages.Capacity;
            _gTextBoxTimeSpan.Integer = TopWebPages.TimeSpan;
            _gTextBoxStartIndex.Integer = TopWebPages.StartIndex;
            // Each check box mirrors one bit, found by masking Flags with that bit and comparing
            // the result to the bit. Example: Flags = IsArticleOnly|IsDisplayDescription checks
            // those two boxes and unchecks the other three.
            _gCheckBoxIsArticleOnly.Checked = (TopWebPages.Flags & LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsArticleOnly) == LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsArticleOnly;
            _gCheckBoxIsDisplayDescription.Checked = (TopWebPages.Flags & LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescription) == LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescription;
            _gCheckBoxIsFolderOnly.Checked = (TopWebPages.Flags & LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsFolderOnly) == LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsFolderOnly;
            _gCheckBoxIsWebPageRootCurrentContext.Checked = (TopWebPages.Flags & LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsWebPageRootCurrentContext) == LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsWebPageRootCurrentContext;
            _gCheckBoxIsDisplayDescriptionImg.Checked = (TopWebPages.Flags & LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescriptionImg) == LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescriptionImg;
                                  
            //jezeli mamy WebPageRootID wyswietl tytuł nadrzędnej strony WWW
            if (TopWebPages.WebPageRootID != null)
            {
                // The root page title is looked up by ID on every refresh. If no page is found,
                // the previous title text stays in place, but the clear button is still shown.
                var result = _blWebPageManager.WebPage.RestoreByID(TopWebPages.WebPageRootID);
                if (result != null)
                    _gTextBoxRootWebPageTitle.Text = result.Title;
                
                // The clear button is visible only while a root page ID is set.
                this._gButtonClearRootWebPage.Visible = true;
            }
            //jezeli nie mamy WebPageRootID ukryj przycisk usuwania lokalizacji
            else
                this._gButtonClearRootWebPage.Visible = false;

            //wybieramy z listy TypStrony
            if (TopWebPages.WebPageTemplateID != null)
            {
                // Each combo item is cast to WebPageTemplate, and the first one whose ID equals
                // the object's template ID is selected. If none matches, the current selection is
                // left unchanged.
                foreach (WA.N300.WebPageManager.BL.BO.WebPageTemplate item in this._gComboBoxWebPageTemplate.Items)
                {
                    if (item.ID == TopWebPages.WebPageTemplateID)
                    {
                        this._gComboBoxWebPageTemplate.SetControlValue(item);
                        break;
                    }
                }
            }

        }       

        /// <summary>
        /// Metoda odświerza formatkę.
        /// </summary>
        private void RefreshTopWebPages()
        {
            //wyświetlamy dane bieżącego obiektu
            if(_topWebPages != null)
                this.RestoreTopWebPages(_topWebPages);
        }

        /// <summary>
        /// Metoda sprawdza poprawność danych w formatce.
        /// </summary>
        /// <returns></returns>
        private bool ValidateTopWebPages()
        {
            // Only the name is required. An empty name turns its background to the required style,
            // logs a translated message and returns false.
            bool valid = true;

            //czyscimy informacje o validacji
            _gTextBoxName.SetBackgroundNormal();

            //metda validacji nazwy
            if (_gTextBoxName.IsNullOrEmpty)
            {
                valid = false;
                _gTextBoxName.SetBackgroundRequired();
                this.Environment.EventLog.Log(new EventLogMessage(this.Environment.Translator[this.Plugin.Name, Dictionary.TranslationKeys.TopWebPagesNameRequired]
                    , Gemini.Core.WinForms.Interface.EventLogType.Message, Gemini.Core.WinForms.Interface.EventLogSourceType.System));
            }
            
            return valid;
        }

        /// <summary>
        /// Metoda aktualizuje obiekt TopWebPages.
        /// </summary>    
        /// <returns></returns>
        private bool UpdateTopWebPages()
        {
            // Validation gates the whole update. On success the text and number fields are copied
            // to the object, the template ID is taken from the combo selection (null when nothing
            // is selected), and each of the five flag bits is set with |= or cleared with &= ~bit,
            // leaving the other bits as they are. For example, Flags = IsArticleOnly|IsFolderOnly
            // with the article box unchecked becomes IsFolderOnly. The object is then committed
            // through the BL Update.
            bool valid = true;

            //walidacja formularza
            if (this.ValidateTopWebPages())
            {
                //update obiektu
                _topWebPages.Name = _gTextBoxName.Text;
                // These fields are copied only after validation succeeds; with an invalid name,
                // nothing on the object is changed.
                _topWebPages.Title = _gTextBoxTitle.Text;
                _topWebPages.Description = _txtDescription.Text;
                _topWebPages.WebPageTitleMaxLenght = _gTextBoxWebPageTitleMaxLenght.Integer;
                _topWebPages.WebPageDescriptionMaxLenght = _gTextBoxWebPageDescriptionMaxLenght.Integer;
                _topWebPages.StringMaxLenghtIndicator = _gTextBoxStringMaxLenghtIndicator.Text;
                _topWebPages.Capacity = _gTextBoxCapacity.Integer;
                _topWebPages.TimeSpan= _gTextBoxTimeSpan.Integer;
                _topWebPages.StartIndex = _gTextBoxStartIndex.Integer;

                //Wybieramy szablon strony WWW
                if (_gComboBoxWebPageTemplate.GetSelectedObjectValue() != null)
                {
                    // The template ID is changed only when the selected value really is a
                    // WebPageTemplate.
                    WA.N300.WebPageManager.BL.BO.WebPageTemplate oWebPageTemplate = _gComboBoxWebPageTemplate.GetSelectedObjectValue() as WA.N300.WebPageManager.BL.BO.WebPageTemplate;
                    if (oWebPageTemplate != null)
                        _topWebPages.WebPageTemplateID = oWebPageTemplate.ID;
                }
                else
                    _topWebPages.WebPageTemplateID = null;

                //Wskaźnik artykułu
                if (_gCheckBoxIsArticleOnly.Checked == true)
                    _topWebPages.Flags |= LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsArticleOnly;
                else
                    _topWebPages.Flags &= ~LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsArticleOnly;

                //Wskaźnik wyswietlania leada top WWW
                if (_gCheckBoxIsDisplayDescription.Checked == true)
                    _topWebPages.Flags |= LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescription;
                else
                    _topWebPages.Flags &= ~LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescription;

                //Wskaźnik katalogu
                if (_gCheckBoxIsFolderOnly.Checked == true)
                    _topWebPages.Flags |= LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsFolderOnly;
                else
                    _topWebPages.Flags &= ~LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsFolderOnly;
                
                //Wskaźnik typu bieżącej witryny WWW
                if (_gCheckBoxIsWebPageRootCurrentContext.Checked == true)
                    _topWebPages.Flags |= LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsWebPageRootCurrentContext;
                else
                    _topWebPages.Flags &= ~LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsWebPageRootCurrentContext;

                //Wskaźnik wyświetlania miniatury top WWW
                if (_gCheckBoxIsDisplayDescriptionImg.Checked == true)
                    _topWebPages.Flags |= LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescriptionImg;
                else
                    _topWebPages.Flags &= ~LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescriptionImg;

                //commit
                valid = _blTopWebPages.Update(_topWebPages);
            }
            else
                valid = false;

            //sprawdzamy rezultat update'a
            if (valid)
                this.Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.UpdateSuccesfull.Value, _topWebPages.ID),
                    Gemini.Core.WinForms.Interface.EventLogType.Information, Gemini.Core.WinForms.Interface.EventLogSourceType.System));
            else
                this.Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.UpdateFailed.Value, _topWebPages.ID),
                    Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.System));

            // Returns the BL Update result, or false when validation failed. In either case a
            // success or failure message containing the object ID has already been logged.
            return valid;
        }       

        #endregion

        #region method virtual

        /// <summary>
        /// Metoda wywoływana, gdy okno zostanie zamknięte, z wynikiem OK.
        /// </summary>
        public override void DialogResultOK()
        {
            //dzieki temu po zamknieciu okna w parametrze bedzie wstawiony obiekt top WWW
            if (_topWebPages != null)
            {
                // After OK, the parameter carries the current object and its name back to the
                // caller.
                this.Param.Object = _topWebPages;
                this.Param.ObjectTitle = _topWebPages.Name;
            }
        }
        #endregion

        #region events

        /// <summary>
        /// Zdarzenie reagujące na wciśnięcie przycisku "WWW".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonWWW_Click(System.Object sender, System.EventArgs e)
        {
            // Does nothing without a current object, because the chosen page is stored on it.
            if (_topWebPages != null)
            {
                //parametry do formatki
                LORLARIA.FM.N000.Base.WinForms.Classes.Param param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
                // The page list is opened in Select mode with this param; the chosen page comes
                // back in param.Object, and anything that is not a WebPage is ignored.
                this.Environment.WindowsHandler.Show(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.WinFormsName, new AccessDescription(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Objects.UI.WebPageList), param);
                if (param.Object != null)
                {
                    LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage oWebPage = param.Object as LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;
                    if (oWebPage != null)
                    {
                        // Storing the root page ID, showing its title and revealing the clear
                        // button keep the form consistent with how RestoreTopWebPages shows a set
                        // root.
                        _topWebPages.WebPageRootID = oWebPage.ID;
                        _gTextBoxRootWebPageTitle.Text = oWebPage.Title;
                        this._gButtonClearRootWebPage.Visible = true;
                    }
                }        
            }
        }

        /// <summary>
        /// Zdarzenie reagujące na wciśnięcie przycisku "X" - usunięcie lokalizacji strony WWW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _gButtonClearRootWebPage_Click(object sender, EventArgs e)
        {
            if (_topWebPages != null)
            {
                // Clearing the root ID, blanking the title and hiding the button return the form
                // to the state RestoreTopWebPages shows when no root is set.
                _topWebPages.WebPageRootID = null;
                _gTextBoxRootWebPageTitle.Text = string.Empty;

                this._gButtonClearRootWebPage.Visible = false;
            }      
        }
        #endregion       
    }
}
