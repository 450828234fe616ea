namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    partial class UCTabWebPageTemplateDetails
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
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox();
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gLabelIsFolder = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelTemplateName = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxTemplateName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelFileName = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxFileName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gCheckBoxIsFolder = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gGroupBoxWebSites = new Gemini.Core.WinForms.Controls.GGroupBox();
            this._gDataGridViewWebSites = new Gemini.Core.WinForms.Controls.GDataGridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebSites)).BeginInit();
            this._gGroupBoxWebSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewWebSites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 2;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebSites, 1, 0);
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
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(389, 81);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsFolder, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelTemplateName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxTemplateName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelFileName, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxFileName, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsFolder, 1, 2);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 3;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(385, 77);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelIsFolder
            // 
            this._gLabelIsFolder.AllowHtmlString = true;
            this._gLabelIsFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelIsFolder.Location = new System.Drawing.Point(69, 55);
            this._gLabelIsFolder.Name = "_gLabelIsFolder";
            this._gLabelIsFolder.Size = new System.Drawing.Size(78, 13);
            this._gLabelIsFolder.TabIndex = 30;
            this._gLabelIsFolder.Text = "Jest katalogiem:";
            // 
            // _gLabelTemplateName
            // 
            this._gLabelTemplateName.AllowHtmlString = true;
            this._gLabelTemplateName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTemplateName.Location = new System.Drawing.Point(111, 6);
            this._gLabelTemplateName.Name = "_gLabelTemplateName";
            this._gLabelTemplateName.Size = new System.Drawing.Size(36, 13);
            this._gLabelTemplateName.TabIndex = 0;
            this._gLabelTemplateName.Text = "Nazwa:";
            // 
            // _gTextBoxTemplateName
            // 
            this._gTextBoxTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTemplateName.EditValue = "";
            this._gTextBoxTemplateName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxTemplateName.Integer = null;
            this._gTextBoxTemplateName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTemplateName.Long = null;
            this._gTextBoxTemplateName.Name = "_gTextBoxTemplateName";
            this._gTextBoxTemplateName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTemplateName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTemplateName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTemplateName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxTemplateName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTemplateName.Size = new System.Drawing.Size(229, 20);
            this._gTextBoxTemplateName.TabIndex = 1;
            // 
            // _gLabelFileName
            // 
            this._gLabelFileName.AllowHtmlString = true;
            this._gLabelFileName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFileName.Location = new System.Drawing.Point(108, 32);
            this._gLabelFileName.Name = "_gLabelFileName";
            this._gLabelFileName.Size = new System.Drawing.Size(39, 13);
            this._gLabelFileName.TabIndex = 12;
            this._gLabelFileName.Text = "Plik XSL:";
            // 
            // _gTextBoxFileName
            // 
            this._gTextBoxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFileName.EditValue = "";
            this._gTextBoxFileName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxFileName.Integer = null;
            this._gTextBoxFileName.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxFileName.Long = null;
            this._gTextBoxFileName.Name = "_gTextBoxFileName";
            this._gTextBoxFileName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFileName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFileName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFileName.Size = new System.Drawing.Size(229, 20);
            this._gTextBoxFileName.TabIndex = 31;
            // 
            // _gCheckBoxIsFolder
            // 
            this._gCheckBoxIsFolder.Location = new System.Drawing.Point(153, 55);
            this._gCheckBoxIsFolder.Name = "_gCheckBoxIsFolder";
            this._gCheckBoxIsFolder.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsFolder.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsFolder.Properties.AutoWidth = true;
            this._gCheckBoxIsFolder.Properties.Caption = "";
            this._gCheckBoxIsFolder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsFolder.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsFolder.TabIndex = 32;
            // 
            // _gGroupBoxWebSites
            // 
            this._gGroupBoxWebSites.Controls.Add(this._gDataGridViewWebSites);
            this._gGroupBoxWebSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebSites.Location = new System.Drawing.Point(398, 3);
            this._gGroupBoxWebSites.Name = "_gGroupBoxWebSites";
            this._gTableLayoutPanelWebPageDetails.SetRowSpan(this._gGroupBoxWebSites, 2);
            this._gGroupBoxWebSites.Size = new System.Drawing.Size(389, 204);
            this._gGroupBoxWebSites.TabIndex = 29;
            this._gGroupBoxWebSites.Text = "Dostępność na portalch";
            // 
            // _gDataGridViewWebSites
            // 
            this._gDataGridViewWebSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridViewWebSites.Location = new System.Drawing.Point(2, 21);
            this._gDataGridViewWebSites.MainView = this.gridView1;
            this._gDataGridViewWebSites.Name = "_gDataGridViewWebSites";
            this._gDataGridViewWebSites.Size = new System.Drawing.Size(385, 181);
            this._gDataGridViewWebSites.TabIndex = 0;
            this._gDataGridViewWebSites.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._gDataGridViewWebSites;
            this.gridView1.Name = "gridView1";
            // 
            // UCTabWebPageTemplateDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabWebPageTemplateDetails";
            this.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebSites)).EndInit();
            this._gGroupBoxWebSites.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewWebSites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTemplateName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFileName;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebSites;
        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridViewWebSites;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTemplateName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsFolder;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFileName;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsFolder;
        
        
    }
}
