/*
 * Holds the form that edits the criteria for an exercise search. Assigning Search loads each
 * criterion into a checkbox-and-editor pair, then shows or hides the language row and the
 * course/unit rows. The search button writes every pair back into the same Search object and
 * closes with DialogResult.OK. Cancel closes without writing anything back. The business object is
 * created on first use and supplies the category lists and the unit and course pickers.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
using static LORLARIA.GM.N610.ELearning.BL.BO.Unit;
using static LORLARIA.GM.N610.ELearning.BL.BO.Course;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.Interface;

using LORLARIA.GM.N610.ELearning.WinForms.Properties;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    using Unit = LORLARIA.GM.N610.ELearning.BL.BO.Unit;
    using Course = LORLARIA.GM.N610.ELearning.BL.BO.Course;
    using Dictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
    public partial class FSearchExercise : FM.N000.Base.WinForms.Controls.FSearchTemplate
    {
        /// <summary>
        /// Obiekt biznesowy 
        /// </summary>
        private BL.ELearning _blELearning;

        /// <summary>
        /// Obiekt biznesowy 
        /// </summary>
        protected BL.ELearning BLELearning
        {
            get
            {
                // Created on first use from the form's Environment, so Environment must be ready
                // before the first call that needs it, which is LoadSearch.
                if (_blELearning == null)
                {
                    _blELearning = new BL.ELearning(Environment);

                }
                return _blELearning;
            }
        }

        /// <summary>
        /// obiekt kryteriow przekazanych do okna
        /// </summary>
        public BL.BO.Exercise.Search Search
        {
            // Assigning the criteria loads them into the controls straight away. A caller should
            // therefore set this once the form is built, never before InitializeComponent has run.
            set { _search = value; LoadSearch(); }
            // The value lives in the base class field _search and is cast back to the exercise
            // criteria type on each read.
            get { return (BL.BO.Exercise.Search)_search; }
        }
        public FSearchExercise()
        {
            InitializeComponent();
            // The row limit offers five fixed string choices. They are filled here, before any
            // Search can be assigned, so the list already exists when LoadSearch runs.
            _gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
        }

        /// <summary>
        /// obiekt kryteriow przekazanych do okna
        /// </summary>
        private void LoadSearch()
        {
            // Assigning a new object goes through the setter, which calls LoadSearch again. The
            // nested call loads the fresh defaults, and this call then continues and loads the
            // same object once more.
            if (Search == null)
            {
                Search = new BL.BO.Exercise.Search();
            }
            LoadLanguage(Search.ISO639_3, _gComboBoxLanguage, _gCheckBoxLanguage);
            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);

            LoadString(Search.Title, _gTextBoxTitle, _gCheckBoxTitle);
            LoadString(Search.Text, _gTextBoxText, _gCheckBoxTekst);

            LoadDateRange(Search.CreateDate, _gucDataRangeCreate, _gCheckBoxCreateDate);
            LoadDateRange(Search.EditDate, _gucDataRangeModyfi, _gCheckBoxEditDate);

            LoadLong(Search.ID, _gTextBoxID, _gCheckBoxID);

            // The difficulty, branch and subject combos are each filled from the categorization
            // list of their own category type. The exercise type further down is filled from an
            // enum with its text dictionary instead.
            LoadComboBox(Search.DifficultyID, BLELearning.Categorizatoin.Restore(CategoryType.Difficulty), _gComboBoxCategoryDifficulty, _gCheckBoxDifficulty);
            LoadComboBox(Search.BranchID, BLELearning.Categorizatoin.Restore(CategoryType.Branch), _gComboBoxCategoryBranch, _gCheckBoxBranch);
            LoadComboBox(Search.SubjectID, BLELearning.Categorizatoin.Restore(CategoryType.Subject), _gComboBoxCategorySubject, _gCheckBoxSubject);


            LoadComboBoxBool(Search.IsActive, _gComboBoxBoolIsActive, _gCheckBoxIsActive);

            // The unit and course editors get AddUnit and AddCourse as their pickers, so the user
            // chooses a value from a list window rather than typing it.
            LoadButtonEdit(Search.UnitID, BLELearning.Unit, AddUnit, true, _gButtonEditUnit, _gCheckBoxUnit);
            LoadButtonEdit(Search.CourseID, BLELearning.Course, AddCourse, true, _gButtonEditCourse, _gCheckBoxCourse);

            LoadEnum(Search.Type, _gComboBoxCategoryType, _gCheckBoxType, BL.Dictionary.Text.ExerciseType);

            // Visibility is set only after all loads are done, because it reads the language
            // combo's item count and flags on the loaded Search.
            SetISO639_3Visibiliti();
            SetCourseUnitVisibiliti();
        }

        /// <summary>
        /// obiekt kryteriow przkazywany do okna wyszukiwania
        /// </summary>
        private void SaveSearch()
        {
            Search.CreateDate = SaveDateRange(_gucDataRangeCreate, _gCheckBoxCreateDate);
            Search.EditDate = SaveDateRange(_gucDataRangeModyfi, _gCheckBoxEditDate);
            Search.ISO639_3 = SaveLanguage(_gComboBoxLanguage, _gCheckBoxLanguage);
            Search.Title = SaveString(_gTextBoxTitle, _gCheckBoxTitle);
            Search.Text = SaveString(_gTextBoxText, _gCheckBoxTekst);
            Search.ID = SaveLong(_gTextBoxID, _gCheckBoxID);
            Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);

            Search.DifficultyID = SaveComboBox(_gComboBoxCategoryDifficulty, _gCheckBoxDifficulty);
            Search.BranchID = SaveComboBox(_gComboBoxCategoryBranch, _gCheckBoxBranch);
            Search.SubjectID = SaveComboBox(_gComboBoxCategorySubject, _gCheckBoxSubject);

            Search.Type = SaveEnum<Types>(_gComboBoxCategoryType, _gCheckBoxType);

            Search.UnitID = SaveButtonEdit(_gButtonEditUnit, _gCheckBoxUnit);
            Search.CourseID = SaveButtonEdit(_gButtonEditCourse, _gCheckBoxCourse);

            Search.IsActive = SaveComboBoxBool(_gComboBoxBoolIsActive, _gCheckBoxIsActive);
        }

        /// <summary>
        /// Włącza lub wyłącza widoczność pola wyboru języka(jeżeli lista języków ma tylko jeden rekord to pole jest niepotrzebne)
        /// </summary>
        private void SetISO639_3Visibiliti()
        {
            // With zero items the language row is hidden as well, exactly as with one.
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

        private void SetCourseUnitVisibiliti()
        {
            // Course and unit criteria are hidden when the caller marks them read-only, or when
            // NotInUnitID already limits the search.
            if (Search.IsReadOnlyUnitIdCourseID || Search.NotInUnitID != null)
            {
                _gCheckBoxCourse.Visible = false;
                _gCheckBoxUnit.Visible = false;
                _gButtonEditCourse.Visible = false;
                _gButtonEditUnit.Visible = false;
            }
            else
            {
                _gCheckBoxCourse.Visible = true;
                _gCheckBoxUnit.Visible = true;
                _gButtonEditCourse.Visible = true;
                _gButtonEditUnit.Visible = true;
            }
        }
        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            // SaveSearch is not called here, so edits made in the form never reach the Search
            // object.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // The values are written into the object held in _search. The caller reads the results
            // from the Search it assigned, or from the one created in LoadSearch.
            SaveSearch();
            Close();
        }
        private IBaseUnique<Int64?> AddUnit()
        {

            // Opens the unit list in search mode with a fresh, unrestricted Unit.Search, and
            // returns whatever that window placed in param.Object.
            Param param = new Param(ShowMode.Search);
            Unit.Search search = new Unit.Search();
            Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms"
                    , new AccessDescription(Dictionary.Objects.UI.UnitList), param, search);
            return param.Object;
        }

        private IBaseUnique<Int64?> AddCourse()
        {
            // Works in the same way as AddUnit, but opens the course list with an empty
            // Course.Search.
            Param param = new Param(ShowMode.Search);
            Course.Search search = new Course.Search();

            Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms"
                    , new AccessDescription(Dictionary.Objects.UI.CourseList), param, search);
            return param.Object;
        }

    }
}
