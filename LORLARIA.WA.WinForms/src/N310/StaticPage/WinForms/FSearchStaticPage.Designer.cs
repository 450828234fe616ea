namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    partial class FSearchStaticPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSearchStaticPage));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTextBoxText = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gCheckBoxID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxTitle = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxTekst = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxAuthor = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxStatus = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxCreateDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxEditDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxPublishDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxLanguage = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxLanguage = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTextBoxID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gComboBoxAuthor = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gComboBoxStatus = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gucDataRangeCreate = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gucDataRangeModyfi = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gucDataRangePublish = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxText.Properties)).BeginInit();
            this._gTableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTekst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxPublishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxText, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 10);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxID, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTitle, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTekst, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxAuthor, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxStatus, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxCreateDate, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxEditDate, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxPublishDate, 1, 7);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxLanguage, 1, 8);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxLanguage, 2, 8);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxID, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxTitle, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxAuthor, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxStatus, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeCreate, 2, 5);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeModyfi, 2, 6);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangePublish, 2, 7);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 9);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 9);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 11;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(638, 320);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTextBoxText
            // 
            this._gTextBoxText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxText.EditValue = "";
            this._gTextBoxText.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxText.Integer = null;
            this._gTextBoxText.Location = new System.Drawing.Point(313, 55);
            this._gTextBoxText.Long = null;
            this._gTextBoxText.Name = "_gTextBoxText";
            this._gTextBoxText.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxText.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxText.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxText.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxText.Size = new System.Drawing.Size(318, 20);
            this._gTextBoxText.TabIndex = 26;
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
            this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 283);
            this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
            this._gTableLayoutPanelButton.RowCount = 1;
            this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Size = new System.Drawing.Size(644, 34);
            this._gTableLayoutPanelButton.TabIndex = 0;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.Location = new System.Drawing.Point(244, 5);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(75, 23);
            this._gButtonOK.TabIndex = 0;
            this._gButtonOK.Text = "Wyszukaj";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _gButtonCancell
            // 
            this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gButtonCancell.Location = new System.Drawing.Point(325, 5);
            this._gButtonCancell.Name = "_gButtonCancell";
            this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
            this._gButtonCancell.TabIndex = 1;
            this._gButtonCancell.Text = "Anuluj";
            this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.WA.Resources.zoom_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 10);
            this._gPictureBox.Size = new System.Drawing.Size(124, 274);
            this._gPictureBox.TabIndex = 1;
            this._gPictureBox.TabStop = false;
            // 
            // _gCheckBoxID
            // 
            this._gCheckBoxID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxID.Location = new System.Drawing.Point(269, 3);
            this._gCheckBoxID.Name = "_gCheckBoxID";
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
            this._gCheckBoxTitle.Properties.AutoWidth = true;
            this._gCheckBoxTitle.Properties.Caption = "Tytuł:";
            this._gCheckBoxTitle.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxTitle.Size = new System.Drawing.Size(52, 19);
            this._gCheckBoxTitle.TabIndex = 13;
            // 
            // _gCheckBoxTekst
            // 
            this._gCheckBoxTekst.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTekst.Location = new System.Drawing.Point(254, 55);
            this._gCheckBoxTekst.Name = "_gCheckBoxTekst";
            this._gCheckBoxTekst.Properties.AutoWidth = true;
            this._gCheckBoxTekst.Properties.Caption = "Tekst:";
            this._gCheckBoxTekst.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTekst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxTekst.Size = new System.Drawing.Size(53, 19);
            this._gCheckBoxTekst.TabIndex = 14;
            // 
            // _gCheckBoxAuthor
            // 
            this._gCheckBoxAuthor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxAuthor.Location = new System.Drawing.Point(253, 82);
            this._gCheckBoxAuthor.Name = "_gCheckBoxAuthor";
            this._gCheckBoxAuthor.Properties.AutoWidth = true;
            this._gCheckBoxAuthor.Properties.Caption = "Autor:";
            this._gCheckBoxAuthor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxAuthor.Size = new System.Drawing.Size(54, 19);
            this._gCheckBoxAuthor.TabIndex = 15;
            // 
            // _gCheckBoxStatus
            // 
            this._gCheckBoxStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxStatus.Location = new System.Drawing.Point(249, 109);
            this._gCheckBoxStatus.Name = "_gCheckBoxStatus";
            this._gCheckBoxStatus.Properties.AutoWidth = true;
            this._gCheckBoxStatus.Properties.Caption = "Status:";
            this._gCheckBoxStatus.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxStatus.Size = new System.Drawing.Size(58, 19);
            this._gCheckBoxStatus.TabIndex = 16;
            // 
            // _gCheckBoxCreateDate
            // 
            this._gCheckBoxCreateDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxCreateDate.Location = new System.Drawing.Point(201, 138);
            this._gCheckBoxCreateDate.Name = "_gCheckBoxCreateDate";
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
            this._gCheckBoxEditDate.Location = new System.Drawing.Point(156, 170);
            this._gCheckBoxEditDate.Name = "_gCheckBoxEditDate";
            this._gCheckBoxEditDate.Properties.AutoWidth = true;
            this._gCheckBoxEditDate.Properties.Caption = "Data ostatniej modyfikacji:";
            this._gCheckBoxEditDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxEditDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxEditDate.Size = new System.Drawing.Size(151, 19);
            this._gCheckBoxEditDate.TabIndex = 19;
            // 
            // _gCheckBoxPublishDate
            // 
            this._gCheckBoxPublishDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxPublishDate.Location = new System.Drawing.Point(211, 202);
            this._gCheckBoxPublishDate.Name = "_gCheckBoxPublishDate";
            this._gCheckBoxPublishDate.Properties.AutoWidth = true;
            this._gCheckBoxPublishDate.Properties.Caption = "Data publikacji:";
            this._gCheckBoxPublishDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxPublishDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxPublishDate.Size = new System.Drawing.Size(96, 19);
            this._gCheckBoxPublishDate.TabIndex = 20;
            // 
            // _gCheckBoxLanguage
            // 
            this._gCheckBoxLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxLanguage.Location = new System.Drawing.Point(253, 232);
            this._gCheckBoxLanguage.Name = "_gCheckBoxLanguage";
            this._gCheckBoxLanguage.Properties.AutoWidth = true;
            this._gCheckBoxLanguage.Properties.Caption = "Język:";
            this._gCheckBoxLanguage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxLanguage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxLanguage.Size = new System.Drawing.Size(54, 19);
            this._gCheckBoxLanguage.TabIndex = 21;
            // 
            // _gComboBoxLanguage
            // 
            this._gComboBoxLanguage.Location = new System.Drawing.Point(313, 231);
            this._gComboBoxLanguage.Name = "_gComboBoxLanguage";
            this._gComboBoxLanguage.Size = new System.Drawing.Size(121, 21);
            this._gComboBoxLanguage.TabIndex = 23;
            // 
            // _gTextBoxID
            // 
            this._gTextBoxID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxID.EditValue = "";
            this._gTextBoxID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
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
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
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
            // _gComboBoxAuthor
            // 
            this._gComboBoxAuthor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxAuthor.Location = new System.Drawing.Point(313, 81);
            this._gComboBoxAuthor.Name = "_gComboBoxAuthor";
            this._gComboBoxAuthor.Size = new System.Drawing.Size(318, 21);
            this._gComboBoxAuthor.TabIndex = 27;
            // 
            // _gComboBoxStatus
            // 
            this._gComboBoxStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxStatus.Location = new System.Drawing.Point(313, 108);
            this._gComboBoxStatus.Name = "_gComboBoxStatus";
            this._gComboBoxStatus.Size = new System.Drawing.Size(318, 21);
            this._gComboBoxStatus.TabIndex = 28;
            // 
            // _gucDataRangeCreate
            // 
            this._gucDataRangeCreate.Location = new System.Drawing.Point(313, 135);
            this._gucDataRangeCreate.Name = "_gucDataRangeCreate";
            this._gucDataRangeCreate.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeCreate.TabIndex = 30;
            // 
            // _gucDataRangeModyfi
            // 
            this._gucDataRangeModyfi.Location = new System.Drawing.Point(313, 167);
            this._gucDataRangeModyfi.Name = "_gucDataRangeModyfi";
            this._gucDataRangeModyfi.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeModyfi.TabIndex = 31;
            // 
            // _gucDataRangePublish
            // 
            this._gucDataRangePublish.Location = new System.Drawing.Point(313, 199);
            this._gucDataRangePublish.Name = "_gucDataRangePublish";
            this._gucDataRangePublish.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangePublish.TabIndex = 32;
            // 
            // _gCheckBoxTop
            // 
            this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTop.EditValue = true;
            this._gCheckBoxTop.Enabled = false;
            this._gCheckBoxTop.Location = new System.Drawing.Point(169, 258);
            this._gCheckBoxTop.Name = "_gCheckBoxTop";
            this._gCheckBoxTop.Properties.AutoWidth = true;
            this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
            this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
            this._gCheckBoxTop.TabIndex = 33;
            // 
            // _gComboBoxTop
            // 
            this._gComboBoxTop.Location = new System.Drawing.Point(313, 258);
            this._gComboBoxTop.Name = "_gComboBoxTop";
            this._gComboBoxTop.Size = new System.Drawing.Size(121, 21);
            this._gComboBoxTop.TabIndex = 34;
            // 
            // FSearchStaticPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 320);
            this.Controls.Add(this._gTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxText.Properties)).EndInit();
            this._gTableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTekst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxPublishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
        private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxID;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTekst;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxAuthor;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxStatus;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCreateDate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxEditDate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxPublishDate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxLanguage;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxLanguage;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxText;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxAuthor;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxStatus;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeCreate;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeModyfi;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangePublish;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
    }
}
