/*
 * Dialog that asks for the name of a new main competence and turns that name into a business
 * object when the caller asks for it. The OK handler only checks that the text box is not empty.
 * If the check fails, it marks the box, lists the warning in a separate message dialog and keeps
 * this form open. After the dialog returns OK, the caller reads NewCompetence. That property
 * builds the competence through a business-logic object, which is itself created on first use from
 * the form's Environment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Utility.Collections;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.BL.Interface;
using Gemini.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence
{
    public partial class FNewCompetence : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        private BL.ZSBELearning _blZSBELearning;
        /// <summary>
        /// Cached result of NewCompetence; it stays null until the property is read while the text
        /// box holds a non-empty name.
        /// </summary>
        private BL.BO.Competence _newCompetence = null;

        #region Public

        protected BL.ZSBELearning ZSBELearning
        {
            get
            {
                // Created once and then reused, from the Environment value at the moment of first
                // access.
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new BL.ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        public FNewCompetence()
        {
            InitializeComponent();
        }

        public BL.BO.Competence NewCompetence
        {
            get
            {
                // With empty text the cache stays null, so a later read tries again rather than
                // keeping a null result.
                if (_newCompetence == null)
                {
                    if (!string.IsNullOrEmpty(_gTextBoxName.Text))
                    {
                        // Surrounding whitespace is trimmed before the name is passed to New.
                        _newCompetence = ZSBELearning.Competence.New(_gTextBoxName.Text.Trim());
                    }
                }
                return _newCompetence;
            }
        }

        /// <summary>
        /// Hides the base method with new and only forwards to it.
        /// </summary>
        public new void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool isValite = true;
            List<string> message = new List<string>();

            // Cleared first so that a mark left by an earlier failed attempt disappears once the
            // name is filled in.
            _gTextBoxName.ErrorText = null;

            if (string.IsNullOrEmpty(_gTextBoxName.Text))
            {
                _gTextBoxName.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText);

                message.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText));
                isValite = false;
            }

            if (isValite)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // WinForms applies the OK button's own DialogResult before this handler runs;
                // setting it back to None keeps the form open.
                DialogResult = DialogResult.None;

                LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage defaultMessageDialog = new LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage();
                defaultMessageDialog.SetMessage = message;
                defaultMessageDialog.ShowDialog();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
