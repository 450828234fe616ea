/*
 * Shows a dialog that collects a title and a category type, and checks both on OK before closing.
 * The title must be non-empty, a type must be chosen, and the business layer must find no category
 * with that type and the trimmed title. Initialize fills the combo box with the category types.
 * After the dialog closes, callers read NewCategory, which builds the category from the current
 * inputs on first access and keeps it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;

using N610 = LORLARIA.GM.N610;
using N610BL = LORLARIA.GM.N610.ELearning.BL;
using N610BLBO = LORLARIA.GM.N610.ELearning.BL.BO;
using N610BLDict = LORLARIA.GM.N610.ELearning.BL.Dictionary;
using N610WIN = LORLARIA.GM.N610.ELearning.WinForms;
using N000 = LORLARIA.FM.N000;
using N000WINCON = LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    public partial class FNewCategory : N000WINCON.Form
    {
        #region Member BL
        /// <summary>
        /// The business object is created on first use from the form's Environment and reused after
        /// that.
        /// </summary>
        protected N610BL.ELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                    _blELearning = new N610BL.ELearning(Environment);
                return _blELearning;
            }
        }
        #endregion
        #region Constructor
        public FNewCategory()
        {
            InitializeComponent();
        }
        #endregion

        #region Property and Properties
        public N610BLBO.Categorization NewCategory 
        {
            get
            {
                // The category is built once, and only when a title is entered and a type is
                // selected; until then this returns null. If the selection cannot be read as a
                // CategoryType, PathOfUse is used.
                if (_newCategory == null && String.IsNullOrEmpty(_gTextBoxTitle.Text) == false && _gComboBoxCategoryType.GetSelectedObjectValue() != null)
                    _newCategory = BLELearning.Categorizatoin.Create(_gComboBoxCategoryType.GetSelectedEnum<N610BLDict.CategoryType>(N610BLDict.CategoryType.PathOfUse), _gTextBoxTitle.Text);

                return _newCategory; 
            }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Because this is declared with new, a call through a base-typed reference runs only the
        /// base Initialize and leaves the combo box empty.
        /// </summary>
        public new void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            _gComboBoxCategoryType.SetDataSourceEnum<N610BLDict.CategoryType>(N610BLDict.Text.Category);
        }
        #endregion

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Boolean bValidate = true;

            List<String> lstwarrningMessages = new List<string>();

            // Errors from an earlier attempt are cleared so that only the current problems are
            // marked.
            _gTextBoxTitle.ErrorText = null;
            _gComboBoxCategoryType.ErrorText = null;

            if (String.IsNullOrEmpty(_gTextBoxTitle.Text) == true)
            {
                _gTextBoxTitle.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelText.PlainText);
                lstwarrningMessages.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelText.PlainText));
                 bValidate = false;
            }

            if (_gComboBoxCategoryType.GetSelectedObjectValue() == null)
            {
                _gComboBoxCategoryType.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelType.PlainText);
                lstwarrningMessages.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelType.PlainText));
                bValidate = false;
            }

            // The duplicate lookup runs only when both fields passed, because Restore needs a type
            // and a title.
            if (bValidate == true)
            {
                N610BLBO.Categorization toCheck = BLELearning.Categorizatoin.Restore(_gComboBoxCategoryType.GetSelectedEnum<N610BLDict.CategoryType>(N610BLDict.CategoryType.PathOfUse), _gTextBoxTitle.Text.Trim());

                if (toCheck != null)
                {
                    // The text box gets a generic invalid-value marker, while the message list
                    // names the existing value and its category.
                    _gTextBoxTitle.ErrorText = String.Format(Gemini.Dictionary.Text.PropetyValidation_InvalidValue.Value, _gLabelText.PlainText);
                    lstwarrningMessages.Add(String.Format(N610BLDict.Text.Categoryzation.ValueAlreadyExist.Value, toCheck.Value, N610BLDict.Text.Category(toCheck.Type).Value));
                    bValidate = false;
                } 
            }

            if (bValidate == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The OK button's DialogResult is OK, so it is reset to None here to keep the
                // dialog open while the collected warnings are shown.
                this.DialogResult = DialogResult.None;
                new N000WINCON.FDefaultMessage() { SetMessage = lstwarrningMessages }.ShowDialog();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // This has the same effect as the button's own DialogResult of Cancel and the form's
            // CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
