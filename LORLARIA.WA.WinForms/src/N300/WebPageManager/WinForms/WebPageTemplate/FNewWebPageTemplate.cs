/*
 * Shows a modal dialog that collects a template name and an XSL file name. On OK it checks that
 * both are filled before closing with DialogResult.OK. Any missing field gets an error next to its
 * box and a line in a message dialog. The caller then reads NewWebPageTemplate, which creates the
 * template through the business-layer manager; that manager is itself built on first use from
 * Environment. Cancel closes through the button's own DialogResult, with no checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL.Interface;
using Gemini.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    /// <summary>
    /// Dialog that asks for a template name and XSL file; both are required before OK closes it.
    /// </summary>
    public class FNewWebPageTemplate : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Environment is read and cast on the first access, not when the form is constructed.
        /// </summary>
        protected BL.Manager BLMenager
        {
            get
            {
                // The Manager is built on first use from Environment.
                if (_blMenager == null)
                    _blMenager = new Manager((IEnvironment) Environment);
                return _blMenager;
            }
        }

        BL.Manager _blMenager;
        BL.BO.WebPageTemplate _WebPageTemplate;

        /// <summary>
        /// The getter never looks at DialogResult, so reading it after Cancel still creates a
        /// template if both boxes hold text.
        /// </summary>
        public BL.BO.WebPageTemplate NewWebPageTemplate
        {
            get
            {
                // The template is created on the first read after both boxes are filled, then
                // cached; edits after that don't change it. The value is null while either box is
                // empty.
                if (_WebPageTemplate == null && !string.IsNullOrEmpty(_gTextBoxFileName.Text) && !string.IsNullOrEmpty(_gTextBoxName.Text))
                    _WebPageTemplate = BLMenager.WebPageTemplate.Create(_gTextBoxName.Text, _gTextBoxFileName.Text);
                return _WebPageTemplate;
            }
        }

        public FNewWebPageTemplate()
        {
            InitializeComponent();
        }

        void ButtonOK_Click(object sender, EventArgs e)
        {
            var valid = true;
            // Clear earlier errors first, so a field fixed since the last click no longer shows
            // one.
            _gTextBoxFileName.ErrorText = null;
            _gTextBoxName.ErrorText = null;

            // Messages are added in field order, name first, so with both boxes empty the message
            // dialog lists two lines in that order.
            var messageList = new List<string>();

            if (string.IsNullOrEmpty(_gTextBoxName.Text))
            {
                valid = false;
                // The same formatted text goes to the box's error and to the list; the label's
                // text fills the format placeholder.
                _gTextBoxName.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText);
                messageList.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText));
            }

            if (string.IsNullOrEmpty(_gTextBoxFileName.Text))
            {
                valid = false;
                _gTextBoxFileName.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelFileName.PlainText);
                messageList.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelFileName.PlainText));
            }

            if (valid)
            {
                // The click itself creates nothing; the caller gets the template by reading
                // NewWebPageTemplate.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // None keeps the modal dialog open so the user can correct the fields.
                DialogResult = DialogResult.None;
                var defaultMessageForm = new FDefaultMessage() {SetMessage = messageList};
                // ShowDialog blocks until the message is dismissed, and the form then stays open
                // because DialogResult is None.
                defaultMessageForm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelBattons;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFileName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFileName;

        /// <summary>
        /// OK is the AcceptButton, so Enter runs the same checks as a click. The picture spans all
        /// four rows of column 0, and the buttons span columns 1 and 2 of the last row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewWebPageTemplate));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelBattons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelFileName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFileName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelBattons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelBattons, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelFileName, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxFileName, 2, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 4;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(672, 133);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._pictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Location = new System.Drawing.Point(0, 1);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 4);
            this._pictureBox.Size = new System.Drawing.Size(130, 130);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _tableLayoutPanelBattons
            // 
            this._tableLayoutPanelBattons.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelBattons, 2);
            this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelBattons.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelBattons.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelBattons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelBattons.Location = new System.Drawing.Point(133, 70);
            this._tableLayoutPanelBattons.Name = "_tableLayoutPanelBattons";
            this._tableLayoutPanelBattons.RowCount = 1;
            this._tableLayoutPanelBattons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelBattons.Size = new System.Drawing.Size(536, 60);
            this._tableLayoutPanelBattons.TabIndex = 3;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.Location = new System.Drawing.Point(163, 15);
            this._buttonOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(273, 15);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            // 
            // _labelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelName.Location = new System.Drawing.Point(241, 6);
            this._gLabelName.Name = "_labelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 3;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _textBoxName
            // 
            this._gTextBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Default;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(283, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_textBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(386, 20);
            this._gTextBoxName.TabIndex = 0;
            // 
            // _gLabelFileName
            // 
            this._gLabelFileName.AllowHtmlString = true;
            this._gLabelFileName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFileName.Location = new System.Drawing.Point(238, 32);
            this._gLabelFileName.Name = "_gLabelFileName";
            this._gLabelFileName.Size = new System.Drawing.Size(39, 13);
            this._gLabelFileName.TabIndex = 6;
            this._gLabelFileName.Text = "Plik XSL:";
            // 
            // _textBoxFileName
            // 
            this._gTextBoxFileName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxFileName.EditValue = "";
            this._gTextBoxFileName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Default;
            this._gTextBoxFileName.Integer = null;
            this._gTextBoxFileName.Location = new System.Drawing.Point(283, 29);
            this._gTextBoxFileName.Long = null;
            this._gTextBoxFileName.Name = "_gTextBoxFileName";
            this._gTextBoxFileName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFileName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFileName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFileName.Size = new System.Drawing.Size(386, 20);
            this._gTextBoxFileName.TabIndex = 2;
            // 
            // FNewWebPageTemplate
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(672, 133);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(680, 160);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(678, 155);
            this.Name = "FNewWebPageTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy typ strony";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelBattons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
