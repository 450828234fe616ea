/*
 * Edits a course search filter in a dialog. Assigning Search fills the controls through
 * LoadSearch: each filter has a check box that switches it on and a control that holds its value,
 * and the paired Load and Save helpers move values both ways. The Search button writes the
 * controls back into the same Search object through SaveSearch, so the caller reads the result
 * from that object after the dialog closes. The Unit and Exercise pickers open list windows
 * through AddUnit and AddExercise, and the language filter stays hidden unless there is more than
 * one language to choose from.
 */
using System;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N610.ELearning.BL;


namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    using Dictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;
    public partial class FSearchCourse : FM.N000.Base.WinForms.Controls.FSearchTemplate
    {
        /// <summary>
        /// Built on first use by BLELearning; read it through that property and not directly.
        /// </summary>
        private BL.ELearning _blELearning;

     

        /// <summary>
        /// Creates the business-logic object from Environment on first access and returns that same
        /// instance on every later call.
        /// </summary>
        protected BL.ELearning BLELearning
        {
            get 
            {
                if (_blELearning == null)
                {
                    _blELearning = new BL.ELearning(Environment);
                }
                return _blELearning;
            }
        }

        
        /// <summary>
        /// The getter casts the base class's _search field, so it holds any assigned object as this
        /// course search type. Setting it immediately refills every control from the new value.
        /// </summary>
        public BL.BO.Course.Search Search
        {
            get { return (BL.BO.Course.Search)_search; }
            set 
            {
                _search = value;
                LoadSearch();
            }
        }
    
        public FSearchCourse()
            : base()
        {
            InitializeComponent();
            // These strings are the only choices offered for the result limit. The designer leaves
            // the Top check box checked and disabled.
            _gComboBoxTop.SetDataSourceStringList(new string[] 
                                                      { "50", 
                                                        "100", 
                                                        "250", 
                                                        "500", 
                                                        "1000"
                                                      }
                                                 );
        }

     
        private void LoadSearch()
        {
            // When no Search is set, assigning a new one here goes through the setter and
            // re-enters LoadSearch. That nested call fills the controls, and then the rest of this
            // call fills them again from the same object.
            if (Search == null)
            {
                Search = new BL.BO.Course.Search();
            }
            LoadLanguage(Search.ISO639_3, _gComboBoxLanguage, _gCheckBoxLanguage);
            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            LoadString(Search.Title, _gTextBoxTitle, _gCheckBoxTitle);
            LoadString(Search.Text, _gTextBoxText, _gCheckBoxTekst);
            LoadDateRange(Search.CreateDate, _gucDataRangeCreate, _gCheckBoxPublishDate);
            LoadDateRange(Search.EditDate, _gucDataRangeModyfi, _gCheckBoxEditDate);
            LoadLong(Search.ID, _gTextBoxID, _gCheckBoxID);
            // Each category combo is filled with the categories restored for its own category type
            // before the stored ID is selected.
            LoadComboBox(Search.DifficultyID, BLELearning.Categorizatoin.Restore(Dictionary.CategoryType.Difficulty), _gComboBoxCategoryDifficulty, _gCheckBoxDifficulty);
            LoadComboBox(Search.BranchID, BLELearning.Categorizatoin.Restore(Dictionary.CategoryType.Branch), _gComboBoxCategoryBranch, _gCheckBoxBranch);
            LoadComboBox(Search.TypeID, BLELearning.Categorizatoin.Restore(Dictionary.CategoryType.CourseType), _gComboBoxCategoryType, _gCheckBoxType);
            LoadComboBoxBool(Search.IsActive, _gComboBoxBoolIsActive, _gCheckBoxIsActive);
            // AddExercise and AddUnit are passed in as the callbacks the button editors use to
            // pick a value.
            LoadButtonEdit(Search.ExerciseID, BLELearning.Exercise, AddExercise, true, _gButtonEditExercise, _gCheckBoxExercise);
            LoadButtonEdit(Search.UnitID, BLELearning.Unit, AddUnit, true, _gButtonEditUnit, _gCheckBoxUnit);
            // This runs last because it depends on how many items LoadLanguage put into the
            // language combo.
            SetISO639_3Visibiliti();
        }

        /// <summary>
        /// Copies every control back into the current Search object; only ButtonOK_Click calls it.
        /// </summary>
        private void SaveSearch()
        {
            Search.CreateDate = SaveDateRange(_gucDataRangeCreate, _gCheckBoxPublishDate);
            Search.EditDate = SaveDateRange(_gucDataRangeModyfi, _gCheckBoxEditDate);
            Search.ISO639_3 = SaveLanguage(_gComboBoxLanguage, _gCheckBoxLanguage);
            Search.Title = SaveString(_gTextBoxTitle, _gCheckBoxTitle);
            Search.Text = SaveString(_gTextBoxText, _gCheckBoxTekst);
            Search.ID = SaveLong(_gTextBoxID, _gCheckBoxID);
            Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.DifficultyID = SaveComboBox(_gComboBoxCategoryDifficulty, _gCheckBoxDifficulty);
            Search.BranchID = SaveComboBox(_gComboBoxCategoryBranch, _gCheckBoxBranch);
            Search.TypeID = SaveComboBox(_gComboBoxCategoryType, _gCheckBoxType);
            Search.ExerciseID = SaveButtonEdit(_gButtonEditExercise, _gCheckBoxExercise);
            Search.UnitID = SaveButtonEdit(_gButtonEditUnit, _gCheckBoxUnit);
            Search.IsActive= SaveComboBoxBool(_gComboBoxBoolIsActive, _gCheckBoxIsActive);
        }
    
        private void SetISO639_3Visibiliti()
        {
            // With 0 or 1 languages there is nothing to choose from, so the combo and its check
            // box are both hidden.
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



        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            // Cancel skips SaveSearch, so the Search object keeps the values it was loaded with.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // Save before Close so the caller finds the edited filter in Search once the dialog
            // returns OK.
            SaveSearch();
            Close();
        }

        private IBaseUnique<long?> AddExercise()
        {
            FM.N000.Base.WinForms.Classes.Param prm = new FM.N000.Base.WinForms.Classes.Param(Gemini.Core.WinForms.Interface.ShowMode.Search);
            BL.BO.Exercise.Search search = new BL.BO.Exercise.Search();
            // Opens the exercise list in search mode with prm and a fresh, empty exercise filter,
            // then returns whatever prm.Object holds after Show returns.
            Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms", new Gemini.Core.WinForms.Base.AccessDescription(BL.Dictionary.Objects.UI.ExerciseList), prm, search);
            return prm.Object;
        }

        private IBaseUnique<long?> AddUnit()
        {
            FM.N000.Base.WinForms.Classes.Param prm = new FM.N000.Base.WinForms.Classes.Param(Gemini.Core.WinForms.Interface.ShowMode.Search);
            BL.BO.Unit.Search search = new BL.BO.Unit.Search();
            Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms", new Gemini.Core.WinForms.Base.AccessDescription(BL.Dictionary.Objects.UI.UnitList), prm, search);
            return prm.Object;
        }

    }

}
