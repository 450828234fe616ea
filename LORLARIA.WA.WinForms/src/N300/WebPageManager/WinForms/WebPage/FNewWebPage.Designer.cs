namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    partial class FNewWebPage
    {
        private System.ComponentModel.IContainer components = null;

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
		private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _labelWebPageTitle;
        private Gemini.Core.WinForms.Controls.GLabel _labelWebPageLanguage;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelBattons;
        private Gemini.Core.WinForms.Controls.GTextBox _textBoxWebPageTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _comboBoxWebPageLanguage;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelNewWebPageURL;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxURL;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewWebPage));
        	this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
        	this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
        	this._tableLayoutPanelBattons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
        	this._buttonOK = new Gemini.Core.WinForms.Controls.GButton();
        	this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton();
        	this._labelWebPageTitle = new Gemini.Core.WinForms.Controls.GLabel();
        	this._textBoxWebPageTitle = new Gemini.Core.WinForms.Controls.GTextBox();
        	this._gLabelNewWebPageURL = new Gemini.Core.WinForms.Controls.GLabel();
        	this._gTextBoxURL = new Gemini.Core.WinForms.Controls.GTextBox();
        	this._labelWebPageLanguage = new Gemini.Core.WinForms.Controls.GLabel();
        	this._comboBoxWebPageLanguage = new Gemini.Core.WinForms.Controls.GComboBox();
        	this._tableLayoutPanel.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
        	this._tableLayoutPanelBattons.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this._textBoxWebPageTitle.Properties)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this._gTextBoxURL.Properties)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this._comboBoxWebPageLanguage.Properties)).BeginInit();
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
        	this._tableLayoutPanel.Controls.Add(this._labelWebPageTitle, 1, 0);
        	this._tableLayoutPanel.Controls.Add(this._textBoxWebPageTitle, 2, 0);
        	this._tableLayoutPanel.Controls.Add(this._gLabelNewWebPageURL, 1, 1);
        	this._tableLayoutPanel.Controls.Add(this._gTextBoxURL, 2, 1);
        	this._tableLayoutPanel.Controls.Add(this._labelWebPageLanguage, 1, 2);
        	this._tableLayoutPanel.Controls.Add(this._comboBoxWebPageLanguage, 2, 2);
        	this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        	this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        	this._tableLayoutPanel.Name = "_tableLayoutPanel";
        	this._tableLayoutPanel.RowCount = 4;
        	this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        	this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        	this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        	this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        	this._tableLayoutPanel.Size = new System.Drawing.Size(674, 138);
        	this._tableLayoutPanel.TabIndex = 0;
        	// 
        	// _pictureBox
        	// 
        	this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
        	this._pictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
        	this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        	this._pictureBox.Location = new System.Drawing.Point(0, 4);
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
        	this._tableLayoutPanelBattons.Location = new System.Drawing.Point(133, 81);
        	this._tableLayoutPanelBattons.Name = "_tableLayoutPanelBattons";
        	this._tableLayoutPanelBattons.RowCount = 1;
        	this._tableLayoutPanelBattons.RowStyles.Add(new System.Windows.Forms.RowStyle());
        	this._tableLayoutPanelBattons.Size = new System.Drawing.Size(538, 54);
        	this._tableLayoutPanelBattons.TabIndex = 3;
        	// 
        	// _buttonOK
        	// 
        	this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
        	this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
        	this._buttonOK.Location = new System.Drawing.Point(164, 12);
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
        	this._buttonCancel.Location = new System.Drawing.Point(274, 12);
        	this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        	this._buttonCancel.Name = "_buttonCancel";
        	this._buttonCancel.Size = new System.Drawing.Size(100, 30);
        	this._buttonCancel.TabIndex = 1;
        	this._buttonCancel.Text = "Anuluj";
        	// 
        	// _labelWebPageTitle
        	// 
        	this._labelWebPageTitle.AllowHtmlString = true;
        	this._labelWebPageTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
        	this._labelWebPageTitle.Appearance.ForeColor = System.Drawing.Color.Black;
        	this._labelWebPageTitle.Location = new System.Drawing.Point(214, 6);
        	this._labelWebPageTitle.Name = "_labelWebPageTitle";
        	this._labelWebPageTitle.Size = new System.Drawing.Size(63, 13);
        	this._labelWebPageTitle.TabIndex = 3;
        	this._labelWebPageTitle.Text = "Tytuł strony:";
        	// 
        	// _textBoxWebPageTitle
        	// 
        	this._textBoxWebPageTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        	this._textBoxWebPageTitle.EditValue = "";
        	this._textBoxWebPageTitle.ImeMode = System.Windows.Forms.ImeMode.On;
        	this._textBoxWebPageTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
        	this._textBoxWebPageTitle.Integer = null;
        	this._textBoxWebPageTitle.Location = new System.Drawing.Point(283, 3);
        	this._textBoxWebPageTitle.Long = null;
        	this._textBoxWebPageTitle.Name = "_textBoxWebPageTitle";
        	this._textBoxWebPageTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
        	this._textBoxWebPageTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        	this._textBoxWebPageTitle.Properties.Appearance.Options.UseBackColor = true;
        	this._textBoxWebPageTitle.Properties.Appearance.Options.UseFont = true;
        	this._textBoxWebPageTitle.Properties.Appearance.Options.UseForeColor = true;
        	this._textBoxWebPageTitle.Size = new System.Drawing.Size(388, 20);
        	this._textBoxWebPageTitle.TabIndex = 0;
        	// 
        	// _gLabelNewWebPageURL
        	// 
        	this._gLabelNewWebPageURL.AllowHtmlString = true;
        	this._gLabelNewWebPageURL.Anchor = System.Windows.Forms.AnchorStyles.Right;
        	this._gLabelNewWebPageURL.Location = new System.Drawing.Point(223, 32);
        	this._gLabelNewWebPageURL.Name = "_gLabelNewWebPageURL";
        	this._gLabelNewWebPageURL.Size = new System.Drawing.Size(54, 13);
        	this._gLabelNewWebPageURL.TabIndex = 6;
        	this._gLabelNewWebPageURL.Text = "Adres URL:";
        	// 
        	// _gTextBoxURL
        	// 
        	this._gTextBoxURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        	this._gTextBoxURL.EditValue = "";
        	this._gTextBoxURL.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
        	this._gTextBoxURL.Integer = null;
        	this._gTextBoxURL.Location = new System.Drawing.Point(283, 29);
        	this._gTextBoxURL.Long = null;
        	this._gTextBoxURL.Name = "_gTextBoxURL";
        	this._gTextBoxURL.Properties.Appearance.BackColor = System.Drawing.Color.White;
        	this._gTextBoxURL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        	this._gTextBoxURL.Properties.Appearance.Options.UseBackColor = true;
        	this._gTextBoxURL.Properties.Appearance.Options.UseFont = true;
        	this._gTextBoxURL.Properties.Appearance.Options.UseForeColor = true;
        	this._gTextBoxURL.Size = new System.Drawing.Size(388, 20);
        	this._gTextBoxURL.TabIndex = 2;
        	// 
        	// _labelWebPageLanguage
        	// 
        	this._labelWebPageLanguage.AllowHtmlString = true;
        	this._labelWebPageLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
        	this._labelWebPageLanguage.Location = new System.Drawing.Point(212, 58);
        	this._labelWebPageLanguage.Name = "_labelWebPageLanguage";
        	this._labelWebPageLanguage.Size = new System.Drawing.Size(65, 13);
        	this._labelWebPageLanguage.TabIndex = 4;
        	this._labelWebPageLanguage.Text = "Język strony:";
        	// 
        	// _comboBoxWebPageLanguage
        	// 
        	this._comboBoxWebPageLanguage.Location = new System.Drawing.Point(283, 55);
        	this._comboBoxWebPageLanguage.Name = "_comboBoxWebPageLanguage";
        	this._comboBoxWebPageLanguage.SelectedItem = null;
        	this._comboBoxWebPageLanguage.Size = new System.Drawing.Size(121, 20);
        	this._comboBoxWebPageLanguage.TabIndex = 1;
        	// 
        	// FNewWebPage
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
        	this.MinimumSize = new System.Drawing.Size(680, 160);
        	this.Name = "FNewWebPage";
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        	this.Text = "Nowa strona WWW";
        	this.TopMost = true;
        	this._tableLayoutPanel.ResumeLayout(false);
        	this._tableLayoutPanel.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
        	this._tableLayoutPanelBattons.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this._textBoxWebPageTitle.Properties)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this._gTextBoxURL.Properties)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this._comboBoxWebPageLanguage.Properties)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion
    }
}
