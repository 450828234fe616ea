namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSiteTemplate
{
    public class UCTabWebSiteTemplateDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        private System.ComponentModel.IContainer components = null;

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTemplateName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFileName;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTemplateName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDescription;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFileName;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditDescription;

        public UCTabWebSiteTemplateDetails()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        
        protected UCWebSiteTemplateDetails UCDetails
        {
            get
            {
                return (UCWebSiteTemplateDetails)UCBODetails;
            }
        }
        
        protected override void OnInitialize()
        {
            base.OnInitialize();

            UCDetails.DataManager.Bindings.Add(_gTextBoxTemplateName, "Name", _gLabelTemplateName);
            UCDetails.DataManager.Bindings.Add(_gTextBoxFileName, "FileName", _gLabelFileName);
            UCDetails.DataManager.Bindings.Add(_gMemoEditDescription, "Description", _gLabelDescription);
        }
        
        /// <summary>
        /// Wyczyszczenie wszystkich używanych zasobów.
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

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelTemplateName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTemplateName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelDescription = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFileName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFileName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gMemoEditDescription = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditDescription.Properties)).BeginInit();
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
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDescription, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gMemoEditDescription, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelTemplateName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxTemplateName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelFileName, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxFileName, 1, 1);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 3;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 102);
            this.gTableLayoutPanel2.TabIndex = 0;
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
            this._gTextBoxTemplateName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.AsString;
            this._gTextBoxTemplateName.Integer = null;
            this._gTextBoxTemplateName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTemplateName.Long = null;
            this._gTextBoxTemplateName.Name = "_gTextBoxTemplateName";
            this._gTextBoxTemplateName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTemplateName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTemplateName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTemplateName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxTemplateName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTemplateName.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxTemplateName.TabIndex = 1;
            // 
            // _gLabelDescription
            // 
            this._gLabelDescription.AllowHtmlString = true;
            this._gLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelDescription.Location = new System.Drawing.Point(122, 55);
            this._gLabelDescription.Name = "_gLabelDescription";
            this._gLabelDescription.Size = new System.Drawing.Size(25, 13);
            this._gLabelDescription.TabIndex = 30;
            this._gLabelDescription.Text = "Opis:";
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
            this._gTextBoxFileName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.AsString;
            this._gTextBoxFileName.Integer = null;
            this._gTextBoxFileName.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxFileName.Long = null;
            this._gTextBoxFileName.Name = "_gTextBoxFileName";
            this._gTextBoxFileName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFileName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFileName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFileName.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxFileName.TabIndex = 31;
            // 
            // _gMemoEditDescription
            // 
            this._gMemoEditDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditDescription.Location = new System.Drawing.Point(153, 55);
            this._gMemoEditDescription.Name = "_gMemoEditDescription";
            this._gMemoEditDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditDescription.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditDescription.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditDescription.Size = new System.Drawing.Size(624, 44);
            this._gMemoEditDescription.TabIndex = 32;
            // 
            // UCTabWebSiteTemplateDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabWebSiteTemplateDetails";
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
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditDescription.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
