/*
 * Shows a modal confirmation dialog for deleting a school year, and the user must re-type their
 * own password to confirm. Call Initialize after construction and before showing, so the
 * environment and the message text are set. Pressing OK or Enter closes the dialog with
 * DialogResult.OK only when the typed text matches the current user's password. Cancel or Escape
 * closes it with DialogResult.Cancel, and the caller decides what to do from that result.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Dictionary;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Interface;
using System.Windows.Forms;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear
{
    public class FRemoveSchoolYear : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMessage;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxPassword;

        #endregion

        #region Private Fields

        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._tableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._gLabelMessage = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxPassword = new Gemini.Core.WinForms.Controls.GTextBox();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 2;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButton, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelMessage, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxPassword, 1, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 2;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(494, 148);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = Resources.trash_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox.Location = new System.Drawing.Point(3, 3);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 3);
            this._pictureBox.Size = new System.Drawing.Size(122, 142);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _tableLayoutPanelButton
            // 
            this._tableLayoutPanelButton.ColumnCount = 2;
            this._tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanelButton.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelButton.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelButton.Location = new System.Drawing.Point(131, 101);
            this._tableLayoutPanelButton.Name = "_tableLayoutPanelButton";
            this._tableLayoutPanelButton.RowCount = 1;
            this._tableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tableLayoutPanelButton.Size = new System.Drawing.Size(360, 44);
            this._tableLayoutPanelButton.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.Location = new System.Drawing.Point(75, 7);
            this._buttonOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 1;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.OK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(185, 7);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Anuluj";
            // 
            // _gLabelMessage
            // 
            this._gLabelMessage.AllowHtmlString = true;
            this._gLabelMessage.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMessage.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this._gLabelMessage.Location = new System.Drawing.Point(131, 29);
            this._gLabelMessage.Name = "_gLabelMessage";
            this._gLabelMessage.Size = new System.Drawing.Size(360, 13);
            this._gLabelMessage.TabIndex = 6;
            this._gLabelMessage.Text = "Delete Message";
            // 
            // _gTextBoxPassword
            // 
            this._gTextBoxPassword.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxPassword.EditValue = "";
            this._gTextBoxPassword.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxPassword.Integer = null;
            this._gTextBoxPassword.Location = new System.Drawing.Point(168, 75);
            this._gTextBoxPassword.Long = null;
            this._gTextBoxPassword.Margin = new System.Windows.Forms.Padding(40, 3, 40, 3);
            this._gTextBoxPassword.Name = "_gTextBoxPassword";
            this._gTextBoxPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxPassword.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxPassword.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxPassword.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxPassword.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxPassword.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxPassword.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxPassword.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxPassword.Properties.PasswordChar = '*';
            this._gTextBoxPassword.Size = new System.Drawing.Size(286, 20);
            this._gTextBoxPassword.TabIndex = 7;
            // 
            // FRemoveSchoolYear
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(494, 148);
            this.ControlBox = false;
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 170);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 170);
            this.Name = "FRemoveSchoolYear";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Potwierdzenie operacji usunięcia roku szkolnego";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region BL

        /// <summary>
        /// The instance is built on first access from Environment, so it must not be read before
        /// Initialize has set Environment.
        /// </summary>
        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get 
            {
                #region Lazy Route
                if (this._blZSBELearning == null)
                {
                    this._blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(this.Environment);
                }
                #endregion

                return this._blZSBELearning;
            }
        }

        #endregion

        #region Constructors

        public FRemoveSchoolYear()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The school year's Name is substituted into the localized confirmation template shown in
        /// the message label.
        /// </summary>
        public void Initialize(LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear SchoolYear, IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            this.Initialize(ParentPlugIn, Environment);
            this._gLabelMessage.Text = string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.SchoolYear.Confirm_Delete.Value, SchoolYear.Name);
        }

        #endregion

        #region Private Methods

        private void OK_Click(object sender, EventArgs e)
        {
            // The stored password is compared to the typed text by exact, case-sensitive string
            // equality, and the cast throws if Environment.User is not a User.
            if (((User)this.Environment.User).Password == this._gTextBoxPassword.Text)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // Setting None keeps the modal dialog open after the failed attempt, so the user can
            // retry or cancel.
            this.DialogResult = DialogResult.None;
            this.DispalyMessage(Gemini.Dictionary.Text.IncorrectPassword.Value);
        }

        #endregion
    }
}
