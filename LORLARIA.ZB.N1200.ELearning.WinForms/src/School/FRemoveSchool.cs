/*
 * Asks the user to confirm deleting a school by re-entering their password. Initialize must run
 * after construction: it sets up the base form and puts the school's name into the message. OK
 * closes the dialog with DialogResult.OK only when the typed text equals the current user's
 * password; otherwise the dialog stays open.
 */
using System;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School {
    public partial class FRemoveSchool : LORLARIA.FM.N000.Base.WinForms.Controls.Form {
        private ZSBELearning _blZSBELearning;
        /// <summary>
        /// Built on first access from whatever Environment holds at that moment; later reads reuse
        /// the same instance.
        /// </summary>
        protected ZSBELearning BLZSBELearning {
            get {
                if (_blZSBELearning == null) {
                    _blZSBELearning = new ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        public FRemoveSchool() {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda inicjalizuje komponenty formatki
        /// </summary>
        /// <param name="School">Szkoła usuwana z bazy danych</param>
        /// <param name="ParentPlugIn">Rodzic Gemini</param>
        /// <param name="Environment">Środowisko Gemini</param>
        public void Initialize(LORLARIA.ZB.N1200.ELearning.BL.BO.School School, Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment) {
            base.Initialize(ParentPlugIn, Environment);

            // School.Name is passed as the first format argument of the dictionary text.
            _gLabelMessage.Text = string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.School.Confirm_Delete.Value, School.Name);
        }

        /// <summary>
        /// Metoda wykonywana w chwili kliknięcia na przycisk OK
        /// </summary>
        private void OK_Click(object sender, EventArgs e) {
            if (((LORLARIA.FM.N001.Account.BL.BO.User)Environment.User).Password == _gTextBoxPassword.Text) {
                DialogResult = DialogResult.OK;
                Close();
            } else {
                // Resetting to None keeps the dialog open so the user can retry.
                DialogResult = DialogResult.None;
                DispalyMessage(Gemini.Dictionary.Text.IncorrectPassword.Value);
            }
        }
    }
}
