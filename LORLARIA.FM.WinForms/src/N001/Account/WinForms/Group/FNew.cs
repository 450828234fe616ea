using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Group
{
    /// <summary>
    /// Dialog creating a new group of users: its name, the client it belongs to and where its
    /// users work (WinForms, web application). OK stores the group; NewGroup then holds it with its
    /// ID.
    /// </summary>
    public partial class FNew : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        private BL.Account _blAccount;
        private BL.BO.Group _newGroup;

        public FNew()
        {
            InitializeComponent();
        }

        protected BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        /// <summary>
        /// The stored group; null until the dialog has been closed with OK.
        /// </summary>
        public BL.BO.Group NewGroup
        {
            get { return _newGroup; }
        }

        /// <summary>
        /// Fills the client combo, so it runs before the dialog is shown.
        /// </summary>
        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            _gComboBoxClient.SetDataSource(BLAccount.Client.Restore(), new string[] { "ID", "DisplayValue" });
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Every check runs, so the user sees all problems in one message.
            List<string> messages = new List<string>();

            _gTextBoxName.ErrorText = null;
            _gComboBoxClient.ErrorText = null;

            if (string.IsNullOrEmpty(_gTextBoxName.Text) || _gTextBoxName.Text.Trim().Length == 0)
            {
                _gTextBoxName.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText);
                messages.Add(_gTextBoxName.ErrorText);
            }

            if (_gComboBoxClient.GetSelectedObjectValue() == null)
            {
                _gComboBoxClient.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelClient.PlainText);
                messages.Add(_gComboBoxClient.ErrorText);
            }

            if (messages.Count == 0)
            {
                BL.BO.Group group = BLAccount.Group.New();
                group.Name = _gTextBoxName.Text.Trim();
                group.ClientID = _gComboBoxClient.GetSelectedID();
                group.IsWinForms = _gCheckBoxIsWinForms.Checked;
                group.IsWebApplication = _gCheckBoxIsWebApplication.Checked;

                MethodResult result = BLAccount.Group.Save(group);
                if (result.Success)
                {
                    _newGroup = group;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                messages.AddRange(result.TextList);
                if (messages.Count == 0)
                {
                    messages.Add(Gemini.Dictionary.Text.SaveResult_Failed.ValueFormat(group.Name));
                }
            }

            new FDefaultMessage() { SetMessage = messages }.ShowDialog();
            // None keeps the dialog open, so the user can correct the fields.
            DialogResult = DialogResult.None;
        }
    }
}
