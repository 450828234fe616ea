/*
 * Modal login dialog: OK passes the typed login and password to the environment's Login. Success
 * closes the dialog with DialogResult.OK; failure shows a red message, clears the password and
 * keeps the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WinForms
{
    /// <summary>
    /// Asks for login and password until the environment accepts them; a refusal is shown in the
    /// window and the user may try again or cancel.
    /// </summary>
    public class LoginWindow : GForm
    {
        #region Attribute

        private readonly Environment _environment;
        private GTextBox _txtLogin;
        private GTextBox _txtPassword;
        private GLabel _lblMessage;
        private GButton _btnOk;

        #endregion

        #region Constructor

        public LoginWindow(Environment Environment)
        {
            // Set before InitializeComponent, because the window title reads the environment's
            // ProjectName.
            _environment = Environment;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            GTableLayoutPanel layout = new GTableLayoutPanel();
            GButton btnCancel = new GButton();
            _txtLogin = new GTextBox();
            _txtPassword = new GTextBox();
            _lblMessage = new GLabel();
            _btnOk = new GButton();
            layout.SuspendLayout();
            SuspendLayout();

            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = 4;
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            layout.Dock = DockStyle.Fill;
            layout.Padding = new Padding(10);
            layout.Controls.Add(new GLabel() { Text = Dictionary.Text.Login.Value, Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(_txtLogin, 1, 0);
            layout.Controls.Add(new GLabel() { Text = Dictionary.Text.Password.Value, Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(_txtPassword, 1, 1);
            layout.Controls.Add(_lblMessage, 0, 2);
            layout.SetColumnSpan(_lblMessage, 2);
            layout.Controls.Add(_btnOk, 0, 3);
            layout.Controls.Add(btnCancel, 1, 3);

            _txtLogin.Name = "_txtLogin";
            _txtLogin.Dock = DockStyle.Fill;
            _txtPassword.Name = "_txtPassword";
            _txtPassword.Dock = DockStyle.Fill;
            _txtPassword.Properties.PasswordChar = '*';
            _lblMessage.Name = "_lblMessage";
            _lblMessage.Dock = DockStyle.Fill;
            _lblMessage.Appearance.ForeColor = Color.Red;
            _btnOk.Name = "_btnOk";
            _btnOk.Text = Dictionary.Text.LogIn.Value;
            _btnOk.Click += new EventHandler(Ok_Click);
            btnCancel.Text = Dictionary.Text.Cancel.Value;
            btnCancel.DialogResult = DialogResult.Cancel;

            AcceptButton = _btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(340, 150);
            Controls.Add(layout);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoginWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = string.Format("{0} - {1}", _environment.ProjectName, Dictionary.Text.LoginTitle.Value);
            layout.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Events

        private void Ok_Click(object sender, EventArgs e)
        {
            if (_environment.Login(_txtLogin.Text, _txtPassword.Text))
            {
                // Setting DialogResult closes the modal dialog, and Program opens the main window
                // only on OK.
                DialogResult = DialogResult.OK;
            }
            else
            {
                _lblMessage.Text = Dictionary.Text.LoginFailed.Value;
                // The login stays filled in, so only the password needs retyping.
                _txtPassword.Text = string.Empty;
                _txtPassword.Focus();
            }
        }

        #endregion
    }
}
