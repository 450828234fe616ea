/*
 * Confirmation dialog for closing a school year. After construction, call Initialize to attach the
 * plug-in and environment and to put the year's name into the message. OK closes the dialog with
 * DialogResult.OK only when the typed password equals the current user's stored password. Cancel
 * returns DialogResult.Cancel.
 */
using System;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear
{
    public partial class FCloseSchoolYear : Form
    {
        public FCloseSchoolYear()
        {            
            InitializeComponent();
        }

        #region BussinessLogics
        /// <summary>
        /// The instance is created from base.Environment on the first read and reused afterwards.
        /// </summary>
        protected BL.ZSBELearning BLZSBELearning
        {
            get 
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new BL.ZSBELearning(base.Environment);
                }
                return _blZSBELearning;
            }
        }
        private BL.ZSBELearning _blZSBELearning = null;
        #endregion

        #region PublicFunctions
        public void Initialize(BL.BO.SchoolYear SchoolYear, IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            // Call SuperClass
            base.Initialize(ParentPlugIn, Environment);
            _gLabelMessage.Text = string.Format(BL.Dictionary.Text.SchoolYear.Confirm_Close.Value, SchoolYear.Name);           
        }      
        #endregion
      
        #region UserInterfaceEvents
        private void OK_Click(object sender, EventArgs e)
        {
            // The cast requires Environment.User to be an Account User. The passwords are compared
            // as strings with ==, so the match is exact and case-sensitive.
            if (((LORLARIA.FM.N001.Account.BL.BO.User)Environment.User).Password == this._gTextBoxPassword.Text)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // Setting None keeps the modal dialog open, so the user can retry.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                base.DispalyMessage(Gemini.Dictionary.Text.IncorrectPassword.Value); 
            }
         }

        #endregion
    }
}
