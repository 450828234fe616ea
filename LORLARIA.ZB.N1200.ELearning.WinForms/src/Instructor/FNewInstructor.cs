/*
 * Collects a new instructor's forename, surname, email and school, and checks them when OK is
 * clicked. Initialize connects the school picker to the school data and to AddSchool, which opens
 * a school list in association mode and hands the chosen school back to the picker. ButtonOK_Click
 * only validates and sets the dialog result. The instructor record is built and saved later, on
 * the first read of NewInstructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Dictionary;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Utility;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.BO;

using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    public partial class FNewInstructor : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Cache for NewInstructor; it stays null until a read finds all inputs filled, and after
        /// that every read returns the same object without saving again.
        /// </summary>
        private BL.BO.Instructor _newInstructor;

        public FNewInstructor()
        {
            InitializeComponent();
        }

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            // Binds the picker to the School part of the lazily created business object and routes
            // its search button to AddSchool.
            _gButtonEditDALSchool.Initialize(
                this.BLZSBELearning.School,
                new GButtonEditDAL.OnSearchButtonClick(this.AddSchool),
                false);
        }

        public BL.BO.Instructor NewInstructor
        {
            get
            {
                // If a text field is empty or no school is chosen, nothing is saved and null is
                // returned, so a later read tries again.
                if (_newInstructor == null)
                {
                    if (!string.IsNullOrEmpty(_gTextBoxForname.Text) &&
                        !string.IsNullOrEmpty(_gTextBoxSurename.Text) &&
                        !string.IsNullOrEmpty(_gTextBoxEmail.Text))
                    {
                        if (_gButtonEditDALSchool.ID.HasValue)
                        {
                            // The checks above use the untrimmed text, so a field holding only
                            // spaces passes them and is stored as an empty string after Trim.
                            _newInstructor = this.BLZSBELearning.Instructor.New();
                            _newInstructor.Email = _gTextBoxEmail.Text.Trim();
                            _newInstructor.Forename = _gTextBoxForname.Text.Trim();
                            _newInstructor.Surename = _gTextBoxSurename.Text.Trim();
                            _newInstructor.SchoolID = _gButtonEditDALSchool.ID;

                            // Saving happens inside the getter, so reading this property writes
                            // data.
                            this.BLZSBELearning.Instructor.Save(_newInstructor);
                        }
                    }
                }

                return _newInstructor;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool result = true;

            // Gathers one message per failed check so all of them are shown together in a single
            // FDefaultMessage.
            List<string> listError = new List<string>();

            // Clears errors from the previous click so a field corrected since then loses its old
            // message.
            _gTextBoxForname.ErrorText = null;
            _gTextBoxEmail.ErrorText = null;
            _gTextBoxSurename.ErrorText = null;
            _gButtonEditDALSchool.ErrorText = null;
            
            if (string.IsNullOrEmpty(_gTextBoxEmail.Text))
            {
                result = false;
                _gTextBoxEmail.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelEmail.PlainText);
                listError.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelEmail.PlainText));
            }
            else
            {
                _gTextBoxEmail.Text = _gTextBoxEmail.Text.Trim().ToLower();

                // The check for an already registered email runs before the format check, so at
                // most one email message is reported per click.
                if (this.BLAccount.User.View.RestoreByEmail(_gTextBoxEmail.Text) != null)
                {
                    result = false;
                    _gTextBoxEmail.ErrorText = string.Format(Gemini.Dictionary.Text.Email.AlreadyRegistered.Value, _gLabelEmail.PlainText);
                    listError.Add(string.Format(Gemini.Dictionary.Text.Email.AlreadyRegistered.Value, _gLabelEmail.PlainText));
                }
                else if (!Gemini.Core.BL.Utility.Validate.IsValidEmail(_gTextBoxEmail.Text))
                {
                    result = false;
                    _gTextBoxEmail.ErrorText = string.Format(Gemini.Dictionary.Text.Email.NotValid.Value, _gLabelEmail.PlainText);
                    listError.Add(string.Format(Gemini.Dictionary.Text.Email.NotValid.Value, _gLabelEmail.PlainText));
                }
            }
            // Every check runs even after an earlier one fails, so each missing field is reported
            // in the same pass.
            if (string.IsNullOrEmpty(_gTextBoxForname.Text))
            {
                _gTextBoxForname.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelForename.PlainText);
                listError.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelForename.PlainText));
                result = false;
            }
            if (string.IsNullOrEmpty(_gTextBoxSurename.Text))
            {
                _gTextBoxSurename.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSurename.PlainText);
                listError.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSurename.PlainText));
                result = false;
            }
            if (!_gButtonEditDALSchool.ID.HasValue)
            {
                _gButtonEditDALSchool.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSchool.PlainText);
                listError.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSchool.PlainText));
                result = false;
            }

            if (result)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // None replaces the OK result that the designer set on the button, which keeps the
                // dialog open.
                this.DialogResult = DialogResult.None;
                new FDefaultMessage { SetMessage = listError }.ShowDialog();
            }
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private IBaseUnique<long?> AddSchool()
        {
            Param p = new Param(ShowMode.Association);
            BL.BO.School.Search search = new BL.BO.School.Search();
            // The school chosen in the list window is expected in p.Object once Show returns, and
            // that value is what the picker receives.
            base.Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms",
                new Gemini.Core.WinForms.Base.AccessDescription(Objects.UI.SchoolList),
                p,
                search);

            return p.Object;
        }
    }
}
