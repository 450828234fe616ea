/*
 * Confirms removal of an instructor. Initialize must run first: it hands the plug-in and
 * environment to the base form and fills the message with the instructor's names. OK succeeds only
 * when the typed password equals the current user's password.
 */
using System;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text;
using LORLARIA.FM.N001.Account.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    public partial class FRemoveInstructor : Form
    {
        #region Properties

        private ZSBELearning _blZSBELearning;
        protected ZSBELearning BLZSBELearning
        {
            get
            {
                // Created on first access and reused afterwards.
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(Environment);
                }

                return _blZSBELearning;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FRemoveInstructor()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void Initialize(LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor Instructor, Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);
            // Forename and surname are the first and second format arguments of the dictionary
            // message.
            _gLabelMessage.Text = String.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Instructor.Confirm_Delete.Value, Instructor.Forename, Instructor.Surename);
        }

        #endregion

        #region Events

        /// <summary>
        /// Eventhandler for the users OK click
        /// </summary>
        /// <param name="sender">Object which has fire this event</param>
        /// <param name="e">Argument for this event</param>
        private void OK_Click(Object sender, EventArgs e)
        {
            // Ordinal, case-sensitive string equality. The cast throws if the environment's user
            // is not a User.
            if (((User)Environment.User).Password == _gTextBoxPassword.Text)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                // Setting None keeps the modal dialog open, so the user can retype the password
                // after the error message.
                DialogResult = System.Windows.Forms.DialogResult.None;
                DispalyMessage(Gemini.Dictionary.Text.IncorrectPassword.Value);
            }
        }

        #endregion
    }
}
