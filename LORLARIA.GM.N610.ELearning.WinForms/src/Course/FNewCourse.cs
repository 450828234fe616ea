/*
 * A modal dialog that gathers a title, a language and three category choices for a new course,
 * checks them when OK is pressed, and then lets the caller read back a saved course. Initialize is
 * expected to run before the dialog is shown, because it hands the environment to the base form
 * and fills every combo box through the lazily built business object. ButtonOK_Click closes with
 * OK only when all required fields are set; otherwise it lists the problems and keeps the form
 * open. NewUnit builds and saves the course on its first successful read, so the caller reads it
 * after an OK result.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;

using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;

using LORLARIA.FM.N000.Base.WinForms.Language;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    public partial class FNewCourse : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Variables and Properies

        /// <summary>
        /// Built on first access from the form's Environment and reused afterwards, so the
        /// Environment it captures is whatever the form holds at that first access.
        /// </summary>
        protected LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get {

                if (_blELearning == null)
                    _blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(Environment);

                return _blELearning; 
            }
        }

        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning = null;

        /// <summary>
        /// Cache filled by NewUnit; once set, later reads return this same object and do not save
        /// again.
        /// </summary>
        private LORLARIA.GM.N610.ELearning.BL.BO.Course _newCourse = null;

        #endregion

        #region Constructors and Loaders

        public FNewCourse() {

            InitializeComponent();
        }

        #endregion

        #region Proeprties and Methods

        /// <summary>
        /// Creates the course only when none is cached, the title is non-empty and a language is
        /// selected; otherwise it returns the cached course, or null if those fields are still
        /// missing.
        /// </summary>
        public LORLARIA.GM.N610.ELearning.BL.BO.Course NewUnit {
            get{

                if (_newCourse == null && 
                   !string.IsNullOrEmpty(_gTextBoxTitle.Text) &&
                   _gComboBoxLanguage.GetSelectedObjectValue() != null)
                {
                    _newCourse = BLELearning.Course.New();
                    _newCourse.Title = _gTextBoxTitle.Text;
                    // The selected item is cast to ILanguageDescription, and only its ISO 639-3
                    // code is stored on the course.
                    _newCourse.ISO639_3 = ((Gemini.Core.BL.Interface.BO.ILanguageDescription)_gComboBoxLanguage.GetSelectedObjectValue()).ISO639_3;
                    _newCourse.TypeID = _gComboBoxCategoryType.GetSelectedID();
                    _newCourse.BranchID = _gComboBoxCategoryBranch.GetSelectedID();
                    _newCourse.DifficultyID = _gComboBoxCategoryDifficulty.GetSelectedID();
                    _newCourse.IsActive = false;

                    // Saving happens inside the getter, so the first qualifying read writes a
                    // record even if the caller only meant to inspect it.
                    BLELearning.Course.Save(_newCourse);
                }

                return _newCourse; 
            }
        }

        /// <summary>
        /// Declared with new, so it runs only when called through an FNewCourse reference, not
        /// through the base type. The base setup comes first because the language helper and
        /// BLELearning both read Environment.
        /// </summary>
        public new void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            InitializeLanguageComboBox();

            // branch category
            _gComboBoxCategoryBranch.SetDataSource(BLELearning.Categorizatoin.Restore(CategoryType.Branch), new string[] { "ID", "DisplayValue" });

            // education category types
            _gComboBoxCategoryType.SetDataSource(BLELearning.Categorizatoin.Restore(CategoryType.EducationCategoryType), new string[] { "ID", "DisplayValue" });

            // difficulty
            _gComboBoxCategoryDifficulty.SetDataSource(BLELearning.Categorizatoin.Restore(CategoryType.Difficulty), new string[] { "ID", "DisplayValue" });
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Every error text is cleared first so earlier warnings do not linger, and all failures
        /// are collected instead of stopping at the first. Title and language are always checked;
        /// branch, difficulty and type are checked only when the categorization settings mark them
        /// as required for education objects. For example, an empty title with branch required and
        /// unselected yields two messages.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool valid = true;
            var warningMessages = new List<string>();

            _gTextBoxTitle.ErrorText = null;
            _gComboBoxLanguage.ErrorText = null;
            _gComboBoxCategoryBranch.ErrorText = null;
            _gComboBoxCategoryDifficulty.ErrorText = null;
            _gComboBoxCategoryType.ErrorText = null;

            if (string.IsNullOrEmpty(_gTextBoxTitle.Text))
            {
                _gTextBoxTitle.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTitle.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTitle.PlainText));
                valid = false;
            }

            if (_gComboBoxLanguage.GetSelectedObjectValue() == null)
            {
                _gComboBoxLanguage.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelLanguage.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelLanguage.PlainText));
                valid = false;
            }

            if (BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Branch, CategoryContextType.EducationObject) && _gComboBoxCategoryBranch.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategoryBranch.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelBranch.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelBranch.PlainText));
                valid = false;
            }

            if (BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Difficulty, CategoryContextType.EducationObject) && _gComboBoxCategoryDifficulty.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategoryDifficulty.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelDifficulty.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelDifficulty.PlainText));
                valid = false;
            }

            if (BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.EducationCategoryType, CategoryContextType.EducationObject) && _gComboBoxCategoryType.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategoryType.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelType.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelType.PlainText));
                valid = false;
            }

            if (valid)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The OK button carries DialogResult.OK from the designer; resetting it to None
                // keeps the modal form open so the user can correct the fields.
                DialogResult = DialogResult.None;
                new LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage() { SetMessage = warningMessages }.ShowDialog();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Private parts

        /// <summary>
        /// With fewer than two configured languages the language choice is hidden; with exactly
        /// one, that language is preselected so the mandatory language check and NewUnit still find
        /// a selection.
        /// </summary>
        private void InitializeLanguageComboBox()
        {
            LORLARIA.FM.N000.Base.WinForms.Language.Utils.InitializeLanguageComboBox(Environment, _gComboBoxLanguage);

            if (Environment.LanguageConfig.Count < 2)
            {
                _gComboBoxLanguage.Visible = false;
                _gLabelLanguage.Visible = false;

                if (Environment.LanguageConfig.Count > 0)
                {
                    _gComboBoxLanguage.ItemIndex = 0;
                }
            }
        }

        #endregion
    }
}
