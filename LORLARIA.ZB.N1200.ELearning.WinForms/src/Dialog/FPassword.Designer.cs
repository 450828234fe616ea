using System;
using System.Drawing;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Dialog
{
    public class FPassword : FM.N000.Base.WinForms.Controls.Form
    {
        internal class TranslationKeys
        {
            public static string FillAllData = "Dictionary_FillAllData";
            public static string PasswordDoesntMatch = "Dictionary_PasswordDoesntMatch";
        }

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FPassword()
        {
            InitializeComponent();
        }

        // ----------------------------------------------------------------------
        // --- Public properties ------------------------------------------------
        // ----------------------------------------------------------------------

        public string Password
        {
            get { return _txtPassword.Text; }
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            if (_txtPassword.Text == null || _txtPasswordRe.Text == null || _txtPassword.Text.Length == 0 || _txtPasswordRe.Text.Length == 0)
            {
                _gLabelError.Visible = true;
                _gLabelError.Text = Environment.Translator[Plugin.Name, TranslationKeys.FillAllData];
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            if (_txtPassword.Text != _txtPasswordRe.Text)
            {
                _gLabelError.Visible = true;
                _gLabelError.Text = Environment.Translator[Plugin.Name, TranslationKeys.PasswordDoesntMatch];
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region Component Designer generated code
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this._tlpPassword = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._lblPasswordRe = new Gemini.Core.WinForms.Controls.GLabel();
            this._tlpButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._lblPassword = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtPassword = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelError = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtPasswordRe = new Gemini.Core.WinForms.Controls.GTextBox();
            this._tlpPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPasswordRe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpPassword
            // 
            this._tlpPassword.AutoSize = true;
            this._tlpPassword.ColumnCount = 5;
            this._tlpPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this._tlpPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this._tlpPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpPassword.Controls.Add(this._pictureBox, 1, 1);
            this._tlpPassword.Controls.Add(this._lblPasswordRe, 2, 2);
            this._tlpPassword.Controls.Add(this._tlpButtons, 2, 4);
            this._tlpPassword.Controls.Add(this._lblPassword, 2, 1);
            this._tlpPassword.Controls.Add(this._txtPassword, 3, 1);
            this._tlpPassword.Controls.Add(this._gLabelError, 2, 3);
            this._tlpPassword.Controls.Add(this._txtPasswordRe, 3, 2);
            this._tlpPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpPassword.Location = new System.Drawing.Point(0, 0);
            this._tlpPassword.Name = "_tlpPassword";
            this._tlpPassword.RowCount = 6;
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpPassword.Size = new System.Drawing.Size(709, 177);
            this._tlpPassword.TabIndex = 4;

            //
            // _pictureBox
            //
            _pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            _pictureBox.Location = new System.Drawing.Point(13, 12);
            _pictureBox.Name = "_pictureBox";
            this._tlpPassword.SetRowSpan(_pictureBox, 5);
            _pictureBox.Size = new System.Drawing.Size(130, 156);
            _pictureBox.TabIndex = 0;
            _pictureBox.TabStop = false;
            // 
            // _lblPasswordRe
            // 
            this._lblPasswordRe.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblPasswordRe.Location = new System.Drawing.Point(168, 49);
            this._lblPasswordRe.Name = "_lblPasswordRe";
            this._lblPasswordRe.Size = new System.Drawing.Size(108, 13);
            this._lblPasswordRe.TabIndex = 4;
            this._lblPasswordRe.Text = "Powtórzenie hasła:";
            // 
            // _tlpButtons
            // 
            this._tlpButtons.ColumnCount = 2;
            this._tlpPassword.SetColumnSpan(this._tlpButtons, 2);
            this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpButtons.Controls.Add(this._btnOK, 0, 0);
            this._tlpButtons.Controls.Add(this._btnCancel, 1, 0);
            this._tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpButtons.Location = new System.Drawing.Point(149, 121);
            this._tlpButtons.Name = "_tlpButtons";
            this._tlpButtons.RowCount = 1;
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this._tlpButtons.Size = new System.Drawing.Size(547, 47);
            this._tlpButtons.TabIndex = 2;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(168, 8);
            this._btnOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 0;
            this._btnOK.Text = "OK";
            this._btnOK.Click += new System.EventHandler(_btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(278, 8);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "Anuluj";
            // 
            // _lblPassword
            // 
            this._lblPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblPassword.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblPassword.Location = new System.Drawing.Point(240, 18);
            this._lblPassword.Name = "_lblPassword";
            this._lblPassword.Size = new System.Drawing.Size(36, 13);
            this._lblPassword.TabIndex = 3;
            this._lblPassword.Text = "Hasło:";
            // 
            // _txtPassword
            // 
            this._txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtPassword.EditValue = "";
            this._txtPassword.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._txtPassword.Integer = null;
            this._txtPassword.Location = new System.Drawing.Point(282, 12);
            this._txtPassword.Name = "_txtPassword";
            this._txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this._txtPassword.Properties.Appearance.Options.UseFont = true;
            this._txtPassword.Properties.PasswordChar = '*';
            this._txtPassword.Size = new System.Drawing.Size(414, 21);
            this._txtPassword.TabIndex = 0;
            // 
            // _gLabelError
            // 
            this._gLabelError.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this._tlpPassword.SetColumnSpan(this._gLabelError, 2);
            this._gLabelError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gLabelError.Location = new System.Drawing.Point(149, 74);
            this._gLabelError.Name = "_gLabelError";
            this._gLabelError.Size = new System.Drawing.Size(27, 15);
            this._gLabelError.TabIndex = 16;
            this._gLabelError.Text = "Error";
            this._gLabelError.Visible = false;
            // 
            // _txtPasswordRe
            // 
            this._txtPasswordRe.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtPasswordRe.EditValue = "";
            this._txtPasswordRe.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._txtPasswordRe.Integer = null;
            this._txtPasswordRe.Location = new System.Drawing.Point(282, 43);
            this._txtPasswordRe.Name = "_txtPasswordRe";
            this._txtPasswordRe.Properties.Appearance.Options.UseBackColor = true;
            this._txtPasswordRe.Properties.Appearance.Options.UseFont = true;
            this._txtPasswordRe.Properties.PasswordChar = '*';
            this._txtPasswordRe.Size = new System.Drawing.Size(414, 21);
            this._txtPasswordRe.TabIndex = 1;
            // 
            // FPassword
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(709, 177);
            this.Controls.Add(this._tlpPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustaw hasło";
            this._tlpPassword.ResumeLayout(false);
            this._tlpPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tlpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPasswordRe.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpPassword;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _lblPasswordRe;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpButtons;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblPassword;
        private Gemini.Core.WinForms.Controls.GTextBox _txtPassword;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelError;
        private Gemini.Core.WinForms.Controls.GTextBox _txtPasswordRe;
    }
}
