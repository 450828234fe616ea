namespace LORLARIA.WA.N300.WebPageManager.WinForms.Domain
{
    partial class UCTabDomainDetails
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private global::Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private global::Gemini.Core.WinForms.Controls.GLabel _gLabelAddress;
        private global::Gemini.Core.WinForms.Controls.GLabel _gLabelWebSite;
        private global::Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private global::Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private global::Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAddress;
        private global::Gemini.Core.WinForms.Controls.GLabel _gLabelIsRedirect;
        private global::Gemini.Core.WinForms.Controls.GComboBox _gComboBoxWebSite;
        private global::Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsRedirectPermamentToDefaltDomain;
        private global::Gemini.Core.WinForms.Controls.GLabel _gLabelIsTestDomain;
        private global::Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsTestDomain;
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
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelIsRedirect = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAddress = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAddress = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelWebSite = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxWebSite = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gCheckBoxIsRedirectPermamentToDefaltDomain = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelIsTestDomain = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsTestDomain = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsTestDomain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 2;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 106);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsRedirect, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelAddress, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxAddress, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelWebSite, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxWebSite, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsRedirectPermamentToDefaltDomain, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsTestDomain, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsTestDomain, 1, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 4;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 102);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelIsRedirect
            // 
            this._gLabelIsRedirect.AllowHtmlString = true;
            this._gLabelIsRedirect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsRedirect.Location = new System.Drawing.Point(44, 58);
            this._gLabelIsRedirect.Name = "_gLabelIsRedirect";
            this._gLabelIsRedirect.Size = new System.Drawing.Size(103, 13);
            this._gLabelIsRedirect.TabIndex = 30;
            this._gLabelIsRedirect.Text = "Przekierowanie stałe:";
            // 
            // _gLabelAddress
            // 
            this._gLabelAddress.AllowHtmlString = true;
            this._gLabelAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAddress.Location = new System.Drawing.Point(115, 6);
            this._gLabelAddress.Name = "_gLabelAddress";
            this._gLabelAddress.Size = new System.Drawing.Size(32, 13);
            this._gLabelAddress.TabIndex = 0;
            this._gLabelAddress.Text = "Adres:";
            // 
            // _gTextBoxAddress
            // 
            this._gTextBoxAddress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxAddress.EditValue = "";
            this._gTextBoxAddress.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NotRestricted;
            this._gTextBoxAddress.Integer = null;
            this._gTextBoxAddress.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxAddress.Long = null;
            this._gTextBoxAddress.Name = "_gTextBoxAddress";
            this._gTextBoxAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAddress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAddress.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAddress.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxAddress.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAddress.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxAddress.TabIndex = 1;
            // 
            // _gLabelWebSite
            // 
            this._gLabelWebSite.AllowHtmlString = true;
            this._gLabelWebSite.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWebSite.Location = new System.Drawing.Point(115, 32);
            this._gLabelWebSite.Name = "_gLabelWebSite";
            this._gLabelWebSite.Size = new System.Drawing.Size(32, 13);
            this._gLabelWebSite.TabIndex = 12;
            this._gLabelWebSite.Text = "Portal:";
            // 
            // _gComboBoxWebSite
            // 
            this._gComboBoxWebSite.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxWebSite.Location = new System.Drawing.Point(153, 29);
            this._gComboBoxWebSite.Name = "_gComboBoxWebSite";
            this._gComboBoxWebSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxWebSite.Properties.NullText = "";
            this._gComboBoxWebSite.SelectedItem = null;
            this._gComboBoxWebSite.Size = new System.Drawing.Size(624, 20);
            this._gComboBoxWebSite.TabIndex = 33;
            // 
            // _gCheckBoxIsRedirectPermamentToDefaltDomain
            // 
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Location = new System.Drawing.Point(153, 55);
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Name = "_gCheckBoxIsRedirectPermamentToDefaltDomain";
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties.AutoWidth = true;
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties.Caption = "";
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsRedirectPermamentToDefaltDomain.TabIndex = 34;
            // 
            // _gLabelIsTestDomain
            // 
            this._gLabelIsTestDomain.AllowHtmlString = true;
            this._gLabelIsTestDomain.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsTestDomain.Location = new System.Drawing.Point(62, 83);
            this._gLabelIsTestDomain.Name = "_gLabelIsTestDomain";
            this._gLabelIsTestDomain.Size = new System.Drawing.Size(85, 13);
            this._gLabelIsTestDomain.TabIndex = 35;
            this._gLabelIsTestDomain.Text = "Domena testowa:";
            // 
            // _gCheckBoxIsTestDomain
            // 
            this._gCheckBoxIsTestDomain.Location = new System.Drawing.Point(153, 80);
            this._gCheckBoxIsTestDomain.Name = "_gCheckBoxIsTestDomain";
            this._gCheckBoxIsTestDomain.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsTestDomain.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsTestDomain.Properties.AutoWidth = true;
            this._gCheckBoxIsTestDomain.Properties.Caption = "";
            this._gCheckBoxIsTestDomain.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsTestDomain.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsTestDomain.TabIndex = 36;
            // 
            // UCTabDomainDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabDomainDetails";
            this.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsRedirectPermamentToDefaltDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsTestDomain.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
