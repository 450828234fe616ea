using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Gemini.Core.WinForms.Interface;
using Gemini.Utility.Objects;

using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;

using LORLARIA.FM.N000.Base.WinForms.Language;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    using ExerciseTypes = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types;

    /// <summary>
    /// New exercise: its title, type, categories and language. From a unit's exercise tab the
    /// unit's categories and language are preselected.
    /// </summary>
    public partial class FNewExercise : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Variables and Properies

        protected LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get
            {
                // Created lazily on first use, from whatever Environment holds at that moment.
                if (_blELearning == null)
                    _blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(Environment);

                return _blELearning;
            }
        }

        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning = null;

        private LORLARIA.GM.N610.ELearning.BL.BO.Exercise _newExercise = null;

        #endregion

        #region Constructors and Loaders

        public FNewExercise()
        {
            InitializeComponent();
        }

        #endregion

        #region Proeprties and Methods

        /// <summary>
        /// Reading this property creates and saves the exercise the first time; later reads return
        /// the same instance, so only one exercise is saved per dialog. Gives null, and saves
        /// nothing, while the title is empty or no type or language is selected.
        /// </summary>
        public LORLARIA.GM.N610.ELearning.BL.BO.Exercise NewExercise
        {
            get
            {
                if (_newExercise == null &&
                   !string.IsNullOrEmpty(_gTextBoxTitle.Text) &&
                   _gComboBoxType.GetSelectedObjectValue() != null &&
                   _gComboBoxLanguage.GetSelectedObjectValue() != null)
                {
                    _newExercise = BLELearning.Exercise.New();
                    _newExercise.Title = _gTextBoxTitle.Text;
                    // The type is set before the exercise document is first built, because the
                    // empty document takes its type attribute from it.
                    _newExercise.Type = _gComboBoxType.GetSelectedEnum<ExerciseTypes>(ExerciseTypes.None);
                    _newExercise.ISO639_3 = ((Gemini.Core.BL.Interface.BO.ILanguageDescription)_gComboBoxLanguage.GetSelectedObjectValue()).ISO639_3;
                    _newExercise.DifficultyID = _gComboBoxCategoryDifficulty.GetSelectedID();
                    _newExercise.BranchID = _gComboBoxCategoryBranch.GetSelectedID();
                    _newExercise.SubjectID = _gComboBoxCategorySubject.GetSelectedID();
                    _newExercise.IsStatistic = true;
                    // New exercises are always stored inactive.
                    _newExercise.IsActive = false;

                    BLELearning.Exercise.Save(_newExercise);
                }

                return _newExercise;
            }
        }

        public new void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            Initialize((BL.BO.Unit)null, ParentPlugIn, Environment);
        }

        /// <summary>
        /// Must run before the dialog is shown, because the combo boxes are filled only here. With a
        /// unit, its difficulty, branch, subject and language are preselected.
        /// </summary>
        public void Initialize(BL.BO.Unit Unit, IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            // Cleared so a reused dialog creates and saves a fresh exercise instead of handing
            // back the previous one.
            _newExercise = null;

            // Runs first so that Environment is in place before the lists are loaded.
            base.Initialize(ParentPlugIn, Environment);

            InitializeLanguageComboBox();

            // The types the exercise editor has a picture for, each once, in the order of their
            // numbers.
            List<EnumContainer<ExerciseTypes>> types = new List<EnumContainer<ExerciseTypes>>();
            foreach (ExerciseTypes type in Enum.GetValues(typeof(ExerciseTypes)).Cast<ExerciseTypes>().Distinct())
            {
                if (ExerciseView.Icon(type) != null)
                    types.Add(new EnumContainer<ExerciseTypes>(type, BL.Dictionary.Text.ExerciseType(type).Value));
            }
            _gComboBoxType.SetDataSource(types, new string[] { "ID", "Name" });

            _gComboBoxCategoryDifficulty.SetDataSource(BLELearning.Categorizatoin.Restore(CategoryType.Difficulty), new string[] { "ID", "DisplayValue" });
            _gComboBoxCategoryBranch.SetDataSource(BLELearning.Categorizatoin.Restore(CategoryType.Branch), new string[] { "ID", "DisplayValue" });
            _gComboBoxCategorySubject.SetDataSource(BLELearning.Categorizatoin.Restore(CategoryType.Subject), new string[] { "ID", "DisplayValue" });

            if (Unit != null)
            {
                _gComboBoxCategoryDifficulty.SetSelectedID<BL.BO.Categorization>(Unit.DifficultyID);
                _gComboBoxCategoryBranch.SetSelectedID<BL.BO.Categorization>(Unit.BranchID);
                _gComboBoxCategorySubject.SetSelectedID<BL.BO.Categorization>(Unit.SubjectID);
                Utils.SelectLanguageComboBox(_gComboBoxLanguage, Unit.ISO639_3);
            }
        }

        #endregion

        #region Buttons

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool valid = true;
            var warningMessages = new List<string>();

            // All error markers are cleared first, so a field fixed since the last attempt no
            // longer shows its old error.
            _gTextBoxTitle.ErrorText = null;
            _gComboBoxType.ErrorText = null;
            _gComboBoxLanguage.ErrorText = null;
            _gComboBoxCategoryDifficulty.ErrorText = null;
            _gComboBoxCategoryBranch.ErrorText = null;
            _gComboBoxCategorySubject.ErrorText = null;

            if (string.IsNullOrEmpty(_gTextBoxTitle.Text))
            {
                _gTextBoxTitle.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTitle.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTitle.PlainText));
                valid = false;
            }

            if (_gComboBoxType.GetSelectedObjectValue() == null)
            {
                _gComboBoxType.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelType.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelType.PlainText));
                valid = false;
            }

            if (_gComboBoxLanguage.GetSelectedObjectValue() == null)
            {
                _gComboBoxLanguage.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelLanguage.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelLanguage.PlainText));
                valid = false;
            }

            // A missing difficulty, branch or subject is flagged only when the categorization
            // marks that category as required for exercises.
            if (BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Difficulty, CategoryContextType.Exercise) && _gComboBoxCategoryDifficulty.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategoryDifficulty.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelDifficulty.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelDifficulty.PlainText));
                valid = false;
            }

            if (BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Branch, CategoryContextType.Exercise) && _gComboBoxCategoryBranch.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategoryBranch.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelBranch.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelBranch.PlainText));
                valid = false;
            }

            if (BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Subject, CategoryContextType.Exercise) && _gComboBoxCategorySubject.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategorySubject.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSubject.PlainText);
                warningMessages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSubject.PlainText));
                valid = false;
            }

            if (valid)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The OK button's own DialogResult would close the form; resetting it to None
                // keeps the dialog open so the user can correct the listed fields.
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

        private void InitializeLanguageComboBox()
        {
            LORLARIA.FM.N000.Base.WinForms.Language.Utils.InitializeLanguageComboBox(Environment, _gComboBoxLanguage);

            // With fewer than two configured languages there is nothing to choose, so the combo
            // box and its label are hidden.
            if (Environment.LanguageConfig.Count < 2)
            {
                _gComboBoxLanguage.Visible = false;
                _gLabelLanguage.Visible = false;

                // With exactly one language it is preselected, so the language check and
                // NewExercise still pass.
                if (Environment.LanguageConfig.Count > 0)
                {
                    _gComboBoxLanguage.ItemIndex = 0;
                }
            }
        }

        #endregion
    }
}
