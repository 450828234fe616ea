namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    partial class FWebPageViewSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWebPageViewSearch));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gTextBoxURL = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton();
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._gCheckBoxID = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gCheckBoxTitle = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gCheckBoxURL = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gCheckBoxWebPageType = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gCheckBoxCreateDate = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gCheckBoxEditDate = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gCheckBoxLanguage = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gComboBoxLanguage = new Gemini.Core.WinForms.Controls.GComboBox();
            this._gTextBoxID = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gComboBoxWebPageType = new Gemini.Core.WinForms.Controls.GComboBox();
            this._gucDataRangeCreate = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gucDataRangeModyfi = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxURL.Properties)).BeginInit();
            this._gTableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebPageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxURL, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 8);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxID, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTitle, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxURL, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxWebPageType, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxCreateDate, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxEditDate, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxLanguage, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxLanguage, 2, 6);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxID, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxTitle, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxWebPageType, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeCreate, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeModyfi, 2, 5);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 7);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 7);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 9;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(638, 265);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTextBoxURL
            // 
            this._gTextBoxURL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxURL.EditValue = "";
            this._gTextBoxURL.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxURL.Integer = null;
            this._gTextBoxURL.Location = new System.Drawing.Point(313, 55);
            this._gTextBoxURL.Long = null;
            this._gTextBoxURL.Name = "_gTextBoxURL";
            this._gTextBoxURL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxURL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxURL.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxURL.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxURL.Size = new System.Drawing.Size(318, 20);
            this._gTextBoxURL.TabIndex = 26;
            // 
            // _gTableLayoutPanelButton
            // 
            this._gTableLayoutPanelButton.ColumnCount = 2;
            this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButton, 3);
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonCancell, 1, 0);
            this._gTableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 223);
            this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
            this._gTableLayoutPanelButton.RowCount = 1;
            this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Size = new System.Drawing.Size(644, 39);
            this._gTableLayoutPanelButton.TabIndex = 0;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.Location = new System.Drawing.Point(244, 8);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(75, 23);
            this._gButtonOK.TabIndex = 0;
            this._gButtonOK.Text = "Wyszukaj";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _gButtonCancell
            // 
            this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gButtonCancell.Location = new System.Drawing.Point(325, 8);
            this._gButtonCancell.Name = "_gButtonCancell";
            this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
            this._gButtonCancell.TabIndex = 1;
            this._gButtonCancell.Text = "Anuluj";
            this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = Resources.zoom_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 8);
            this._gPictureBox.Size = new System.Drawing.Size(124, 214);
            this._gPictureBox.TabIndex = 1;
            this._gPictureBox.TabStop = false;
            // 
            // _gCheckBoxID
            // 
            this._gCheckBoxID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxID.Location = new System.Drawing.Point(269, 3);
            this._gCheckBoxID.Name = "_gCheckBoxID";
            this._gCheckBoxID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxID.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxID.Properties.AutoWidth = true;
            this._gCheckBoxID.Properties.Caption = "ID:";
            this._gCheckBoxID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxID.Size = new System.Drawing.Size(38, 19);
            this._gCheckBoxID.TabIndex = 12;
            // 
            // _gCheckBoxTitle
            // 
            this._gCheckBoxTitle.AllowDrop = true;
            this._gCheckBoxTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTitle.Location = new System.Drawing.Point(255, 29);
            this._gCheckBoxTitle.Name = "_gCheckBoxTitle";
            this._gCheckBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxTitle.Properties.AutoWidth = true;
            this._gCheckBoxTitle.Properties.Caption = "Tytuł:";
            this._gCheckBoxTitle.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxTitle.Size = new System.Drawing.Size(52, 19);
            this._gCheckBoxTitle.TabIndex = 13;
            // 
            // _gCheckBoxURL
            // 
            this._gCheckBoxURL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxURL.Location = new System.Drawing.Point(261, 55);
            this._gCheckBoxURL.Name = "_gCheckBoxURL";
            this._gCheckBoxURL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxURL.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxURL.Properties.AutoWidth = true;
            this._gCheckBoxURL.Properties.Caption = "URL:";
            this._gCheckBoxURL.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxURL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxURL.Size = new System.Drawing.Size(46, 19);
            this._gCheckBoxURL.TabIndex = 14;
            // 
            // _gCheckBoxWebPageType
            // 
            this._gCheckBoxWebPageType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxWebPageType.Location = new System.Drawing.Point(228, 81);
            this._gCheckBoxWebPageType.Name = "_gCheckBoxWebPageType";
            this._gCheckBoxWebPageType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxWebPageType.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxWebPageType.Properties.AutoWidth = true;
            this._gCheckBoxWebPageType.Properties.Caption = "Typ strony:";
            this._gCheckBoxWebPageType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxWebPageType.Size = new System.Drawing.Size(79, 19);
            this._gCheckBoxWebPageType.TabIndex = 15;
            // 
            // _gCheckBoxCreateDate
            // 
            this._gCheckBoxCreateDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxCreateDate.Location = new System.Drawing.Point(201, 110);
            this._gCheckBoxCreateDate.Name = "_gCheckBoxCreateDate";
            this._gCheckBoxCreateDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxCreateDate.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxCreateDate.Properties.AutoWidth = true;
            this._gCheckBoxCreateDate.Properties.Caption = "Data utworzenia:";
            this._gCheckBoxCreateDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxCreateDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxCreateDate.Size = new System.Drawing.Size(106, 19);
            this._gCheckBoxCreateDate.TabIndex = 18;
            // 
            // _gCheckBoxEditDate
            // 
            this._gCheckBoxEditDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxEditDate.Location = new System.Drawing.Point(156, 142);
            this._gCheckBoxEditDate.Name = "_gCheckBoxEditDate";
            this._gCheckBoxEditDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxEditDate.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxEditDate.Properties.AutoWidth = true;
            this._gCheckBoxEditDate.Properties.Caption = "Data ostatniej modyfikacji:";
            this._gCheckBoxEditDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxEditDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxEditDate.Size = new System.Drawing.Size(151, 19);
            this._gCheckBoxEditDate.TabIndex = 19;
            // 
            // _gCheckBoxLanguage
            // 
            this._gCheckBoxLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxLanguage.Location = new System.Drawing.Point(253, 171);
            this._gCheckBoxLanguage.Name = "_gCheckBoxLanguage";
            this._gCheckBoxLanguage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxLanguage.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxLanguage.Properties.AutoWidth = true;
            this._gCheckBoxLanguage.Properties.Caption = "Język:";
            this._gCheckBoxLanguage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxLanguage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxLanguage.Size = new System.Drawing.Size(54, 19);
            this._gCheckBoxLanguage.TabIndex = 21;
            // 
            // _gComboBoxLanguage
            // 
            this._gComboBoxLanguage.Location = new System.Drawing.Point(313, 171);
            this._gComboBoxLanguage.Name = "_gComboBoxLanguage";
            this._gComboBoxLanguage.SelectedItem = null;
            this._gComboBoxLanguage.Size = new System.Drawing.Size(121, 20);
            this._gComboBoxLanguage.TabIndex = 23;
            // 
            // _gTextBoxID
            // 
            this._gTextBoxID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxID.EditValue = "";
            this._gTextBoxID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Long;
            this._gTextBoxID.Integer = null;
            this._gTextBoxID.Location = new System.Drawing.Point(313, 3);
            this._gTextBoxID.Long = null;
            this._gTextBoxID.Name = "_gTextBoxID";
            this._gTextBoxID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxID.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxID.TabIndex = 24;
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(313, 29);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(318, 20);
            this._gTextBoxTitle.TabIndex = 25;
            // 
            // _gComboBoxWebPageType
            // 
            this._gComboBoxWebPageType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxWebPageType.Location = new System.Drawing.Point(313, 81);
            this._gComboBoxWebPageType.Name = "_gComboBoxWebPageType";
            this._gComboBoxWebPageType.SelectedItem = null;
            this._gComboBoxWebPageType.Size = new System.Drawing.Size(318, 20);
            this._gComboBoxWebPageType.TabIndex = 27;
            // 
            // _gucDataRangeCreate
            // 
            this._gucDataRangeCreate.Location = new System.Drawing.Point(313, 107);
            this._gucDataRangeCreate.Name = "_gucDataRangeCreate";
            this._gucDataRangeCreate.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeCreate.TabIndex = 30;
            // 
            // _gucDataRangeModyfi
            // 
            this._gucDataRangeModyfi.Location = new System.Drawing.Point(313, 139);
            this._gucDataRangeModyfi.Name = "_gucDataRangeModyfi";
            this._gucDataRangeModyfi.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeModyfi.TabIndex = 31;
            // 
            // _gCheckBoxTop
            // 
            this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTop.EditValue = true;
            this._gCheckBoxTop.Enabled = false;
            this._gCheckBoxTop.Location = new System.Drawing.Point(169, 197);
            this._gCheckBoxTop.Name = "_gCheckBoxTop";
            this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxTop.Properties.AutoWidth = true;
            this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
            this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
            this._gCheckBoxTop.TabIndex = 33;
            // 
            // _gComboBoxTop
            // 
            this._gComboBoxTop.Location = new System.Drawing.Point(313, 197);
            this._gComboBoxTop.Name = "_gComboBoxTop";
            this._gComboBoxTop.SelectedItem = null;
            this._gComboBoxTop.Size = new System.Drawing.Size(121, 20);
            this._gComboBoxTop.TabIndex = 34;
            // 
            // FWebPageViewSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 265);
            this.Controls.Add(this._gTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWebPageViewSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxURL.Properties)).EndInit();
            this._gTableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebPageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
        private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxID;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxURL;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWebPageType;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCreateDate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxEditDate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxLanguage;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxLanguage;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxURL;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxWebPageType;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeCreate;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeModyfi;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
    }
}
