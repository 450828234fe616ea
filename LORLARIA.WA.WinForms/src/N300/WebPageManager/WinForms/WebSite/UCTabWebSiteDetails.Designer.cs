namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    partial class UCTabWebSiteDetails
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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


        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxGoogle = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelGoogle = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelGoogleSiteVerificationCode = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelGoogleAnalyticsID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxlGoogleAnalyticsID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxGoogleSiteVerificationCode = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelDefaultDomain = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxDefaultDomain = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelWebSiteName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxWebSiteName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelDefaultWebPage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelWebSiteTemplate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gButtonEditDefaultWebPage = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gComboBoxWebSiteTemplate = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelDefaultUser = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxDefaultUser = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxGoogle)).BeginInit();
            this._gGroupBoxGoogle.SuspendLayout();
            this._gTableLayoutPanelGoogle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxlGoogleAnalyticsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxGoogleSiteVerificationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebSiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDefaultWebPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebSiteTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxGoogle, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 570);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxGoogle
            // 
            this._gGroupBoxGoogle.AutoSize = true;
            this._gGroupBoxGoogle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxGoogle.Controls.Add(this._gTableLayoutPanelGoogle);
            this._gGroupBoxGoogle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxGoogle.Location = new System.Drawing.Point(3, 137);
            this._gGroupBoxGoogle.Name = "_gGroupBoxGoogle";
            this._gGroupBoxGoogle.Size = new System.Drawing.Size(784, 75);
            this._gGroupBoxGoogle.TabIndex = 30;
            this._gGroupBoxGoogle.Text = "Google";
            // 
            // _gTableLayoutPanelGoogle
            // 
            this._gTableLayoutPanelGoogle.AutoSize = true;
            this._gTableLayoutPanelGoogle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelGoogle.ColumnCount = 2;
            this._gTableLayoutPanelGoogle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelGoogle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelGoogle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelGoogle.Controls.Add(this._gLabelGoogleSiteVerificationCode, 0, 1);
            this._gTableLayoutPanelGoogle.Controls.Add(this._gLabelGoogleAnalyticsID, 0, 0);
            this._gTableLayoutPanelGoogle.Controls.Add(this._gTextBoxlGoogleAnalyticsID, 1, 0);
            this._gTableLayoutPanelGoogle.Controls.Add(this._gTextBoxGoogleSiteVerificationCode, 1, 1);
            this._gTableLayoutPanelGoogle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelGoogle.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelGoogle.Name = "_gTableLayoutPanelGoogle";
            this._gTableLayoutPanelGoogle.RowCount = 2;
            this._gTableLayoutPanelGoogle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGoogle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGoogle.Size = new System.Drawing.Size(780, 52);
            this._gTableLayoutPanelGoogle.TabIndex = 1;
            // 
            // _gLabelGoogleSiteVerificationCode
            // 
            this._gLabelGoogleSiteVerificationCode.AllowHtmlString = true;
            this._gLabelGoogleSiteVerificationCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelGoogleSiteVerificationCode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelGoogleSiteVerificationCode.Location = new System.Drawing.Point(91, 32);
            this._gLabelGoogleSiteVerificationCode.Name = "_gLabelGoogleSiteVerificationCode";
            this._gLabelGoogleSiteVerificationCode.Size = new System.Drawing.Size(106, 13);
            this._gLabelGoogleSiteVerificationCode.TabIndex = 1;
            this._gLabelGoogleSiteVerificationCode.Text = "Site Verification Code:";
            // 
            // _gLabelGoogleAnalyticsID
            // 
            this._gLabelGoogleAnalyticsID.AllowHtmlString = true;
            this._gLabelGoogleAnalyticsID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelGoogleAnalyticsID.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelGoogleAnalyticsID.Location = new System.Drawing.Point(140, 6);
            this._gLabelGoogleAnalyticsID.Name = "_gLabelGoogleAnalyticsID";
            this._gLabelGoogleAnalyticsID.Size = new System.Drawing.Size(57, 13);
            this._gLabelGoogleAnalyticsID.TabIndex = 0;
            this._gLabelGoogleAnalyticsID.Text = "Analitics ID:";
            // 
            // _gTextBoxlGoogleAnalyticsID
            // 
            this._gTextBoxlGoogleAnalyticsID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxlGoogleAnalyticsID.EditValue = "";
            this._gTextBoxlGoogleAnalyticsID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxlGoogleAnalyticsID.Integer = null;
            this._gTextBoxlGoogleAnalyticsID.Location = new System.Drawing.Point(203, 3);
            this._gTextBoxlGoogleAnalyticsID.Long = null;
            this._gTextBoxlGoogleAnalyticsID.Name = "_gTextBoxlGoogleAnalyticsID";
            this._gTextBoxlGoogleAnalyticsID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxlGoogleAnalyticsID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxlGoogleAnalyticsID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxlGoogleAnalyticsID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxlGoogleAnalyticsID.Size = new System.Drawing.Size(574, 20);
            this._gTextBoxlGoogleAnalyticsID.TabIndex = 2;
            // 
            // _gTextBoxGoogleSiteVerificationCode
            // 
            this._gTextBoxGoogleSiteVerificationCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxGoogleSiteVerificationCode.EditValue = "";
            this._gTextBoxGoogleSiteVerificationCode.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxGoogleSiteVerificationCode.Integer = null;
            this._gTextBoxGoogleSiteVerificationCode.Location = new System.Drawing.Point(203, 29);
            this._gTextBoxGoogleSiteVerificationCode.Long = null;
            this._gTextBoxGoogleSiteVerificationCode.Name = "_gTextBoxGoogleSiteVerificationCode";
            this._gTextBoxGoogleSiteVerificationCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxGoogleSiteVerificationCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxGoogleSiteVerificationCode.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxGoogleSiteVerificationCode.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxGoogleSiteVerificationCode.Size = new System.Drawing.Size(574, 20);
            this._gTextBoxGoogleSiteVerificationCode.TabIndex = 3;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 128);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDefaultDomain, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxDefaultDomain, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelWebSiteName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxWebSiteName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDefaultWebPage, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelWebSiteTemplate, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gButtonEditDefaultWebPage, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxWebSiteTemplate, 1, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDefaultUser, 0, 4);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxDefaultUser, 1, 4);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 5;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 124);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelDefaultDomain
            // 
            this._gLabelDefaultDomain.AllowHtmlString = true;
            this._gLabelDefaultDomain.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDefaultDomain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDefaultDomain.Location = new System.Drawing.Point(106, 32);
            this._gLabelDefaultDomain.Name = "_gLabelDefaultDomain";
            this._gLabelDefaultDomain.Size = new System.Drawing.Size(91, 13);
            this._gLabelDefaultDomain.TabIndex = 12;
            this._gLabelDefaultDomain.Text = "Domyślna domena:";
            // 
            // _gComboBoxDefaultDomain
            // 
            this._gComboBoxDefaultDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxDefaultDomain.Location = new System.Drawing.Point(203, 29);
            this._gComboBoxDefaultDomain.Name = "_gComboBoxDefaultDomain";
            this._gComboBoxDefaultDomain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxDefaultDomain.Properties.NullText = "";
            this._gComboBoxDefaultDomain.SelectedItem = null;
            this._gComboBoxDefaultDomain.Size = new System.Drawing.Size(574, 20);
            this._gComboBoxDefaultDomain.TabIndex = 28;
            // 
            // _gLabelWebSiteName
            // 
            this._gLabelWebSiteName.AllowHtmlString = true;
            this._gLabelWebSiteName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWebSiteName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelWebSiteName.Location = new System.Drawing.Point(161, 6);
            this._gLabelWebSiteName.Name = "_gLabelWebSiteName";
            this._gLabelWebSiteName.Size = new System.Drawing.Size(36, 13);
            this._gLabelWebSiteName.TabIndex = 0;
            this._gLabelWebSiteName.Text = "Nazwa:";
            // 
            // _gTextBoxWebSiteName
            // 
            this._gTextBoxWebSiteName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxWebSiteName.EditValue = "";
            this._gTextBoxWebSiteName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxWebSiteName.Integer = null;
            this._gTextBoxWebSiteName.Location = new System.Drawing.Point(203, 3);
            this._gTextBoxWebSiteName.Long = null;
            this._gTextBoxWebSiteName.Name = "_gTextBoxWebSiteName";
            this._gTextBoxWebSiteName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxWebSiteName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxWebSiteName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxWebSiteName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxWebSiteName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxWebSiteName.Size = new System.Drawing.Size(574, 20);
            this._gTextBoxWebSiteName.TabIndex = 1;
            // 
            // _gLabelDefaultWebPage
            // 
            this._gLabelDefaultWebPage.AllowHtmlString = true;
            this._gLabelDefaultWebPage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDefaultWebPage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDefaultWebPage.Location = new System.Drawing.Point(123, 58);
            this._gLabelDefaultWebPage.Name = "_gLabelDefaultWebPage";
            this._gLabelDefaultWebPage.Size = new System.Drawing.Size(74, 13);
            this._gLabelDefaultWebPage.TabIndex = 30;
            this._gLabelDefaultWebPage.Text = "Strona głowna:";
            // 
            // _gLabelWebSiteTemplate
            // 
            this._gLabelWebSiteTemplate.AllowHtmlString = true;
            this._gLabelWebSiteTemplate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWebSiteTemplate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelWebSiteTemplate.Location = new System.Drawing.Point(119, 84);
            this._gLabelWebSiteTemplate.Name = "_gLabelWebSiteTemplate";
            this._gLabelWebSiteTemplate.Size = new System.Drawing.Size(78, 13);
            this._gLabelWebSiteTemplate.TabIndex = 31;
            this._gLabelWebSiteTemplate.Text = "Szata graficzna:";
            // 
            // _gButtonEditDefaultWebPage
            // 
            this._gButtonEditDefaultWebPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDefaultWebPage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDefaultWebPage.EditValue = "";
            this._gButtonEditDefaultWebPage.ID = null;
            this._gButtonEditDefaultWebPage.Location = new System.Drawing.Point(203, 55);
            this._gButtonEditDefaultWebPage.Name = "_gButtonEditDefaultWebPage";
            this._gButtonEditDefaultWebPage.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDefaultWebPage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDefaultWebPage.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDefaultWebPage.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDefaultWebPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDefaultWebPage.Properties.ReadOnly = true;
            this._gButtonEditDefaultWebPage.Size = new System.Drawing.Size(574, 20);
            this._gButtonEditDefaultWebPage.TabIndex = 29;
            // 
            // _gComboBoxWebSiteTemplate
            // 
            this._gComboBoxWebSiteTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxWebSiteTemplate.Location = new System.Drawing.Point(203, 81);
            this._gComboBoxWebSiteTemplate.Name = "_gComboBoxWebSiteTemplate";
            this._gComboBoxWebSiteTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxWebSiteTemplate.Properties.NullText = "";
            this._gComboBoxWebSiteTemplate.SelectedItem = null;
            this._gComboBoxWebSiteTemplate.Size = new System.Drawing.Size(574, 20);
            this._gComboBoxWebSiteTemplate.TabIndex = 32;
            // 
            // _gLabelDefaultUser
            // 
            this._gLabelDefaultUser.AllowHtmlString = true;
            this._gLabelDefaultUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDefaultUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDefaultUser.Location = new System.Drawing.Point(91, 107);
            this._gLabelDefaultUser.Name = "_gLabelDefaultUser";
            this._gLabelDefaultUser.Size = new System.Drawing.Size(106, 13);
            this._gLabelDefaultUser.TabIndex = 33;
            this._gLabelDefaultUser.Text = "Domyślny użytkownik:";
            // 
            // _gComboBoxDefaultUser
            // 
            this._gComboBoxDefaultUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxDefaultUser.Location = new System.Drawing.Point(203, 107);
            this._gComboBoxDefaultUser.Name = "_gComboBoxDefaultUser";
            this._gComboBoxDefaultUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxDefaultUser.Properties.NullText = "";
            this._gComboBoxDefaultUser.SelectedItem = null;
            this._gComboBoxDefaultUser.Size = new System.Drawing.Size(574, 20);
            this._gComboBoxDefaultUser.TabIndex = 34;
            // 
            // UCTabWebSiteDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabWebSiteDetails";
            this.Size = new System.Drawing.Size(790, 570);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxGoogle)).EndInit();
            this._gGroupBoxGoogle.ResumeLayout(false);
            this._gGroupBoxGoogle.PerformLayout();
            this._gTableLayoutPanelGoogle.ResumeLayout(false);
            this._gTableLayoutPanelGoogle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxlGoogleAnalyticsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxGoogleSiteVerificationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebSiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDefaultWebPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebSiteTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultUser.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelWebSiteName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDefaultDomain;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxDefaultDomain;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxWebSiteName;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDefaultWebPage;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDefaultWebPage;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelWebSiteTemplate;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxGoogle;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelGoogle;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelGoogleSiteVerificationCode;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelGoogleAnalyticsID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxlGoogleAnalyticsID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxGoogleSiteVerificationCode;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxWebSiteTemplate;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDefaultUser;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxDefaultUser;

    }
}
