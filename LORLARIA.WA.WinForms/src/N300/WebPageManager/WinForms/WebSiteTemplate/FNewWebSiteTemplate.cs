/*
 * Dialog that asks for a template name and an XSL file name, checks both on OK, and then hands the
 * caller a template object built from them. ButtonOK_Click closes with DialogResult.OK only when
 * both trimmed fields are non-empty. Otherwise it marks each empty field and shows a message form
 * listing them. NewWebSiteTemplate builds the object through the business-layer manager the first
 * time it is read with both fields filled, and caches it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSiteTemplate
{
    public class FNewWebSiteTemplate : FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Created lazily by BLMenager from the form's Environment and then reused.
        /// </summary>
        private BL.Manager _blMenager;

        protected BL.Manager BLMenager
        {
            get
            {
                if (_blMenager == null)
                {
                    _blMenager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                }

                return _blMenager;
            }
        }

        /// <summary>
        /// Backing cache for NewWebSiteTemplate; stays null until it is read while both fields are
        /// non-empty.
        /// </summary>
        private BL.BO.WebSiteTemplate _WebSiteTemplate;

        /// <summary>
        /// Trimmed, so input of only spaces counts as empty in validation and in
        /// NewWebSiteTemplate.
        /// </summary>
        private string TemplateName
        {
            get { return _textBoxName.Text.Trim(); }
        }

        private string FileName
        {
            get { return _textBoxFileName.Text.Trim(); }
        }

        /// <summary>
        /// Returns null while either field is empty; for example, a name of "  " trims to "" and
        /// gives null. Once created, later reads return the same object even if the text boxes
        /// change, so callers should read it after the dialog returns OK.
        /// </summary>
        public BL.BO.WebSiteTemplate NewWebSiteTemplate
        {
            get
            {
                if (_WebSiteTemplate == null &&
                    !string.IsNullOrEmpty(FileName) &&
                    !string.IsNullOrEmpty(TemplateName))
                {
                    _WebSiteTemplate = BLMenager.WebSiteTemplate.Create(TemplateName, FileName);
                }

                return _WebSiteTemplate;
            }
        }

        public FNewWebSiteTemplate()
        {
            InitializeComponent();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool Valid = true;

            // Clears markers from an earlier failed attempt so a field that is now filled loses
            // its error.
            _textBoxFileName.ErrorText = null;
            _textBoxName.ErrorText = null;

            List<string> ListMsg = new List<string>();

            // The two checks are independent, so both fields can be flagged and listed in one
            // pass.
            if (string.IsNullOrEmpty(TemplateName))
            {
                Valid = false;

                _textBoxName.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _labelName.PlainText);

                ListMsg.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _labelName.PlainText));
            }

            if (string.IsNullOrEmpty(FileName))
            {
                Valid = false;

                _textBoxFileName.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _labelFileName.PlainText);

                ListMsg.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _labelFileName.PlainText));
            }

            // The OK button sets no DialogResult of its own, so the form closes only through this
            // branch.
            if (Valid)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Receives the list, which holds one message per empty field, e.g. two when both
                // are blank.
                FM.N000.Base.WinForms.Controls.FDefaultMessage FDMessage = new FM.N000.Base.WinForms.Controls.FDefaultMessage();

                FDMessage.SetMessage = ListMsg;

                // Resetting to None keeps this modal form open so the user can correct the input.
                DialogResult = DialogResult.None;
                FDMessage.ShowDialog();
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta - nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewWebSiteTemplate));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelBattons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._labelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._textBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._labelFileName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._textBoxFileName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelBattons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFileName.Properties)).BeginInit();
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
            this._tableLayoutPanel.Controls.Add(this._labelName, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._textBoxName, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._labelFileName, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._textBoxFileName, 2, 1);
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
            this._labelName.AllowHtmlString = true;
            this._labelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._labelName.Location = new System.Drawing.Point(241, 6);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(36, 13);
            this._labelName.TabIndex = 3;
            this._labelName.Text = "Nazwa:";
            // 
            // _textBoxName
            // 
            this._textBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textBoxName.EditValue = "";
            this._textBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this._textBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._textBoxName.Integer = null;
            this._textBoxName.Location = new System.Drawing.Point(283, 3);
            this._textBoxName.Long = null;
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._textBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._textBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._textBoxName.Properties.Appearance.Options.UseFont = true;
            this._textBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._textBoxName.Size = new System.Drawing.Size(386, 20);
            this._textBoxName.TabIndex = 0;
            // 
            // _labelFileName
            // 
            this._labelFileName.AllowHtmlString = true;
            this._labelFileName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelFileName.Location = new System.Drawing.Point(238, 32);
            this._labelFileName.Name = "_gLabelFileName";
            this._labelFileName.Size = new System.Drawing.Size(39, 13);
            this._labelFileName.TabIndex = 6;
            this._labelFileName.Text = "Plik XSL:";
            // 
            // _textBoxFileName
            // 
            this._textBoxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxFileName.EditValue = "";
            this._textBoxFileName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._textBoxFileName.Integer = null;
            this._textBoxFileName.Location = new System.Drawing.Point(283, 29);
            this._textBoxFileName.Long = null;
            this._textBoxFileName.Name = "_gTextBoxFileName";
            this._textBoxFileName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._textBoxFileName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._textBoxFileName.Properties.Appearance.Options.UseBackColor = true;
            this._textBoxFileName.Properties.Appearance.Options.UseFont = true;
            this._textBoxFileName.Properties.Appearance.Options.UseForeColor = true;
            this._textBoxFileName.Size = new System.Drawing.Size(386, 20);
            this._textBoxFileName.TabIndex = 2;
            // 
            // FNewWebSiteTemplate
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
            this.Name = "FNewWebSiteTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa szata graficzna";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelBattons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _labelName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelBattons;
        private Gemini.Core.WinForms.Controls.GTextBox _textBoxName;
        private Gemini.Core.WinForms.Controls.GLabel _labelFileName;
        private Gemini.Core.WinForms.Controls.GTextBox _textBoxFileName;
    }
}
