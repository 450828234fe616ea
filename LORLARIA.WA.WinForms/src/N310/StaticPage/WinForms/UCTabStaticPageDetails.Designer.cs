namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public class UCTabStaticPageDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UCTabStaticPageDetails()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gLabelPublishDate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelStatus = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAuthor = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gComboBoxISO639_3 = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelISO639_3 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxPublichDate = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gComboBoxAuthor = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTextBoxStatus = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gGroupBoxSEO = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelMetaDescription = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelMetaKeywords = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditMetaDescription = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gTextBoxMetaKeywords = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gGroupBoxLead = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._htmlEditorControlLead = new MSDN.Html.Editor.HtmlEditorControl();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
            this._gGroupBoxBasicDetails.SuspendLayout();
            this._gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxISO639_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPublichDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSEO)).BeginInit();
            this._gGroupBoxSEO.SuspendLayout();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditMetaDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMetaKeywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxLead)).BeginInit();
            this._gGroupBoxLead.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gLabelPublishDate
            // 
            this._gLabelPublishDate.AllowHtmlString = true;
            this._gLabelPublishDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelPublishDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelPublishDate.Location = new System.Drawing.Point(74, 110);
            this._gLabelPublishDate.Name = "_gLabelPublishDate";
            this._gLabelPublishDate.Size = new System.Drawing.Size(73, 13);
            this._gLabelPublishDate.TabIndex = 9;
            this._gLabelPublishDate.Text = "Data publikacji:";
            // 
            // _gLabelStatus
            // 
            this._gLabelStatus.AllowHtmlString = true;
            this._gLabelStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelStatus.Location = new System.Drawing.Point(112, 84);
            this._gLabelStatus.Name = "_gLabelStatus";
            this._gLabelStatus.Size = new System.Drawing.Size(35, 13);
            this._gLabelStatus.TabIndex = 8;
            this._gLabelStatus.Text = "Status:";
            // 
            // _gLabelAuthor
            // 
            this._gLabelAuthor.AllowHtmlString = true;
            this._gLabelAuthor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAuthor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAuthor.Location = new System.Drawing.Point(116, 32);
            this._gLabelAuthor.Name = "_gLabelAuthor";
            this._gLabelAuthor.Size = new System.Drawing.Size(31, 13);
            this._gLabelAuthor.TabIndex = 4;
            this._gLabelAuthor.Text = "Autor:";
            // 
            // _gLabelTitle
            // 
            this._gLabelTitle.AllowHtmlString = true;
            this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTitle.Location = new System.Drawing.Point(118, 6);
            this._gLabelTitle.Name = "_gLabelTitle";
            this._gLabelTitle.Size = new System.Drawing.Size(29, 13);
            this._gLabelTitle.TabIndex = 1;
            this._gLabelTitle.Text = "Tytuł:";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxBasicDetails, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxSEO, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxLead, 0, 2);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 3;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(212, 354);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxBasicDetails
            // 
            this._gGroupBoxBasicDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxBasicDetails.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxBasicDetails.Controls.Add(this._gTableLayoutPanelBasicDetails);
            this._gGroupBoxBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBasicDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxBasicDetails.Name = "_gGroupBoxBasicDetails";
            this._gGroupBoxBasicDetails.ShowCaption = false;
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(206, 144);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelStatus, 0, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelAuthor, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelTitle, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxTitle, 1, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxISO639_3, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelISO639_3, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxPublichDate, 1, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxAuthor, 1, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxStatus, 1, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelPublishDate, 0, 4);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 6;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(202, 140);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.wzorzec;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(46, 20);
            this._gTextBoxTitle.TabIndex = 29;
            // 
            // _gComboBoxISO639_3
            // 
            this._gComboBoxISO639_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxISO639_3.Location = new System.Drawing.Point(153, 55);
            this._gComboBoxISO639_3.MinimumSize = new System.Drawing.Size(100, 0);
            this._gComboBoxISO639_3.Name = "_gComboBoxISO639_3";
            this._gComboBoxISO639_3.Properties.NullText = "";
            this._gComboBoxISO639_3.SelectedItem = null;
            this._gComboBoxISO639_3.Size = new System.Drawing.Size(100, 20);
            this._gComboBoxISO639_3.TabIndex = 41;
            // 
            // _gLabelISO639_3
            // 
            this._gLabelISO639_3.AllowHtmlString = true;
            this._gLabelISO639_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelISO639_3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelISO639_3.Location = new System.Drawing.Point(116, 58);
            this._gLabelISO639_3.Name = "_gLabelISO639_3";
            this._gLabelISO639_3.Size = new System.Drawing.Size(31, 13);
            this._gLabelISO639_3.TabIndex = 40;
            this._gLabelISO639_3.Text = "Język:";
            // 
            // _gTextBoxPublichDate
            // 
            this._gTextBoxPublichDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxPublichDate.EditValue = "";
            this._gTextBoxPublichDate.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.wzorzec;
            this._gTextBoxPublichDate.Integer = null;
            this._gTextBoxPublichDate.Location = new System.Drawing.Point(153, 107);
            this._gTextBoxPublichDate.Long = null;
            this._gTextBoxPublichDate.MinimumSize = new System.Drawing.Size(150, 0);
            this._gTextBoxPublichDate.Name = "_gTextBoxPublichDate";
            this._gTextBoxPublichDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxPublichDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxPublichDate.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxPublichDate.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxPublichDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxPublichDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxPublichDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxPublichDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxPublichDate.Properties.ReadOnly = true;
            this._gTextBoxPublichDate.Size = new System.Drawing.Size(150, 20);
            this._gTextBoxPublichDate.TabIndex = 47;
            // 
            // _gComboBoxAuthor
            // 
            this._gComboBoxAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxAuthor.Location = new System.Drawing.Point(153, 29);
            this._gComboBoxAuthor.Name = "_gComboBoxAuthor";
            this._gComboBoxAuthor.Properties.NullText = "";
            this._gComboBoxAuthor.SelectedItem = null;
            this._gComboBoxAuthor.Size = new System.Drawing.Size(46, 20);
            this._gComboBoxAuthor.TabIndex = 39;
            // 
            // _gTextBoxStatus
            // 
            this._gTextBoxStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxStatus.EditValue = "";
            this._gTextBoxStatus.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.wzorzec;
            this._gTextBoxStatus.Integer = null;
            this._gTextBoxStatus.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxStatus.Long = null;
            this._gTextBoxStatus.MinimumSize = new System.Drawing.Size(150, 0);
            this._gTextBoxStatus.Name = "_gTextBoxStatus";
            this._gTextBoxStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStatus.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStatus.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStatus.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStatus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxStatus.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxStatus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxStatus.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxStatus.Properties.ReadOnly = true;
            this._gTextBoxStatus.Size = new System.Drawing.Size(150, 20);
            this._gTextBoxStatus.TabIndex = 46;
            // 
            // _gGroupBoxSEO
            // 
            this._gGroupBoxSEO.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxSEO.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxSEO.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxSEO.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxSEO.AutoSize = true;
            this._gGroupBoxSEO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxSEO.Controls.Add(this.gTableLayoutPanel1);
            this._gGroupBoxSEO.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSEO.Location = new System.Drawing.Point(3, 153);
            this._gGroupBoxSEO.Name = "_gGroupBoxSEO";
            this._gGroupBoxSEO.Size = new System.Drawing.Size(206, 114);
            this._gGroupBoxSEO.TabIndex = 49;
            this._gGroupBoxSEO.Text = "SEO";
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Controls.Add(this._gLabelMetaDescription, 0, 1);
            this.gTableLayoutPanel1.Controls.Add(this._gLabelMetaKeywords, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this._gMemoEditMetaDescription, 1, 1);
            this.gTableLayoutPanel1.Controls.Add(this._gTextBoxMetaKeywords, 1, 0);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 2;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(202, 91);
            this.gTableLayoutPanel1.TabIndex = 0;
            // 
            // _gLabelMetaDescription
            // 
            this._gLabelMetaDescription.AllowHtmlString = true;
            this._gLabelMetaDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelMetaDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMetaDescription.Location = new System.Drawing.Point(99, 29);
            this._gLabelMetaDescription.Name = "_gLabelMetaDescription";
            this._gLabelMetaDescription.Size = new System.Drawing.Size(48, 13);
            this._gLabelMetaDescription.TabIndex = 42;
            this._gLabelMetaDescription.Text = "Opis SEO:";
            // 
            // _gLabelMetaKeywords
            // 
            this._gLabelMetaKeywords.AllowHtmlString = true;
            this._gLabelMetaKeywords.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMetaKeywords.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMetaKeywords.Location = new System.Drawing.Point(68, 6);
            this._gLabelMetaKeywords.Name = "_gLabelMetaKeywords";
            this._gLabelMetaKeywords.Size = new System.Drawing.Size(79, 13);
            this._gLabelMetaKeywords.TabIndex = 43;
            this._gLabelMetaKeywords.Text = "Słowa kluczowe:";
            // 
            // _gMemoEditMetaDescription
            // 
            this._gMemoEditMetaDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditMetaDescription.Location = new System.Drawing.Point(153, 29);
            this._gMemoEditMetaDescription.Name = "_gMemoEditMetaDescription";
            this._gMemoEditMetaDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditMetaDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gMemoEditMetaDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditMetaDescription.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditMetaDescription.Properties.Appearance.Options.UseFont = true;
            this._gMemoEditMetaDescription.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditMetaDescription.Size = new System.Drawing.Size(46, 59);
            this._gMemoEditMetaDescription.TabIndex = 44;
            // 
            // _gTextBoxMetaKeywords
            // 
            this._gTextBoxMetaKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxMetaKeywords.EditValue = "";
            this._gTextBoxMetaKeywords.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.wzorzec;
            this._gTextBoxMetaKeywords.Integer = null;
            this._gTextBoxMetaKeywords.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxMetaKeywords.Long = null;
            this._gTextBoxMetaKeywords.Name = "_gTextBoxMetaKeywords";
            this._gTextBoxMetaKeywords.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxMetaKeywords.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxMetaKeywords.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxMetaKeywords.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxMetaKeywords.Size = new System.Drawing.Size(46, 20);
            this._gTextBoxMetaKeywords.TabIndex = 45;
            // 
            // _gGroupBoxLead
            // 
            this._gGroupBoxLead.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxLead.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxLead.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxLead.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxLead.AutoSize = true;
            this._gGroupBoxLead.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxLead.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxLead.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxLead.Location = new System.Drawing.Point(3, 273);
            this._gGroupBoxLead.Name = "_gGroupBoxLead";
            this._gGroupBoxLead.Size = new System.Drawing.Size(206, 78);
            this._gGroupBoxLead.TabIndex = 50;
            this._gGroupBoxLead.Text = "Lead";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.ColumnCount = 1;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Controls.Add(this._htmlEditorControlLead, 0, 0);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 1;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(202, 55);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _htmlEditorControlLead
            // 
            this._htmlEditorControlLead.AutoSize = true;
            this._htmlEditorControlLead.Dock = System.Windows.Forms.DockStyle.Fill;
            this._htmlEditorControlLead.InnerText = null;
            this._htmlEditorControlLead.Location = new System.Drawing.Point(3, 3);
            this._htmlEditorControlLead.MinimumSize = new System.Drawing.Size(10, 10);
            this._htmlEditorControlLead.Name = "_htmlEditorControlLead";
            this._htmlEditorControlLead.Size = new System.Drawing.Size(196, 49);
            this._htmlEditorControlLead.TabIndex = 38;
            // 
            // UCTabStaticPageDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabStaticPageDetails";
            this.Size = new System.Drawing.Size(212, 354);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
            this._gGroupBoxBasicDetails.ResumeLayout(false);
            this._gGroupBoxBasicDetails.PerformLayout();
            this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
            this._gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxISO639_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPublichDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSEO)).EndInit();
            this._gGroupBoxSEO.ResumeLayout(false);
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditMetaDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMetaKeywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxLead)).EndInit();
            this._gGroupBoxLead.ResumeLayout(false);
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Gemini.Core.WinForms.Controls.GLabel _gLabelPublishDate;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStatus;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAuthor;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTitle;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxAuthor;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelISO639_3;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxISO639_3;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMetaDescription;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMetaKeywords;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditMetaDescription;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMetaKeywords;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStatus;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxPublichDate;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSEO;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxLead;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private MSDN.Html.Editor.HtmlEditorControl _htmlEditorControlLead;

        public Gemini.Core.WinForms.Controls.GLabel LabelPublishDate
        {
            get { return this._gLabelPublishDate; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelStatus
        {
            get { return this._gLabelStatus; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelAuthor
        {
            get { return this._gLabelAuthor; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelTitle
        {
            get { return this._gLabelTitle; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelISO639_3
        {
            get { return this._gLabelISO639_3; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelMetaDescription
        {
            get { return this._gLabelMetaDescription; }
        }

        /// <summary>
        /// Meta słowa kluczowe
        /// </summary>
        public Gemini.Core.WinForms.Controls.GLabel LabelMetaKeywords
        {
            get { return this._gLabelMetaKeywords; }
        }

        public MSDN.Html.Editor.HtmlEditorControl HTMLLead
        {
            get { return this._htmlEditorControlLead; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxTitle
        {
            get { return this._gTextBoxTitle; }
        }

        public Gemini.Core.WinForms.Controls.GComboBox ComboBoxISO639_3
        {
            get { return this._gComboBoxISO639_3; }
        }

        public Gemini.Core.WinForms.Controls.GComboBox ComboBoxAuthor
        {
            get { return this._gComboBoxAuthor; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxStatus
        {
            get { return this._gTextBoxStatus; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxPublishDate
        {
            get { return this._gTextBoxPublichDate; }
        }

        /// <summary>
        /// Meta słowa kluczowe
        /// </summary>
        public Gemini.Core.WinForms.Controls.GTextBox TextBoxMetaKeywords
        {
            get { return this._gTextBoxMetaKeywords; }
        }

        /// <summary>
        /// Meta opis
        /// </summary>
        public Gemini.Core.WinForms.Controls.GMemoEdit MemoEditMetaDescription
        {
            get { return this._gMemoEditMetaDescription; }
        }
    }
}
