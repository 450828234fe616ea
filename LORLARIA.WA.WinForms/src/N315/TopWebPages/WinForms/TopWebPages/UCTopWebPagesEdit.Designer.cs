using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N315.TopWebPages.WinForms.TopWebPages
{
    public partial class UCTopWebPagesEdit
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
            this._gTextBoxWebPageTitleMaxLenght = new GTextBox(this.components);
            this._gTextBoxWebPageDescriptionMaxLenght = new GTextBox(this.components);
            this._gTextBoxStringMaxLenghtIndicator = new GTextBox(this.components);
            this._tlpDetails = new GTableLayoutPanel(this.components);
            this._gTextBoxTitle = new GTextBox(this.components);
            this._gTextBoxRootWebPageTitle = new GTextBox(this.components);
            this._gLabelTitle = new GLabel(this.components);
            this._lblID = new GLabel(this.components);
            this._gTextBoxID = new GTextBox(this.components);
            this._gPictureBox = new GPictureBox(this.components);
            this._gLabelName = new GLabel(this.components);
            this._gTextBoxName = new GTextBox(this.components);
            this._gLabelRootWebPage = new GLabel(this.components);
            this._btnWWW = new GButton(this.components);
            this._gLabelWebPageTemplate = new GLabel(this.components);
            this._gComboBoxWebPageTemplate = new GComboBox(this.components);
            this._gLabelWebPageTitleMaxLengh = new GLabel(this.components);
            this._gLabelWebPageDescriptionMaxLenght = new GLabel(this.components);
            this._gLabelStringMaxLenghtIndicator = new GLabel(this.components);
            this._gLabelDescription = new GLabel(this.components);
            this._txtDescription = new GMemoEdit(this.components);
            this._gGroupBoxOptions = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gCheckBoxIsDisplayDescriptionImg = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsWebPageRootCurrentContext = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsArticleOnly = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsFolderOnly = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsDisplayDescription = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelCapacity = new GLabel(this.components);
            this._gTextBoxCapacity = new GTextBox(this.components);
            this._gLabelTimeSpan = new GLabel(this.components);
            this._gTextBoxTimeSpan = new GTextBox(this.components);
            this._gLabelStartIndex = new GLabel(this.components);
            this._gTextBoxStartIndex = new GTextBox(this.components);
            this._gButtonClearRootWebPage = new GButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageTitleMaxLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageDescriptionMaxLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStringMaxLenghtIndicator.Properties)).BeginInit();
            this._tlpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxRootWebPageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxOptions)).BeginInit();
            this._gGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTimeSpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStartIndex.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTextBoxWebPageTitleMaxLenght
            // 
            this._gTextBoxWebPageTitleMaxLenght.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxWebPageTitleMaxLenght.EditValue = "";
            this._gTextBoxWebPageTitleMaxLenght.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxWebPageTitleMaxLenght.Integer = null;
            this._gTextBoxWebPageTitleMaxLenght.Location = new System.Drawing.Point(363, 203);
            this._gTextBoxWebPageTitleMaxLenght.Name = "_gTextBoxWebPageTitleMaxLenght";
            this._gTextBoxWebPageTitleMaxLenght.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxWebPageTitleMaxLenght.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxWebPageTitleMaxLenght.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxWebPageTitleMaxLenght.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxWebPageTitleMaxLenght.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxWebPageTitleMaxLenght.Size = new System.Drawing.Size(94, 20);
            this._gTextBoxWebPageTitleMaxLenght.TabIndex = 4;
            // 
            // _gTextBoxWebPageDescriptionMaxLenght
            // 
            this._gTextBoxWebPageDescriptionMaxLenght.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxWebPageDescriptionMaxLenght.EditValue = "";
            this._gTextBoxWebPageDescriptionMaxLenght.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxWebPageDescriptionMaxLenght.Integer = null;
            this._gTextBoxWebPageDescriptionMaxLenght.Location = new System.Drawing.Point(643, 203);
            this._gTextBoxWebPageDescriptionMaxLenght.MaximumSize = new System.Drawing.Size(94, 22);
            this._gTextBoxWebPageDescriptionMaxLenght.MinimumSize = new System.Drawing.Size(94, 22);
            this._gTextBoxWebPageDescriptionMaxLenght.Name = "_gTextBoxWebPageDescriptionMaxLenght";
            this._gTextBoxWebPageDescriptionMaxLenght.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxWebPageDescriptionMaxLenght.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxWebPageDescriptionMaxLenght.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxWebPageDescriptionMaxLenght.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxWebPageDescriptionMaxLenght.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxWebPageDescriptionMaxLenght.Size = new System.Drawing.Size(94, 22);
            this._gTextBoxWebPageDescriptionMaxLenght.TabIndex = 17;
            // 
            // _gTextBoxStringMaxLenghtIndicator
            // 
            this._gTextBoxStringMaxLenghtIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxStringMaxLenghtIndicator.EditValue = "";
            this._gTextBoxStringMaxLenghtIndicator.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxStringMaxLenghtIndicator.Integer = null;
            this._gTextBoxStringMaxLenghtIndicator.Location = new System.Drawing.Point(363, 238);
            this._gTextBoxStringMaxLenghtIndicator.Name = "_gTextBoxStringMaxLenghtIndicator";
            this._gTextBoxStringMaxLenghtIndicator.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStringMaxLenghtIndicator.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStringMaxLenghtIndicator.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStringMaxLenghtIndicator.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxStringMaxLenghtIndicator.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStringMaxLenghtIndicator.Size = new System.Drawing.Size(94, 20);
            this._gTextBoxStringMaxLenghtIndicator.TabIndex = 20;
            // 
            // _tlpDetails
            // 
            this._tlpDetails.ColumnCount = 7;
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tlpDetails.Controls.Add(this._gTextBoxTitle, 2, 2);
            this._tlpDetails.Controls.Add(this._gTextBoxRootWebPageTitle, 2, 5);
            this._tlpDetails.Controls.Add(this._gLabelTitle, 1, 2);
            this._tlpDetails.Controls.Add(this._lblID, 1, 0);
            this._tlpDetails.Controls.Add(this._gTextBoxID, 2, 0);
            this._tlpDetails.Controls.Add(this._gPictureBox, 0, 0);
            this._tlpDetails.Controls.Add(this._gLabelName, 1, 1);
            this._tlpDetails.Controls.Add(this._gTextBoxName, 2, 1);
            this._tlpDetails.Controls.Add(this._gLabelRootWebPage, 1, 5);
            this._tlpDetails.Controls.Add(this._btnWWW, 5, 5);
            this._tlpDetails.Controls.Add(this._gLabelWebPageTemplate, 1, 6);
            this._tlpDetails.Controls.Add(this._gComboBoxWebPageTemplate, 2, 6);
            this._tlpDetails.Controls.Add(this._gLabelWebPageTitleMaxLengh, 1, 7);
            this._tlpDetails.Controls.Add(this._gTextBoxWebPageTitleMaxLenght, 2, 7);
            this._tlpDetails.Controls.Add(this._gLabelWebPageDescriptionMaxLenght, 3, 7);
            this._tlpDetails.Controls.Add(this._gTextBoxWebPageDescriptionMaxLenght, 4, 7);
            this._tlpDetails.Controls.Add(this._gLabelStringMaxLenghtIndicator, 1, 8);
            this._tlpDetails.Controls.Add(this._gTextBoxStringMaxLenghtIndicator, 2, 8);
            this._tlpDetails.Controls.Add(this._gLabelDescription, 1, 10);
            this._tlpDetails.Controls.Add(this._txtDescription, 2, 10);
            this._tlpDetails.Controls.Add(this._gGroupBoxOptions, 2, 9);
            this._tlpDetails.Controls.Add(this._gLabelCapacity, 1, 3);
            this._tlpDetails.Controls.Add(this._gTextBoxCapacity, 2, 3);
            this._tlpDetails.Controls.Add(this._gLabelTimeSpan, 1, 4);
            this._tlpDetails.Controls.Add(this._gTextBoxTimeSpan, 2, 4);
            this._tlpDetails.Controls.Add(this._gLabelStartIndex, 3, 3);
            this._tlpDetails.Controls.Add(this._gTextBoxStartIndex, 4, 3);
            this._tlpDetails.Controls.Add(this._gButtonClearRootWebPage, 6, 5);
            this._tlpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpDetails.Location = new System.Drawing.Point(0, 0);
            this._tlpDetails.Name = "_tlpDetails";
            this._tlpDetails.RowCount = 12;
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpDetails.Size = new System.Drawing.Size(870, 673);
            this._tlpDetails.TabIndex = 4;
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._tlpDetails.SetColumnSpan(this._gTextBoxTitle, 3);
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(363, 60);
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(424, 20);
            this._gTextBoxTitle.TabIndex = 13;
            // 
            // _gTextBoxRootWebPageTitle
            // 
            this._gTextBoxRootWebPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._tlpDetails.SetColumnSpan(this._gTextBoxRootWebPageTitle, 3);
            this._gTextBoxRootWebPageTitle.EditValue = "";
            this._gTextBoxRootWebPageTitle.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxRootWebPageTitle.Integer = null;
            this._gTextBoxRootWebPageTitle.Location = new System.Drawing.Point(363, 144);
            this._gTextBoxRootWebPageTitle.Name = "_gTextBoxRootWebPageTitle";
            this._gTextBoxRootWebPageTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxRootWebPageTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxRootWebPageTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxRootWebPageTitle.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxRootWebPageTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxRootWebPageTitle.Properties.ReadOnly = true;
            this._gTextBoxRootWebPageTitle.Size = new System.Drawing.Size(424, 20);
            this._gTextBoxRootWebPageTitle.TabIndex = 1;
            // 
            // _gLabelTitle
            // 
            this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTitle.Location = new System.Drawing.Point(328, 63);
            this._gLabelTitle.Name = "_gLabelTitle";
            this._gLabelTitle.Size = new System.Drawing.Size(29, 13);
            this._gLabelTitle.TabIndex = 12;
            this._gLabelTitle.Text = "Tytuł:";
            // 
            // _lblID
            // 
            this._lblID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblID.Location = new System.Drawing.Point(342, 7);
            this._lblID.Name = "_lblID";
            this._lblID.Size = new System.Drawing.Size(15, 13);
            this._lblID.TabIndex = 0;
            this._lblID.Text = "ID:";
            // 
            // _gTextBoxID
            // 
            this._gTextBoxID.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxID.EditValue = "";
            this._gTextBoxID.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxID.Integer = null;
            this._gTextBoxID.Location = new System.Drawing.Point(363, 4);
            this._gTextBoxID.MinimumSize = new System.Drawing.Size(50, 2);
            this._gTextBoxID.Name = "_gTextBoxID";
            this._gTextBoxID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxID.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxID.Properties.ReadOnly = true;
            this._gTextBoxID.Size = new System.Drawing.Size(94, 20);
            this._gTextBoxID.TabIndex = 0;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._tlpDetails.SetRowSpan(this._gPictureBox, 11);
            this._gPictureBox.Size = new System.Drawing.Size(174, 465);
            this._gPictureBox.TabIndex = 9;
            this._gPictureBox.TabStop = false;
            // 
            // _gLabelName
            // 
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Location = new System.Drawing.Point(321, 35);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 1;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._tlpDetails.SetColumnSpan(this._gTextBoxName, 3);
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(363, 32);
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(424, 20);
            this._gTextBoxName.TabIndex = 1;
            // 
            // _gLabelRootWebPage
            // 
            this._gLabelRootWebPage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelRootWebPage.Location = new System.Drawing.Point(234, 147);
            this._gLabelRootWebPage.Name = "_gLabelRootWebPage";
            this._gLabelRootWebPage.Size = new System.Drawing.Size(123, 13);
            this._gLabelRootWebPage.TabIndex = 14;
            this._gLabelRootWebPage.Text = "Nadrzędna strona WWW:";
            // 
            // _btnWWW
            // 
            this._btnWWW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnWWW.Location = new System.Drawing.Point(793, 143);
            this._btnWWW.Name = "_btnWWW";
            this._btnWWW.Size = new System.Drawing.Size(34, 22);
            this._btnWWW.TabIndex = 2;
            // 
            // _gLabelWebPageTemplate
            // 
            this._gLabelWebPageTemplate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWebPageTemplate.Location = new System.Drawing.Point(268, 175);
            this._gLabelWebPageTemplate.Name = "_gLabelWebPageTemplate";
            this._gLabelWebPageTemplate.Size = new System.Drawing.Size(89, 13);
            this._gLabelWebPageTemplate.TabIndex = 15;
            this._gLabelWebPageTemplate.Text = "Typ strony WWW:";
            // 
            // _gComboBoxWebPageTemplate
            // 
            this._gComboBoxWebPageTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._tlpDetails.SetColumnSpan(this._gComboBoxWebPageTemplate, 3);
            this._gComboBoxWebPageTemplate.Location = new System.Drawing.Point(363, 171);
            this._gComboBoxWebPageTemplate.Name = "_gComboBoxWebPageTemplate";
            this._gComboBoxWebPageTemplate.Size = new System.Drawing.Size(424, 21);
            this._gComboBoxWebPageTemplate.TabIndex = 16;
            // 
            // _gLabelWebPageTitleMaxLengh
            // 
            this._gLabelWebPageTitleMaxLengh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this._gLabelWebPageTitleMaxLengh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._gLabelWebPageTitleMaxLengh.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gLabelWebPageTitleMaxLengh.Location = new System.Drawing.Point(183, 199);
            this._gLabelWebPageTitleMaxLengh.Name = "_gLabelWebPageTitleMaxLengh";
            this._gLabelWebPageTitleMaxLengh.Size = new System.Drawing.Size(174, 29);
            this._gLabelWebPageTitleMaxLengh.TabIndex = 8;
            this._gLabelWebPageTitleMaxLengh.Text = "Maksymalna ilość znaków dla tytułu stron WWW:";
            // 
            // _gLabelWebPageDescriptionMaxLenght
            // 
            this._gLabelWebPageDescriptionMaxLenght.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this._gLabelWebPageDescriptionMaxLenght.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._gLabelWebPageDescriptionMaxLenght.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gLabelWebPageDescriptionMaxLenght.Location = new System.Drawing.Point(463, 199);
            this._gLabelWebPageDescriptionMaxLenght.Name = "_gLabelWebPageDescriptionMaxLenght";
            this._gLabelWebPageDescriptionMaxLenght.Size = new System.Drawing.Size(174, 29);
            this._gLabelWebPageDescriptionMaxLenght.TabIndex = 18;
            this._gLabelWebPageDescriptionMaxLenght.Text = "Maksymalna ilość znaków dla opisu stron WWW:";
            // 
            // _gLabelStringMaxLenghtIndicator
            // 
            this._gLabelStringMaxLenghtIndicator.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStringMaxLenghtIndicator.Location = new System.Drawing.Point(225, 242);
            this._gLabelStringMaxLenghtIndicator.Name = "_gLabelStringMaxLenghtIndicator";
            this._gLabelStringMaxLenghtIndicator.Size = new System.Drawing.Size(132, 13);
            this._gLabelStringMaxLenghtIndicator.TabIndex = 19;
            this._gLabelStringMaxLenghtIndicator.Text = "Oznaczenie redukcji tekstu:";
            // 
            // _gLabelDescription
            // 
            this._gLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelDescription.Location = new System.Drawing.Point(332, 415);
            this._gLabelDescription.Name = "_gLabelDescription";
            this._gLabelDescription.Size = new System.Drawing.Size(25, 13);
            this._gLabelDescription.TabIndex = 6;
            this._gLabelDescription.Text = "Opis:";
            // 
            // _txtDescription
            // 
            this._tlpDetails.SetColumnSpan(this._txtDescription, 3);
            this._txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtDescription.Location = new System.Drawing.Point(363, 415);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this._txtDescription.Properties.Appearance.Options.UseFont = true;
            this._txtDescription.Properties.Appearance.Options.UseForeColor = true;
            this._txtDescription.Size = new System.Drawing.Size(424, 53);
            this._txtDescription.TabIndex = 5;
            // 
            // _gGroupBoxOptions
            // 
            this._gGroupBoxOptions.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gGroupBoxOptions.Appearance.Options.UseBackColor = true;
            this._tlpDetails.SetColumnSpan(this._gGroupBoxOptions, 3);
            this._gGroupBoxOptions.Controls.Add(this._gCheckBoxIsDisplayDescriptionImg);
            this._gGroupBoxOptions.Controls.Add(this._gCheckBoxIsWebPageRootCurrentContext);
            this._gGroupBoxOptions.Controls.Add(this._gCheckBoxIsArticleOnly);
            this._gGroupBoxOptions.Controls.Add(this._gCheckBoxIsFolderOnly);
            this._gGroupBoxOptions.Controls.Add(this._gCheckBoxIsDisplayDescription);
            this._gGroupBoxOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxOptions.Location = new System.Drawing.Point(363, 269);
            this._gGroupBoxOptions.Name = "_gGroupBoxOptions";
            this._gGroupBoxOptions.Size = new System.Drawing.Size(424, 140);
            this._gGroupBoxOptions.TabIndex = 22;
            this._gGroupBoxOptions.Text = "Opcje";
            // 
            // _gCheckBoxIsDisplayDescriptionImg
            // 
            this._gCheckBoxIsDisplayDescriptionImg.AutoSize = true;
            this._gCheckBoxIsDisplayDescriptionImg.Location = new System.Drawing.Point(6, 43);
            this._gCheckBoxIsDisplayDescriptionImg.Name = "_gCheckBoxIsDisplayDescriptionImg";
            this._gCheckBoxIsDisplayDescriptionImg.Size = new System.Drawing.Size(186, 17);
            this._gCheckBoxIsDisplayDescriptionImg.TabIndex = 4;
            this._gCheckBoxIsDisplayDescriptionImg.Text = "wyświetlaj thumbnail stron WWW";
            // 
            // _gCheckBoxIsWebPageRootCurrentContext
            // 
            this._gCheckBoxIsWebPageRootCurrentContext.AutoSize = true;
            this._gCheckBoxIsWebPageRootCurrentContext.Location = new System.Drawing.Point(6, 109);
            this._gCheckBoxIsWebPageRootCurrentContext.Name = "_gCheckBoxIsWebPageRootCurrentContext";
            this._gCheckBoxIsWebPageRootCurrentContext.Size = new System.Drawing.Size(242, 17);
            this._gCheckBoxIsWebPageRootCurrentContext.TabIndex = 3;
            this._gCheckBoxIsWebPageRootCurrentContext.Text = "bierząca strona jest nadrzędną strona WWW";
            // 
            // _gCheckBoxIsArticleOnly
            // 
            this._gCheckBoxIsArticleOnly.AutoSize = true;
            this._gCheckBoxIsArticleOnly.Location = new System.Drawing.Point(6, 87);
            this._gCheckBoxIsArticleOnly.Name = "_gCheckBoxIsArticleOnly";
            this._gCheckBoxIsArticleOnly.Size = new System.Drawing.Size(145, 17);
            this._gCheckBoxIsArticleOnly.TabIndex = 2;
            this._gCheckBoxIsArticleOnly.Text = "tylko strony typu artykuł";
            // 
            // _gCheckBoxIsFolderOnly
            // 
            this._gCheckBoxIsFolderOnly.AutoSize = true;
            this._gCheckBoxIsFolderOnly.Location = new System.Drawing.Point(6, 65);
            this._gCheckBoxIsFolderOnly.Name = "_gCheckBoxIsFolderOnly";
            this._gCheckBoxIsFolderOnly.Size = new System.Drawing.Size(146, 17);
            this._gCheckBoxIsFolderOnly.TabIndex = 1;
            this._gCheckBoxIsFolderOnly.Text = "tylko strony typu katalog";
            // 
            // _gCheckBoxIsDisplayDescription
            // 
            this._gCheckBoxIsDisplayDescription.AutoSize = true;
            this._gCheckBoxIsDisplayDescription.Location = new System.Drawing.Point(6, 21);
            this._gCheckBoxIsDisplayDescription.Name = "_gCheckBoxIsDisplayDescription";
            this._gCheckBoxIsDisplayDescription.Size = new System.Drawing.Size(166, 17);
            this._gCheckBoxIsDisplayDescription.TabIndex = 0;
            this._gCheckBoxIsDisplayDescription.Text = "wyświetlaj leada stron WWW";
            // 
            // _gLabelCapacity
            // 
            this._gLabelCapacity.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCapacity.Location = new System.Drawing.Point(302, 91);
            this._gLabelCapacity.Name = "_gLabelCapacity";
            this._gLabelCapacity.Size = new System.Drawing.Size(55, 13);
            this._gLabelCapacity.TabIndex = 2;
            this._gLabelCapacity.Text = "Pojemność:";
            // 
            // _gTextBoxCapacity
            // 
            this._gTextBoxCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxCapacity.EditValue = "";
            this._gTextBoxCapacity.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxCapacity.Integer = null;
            this._gTextBoxCapacity.Location = new System.Drawing.Point(363, 88);
            this._gTextBoxCapacity.MinimumSize = new System.Drawing.Size(50, 2);
            this._gTextBoxCapacity.Name = "_gTextBoxCapacity";
            this._gTextBoxCapacity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxCapacity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxCapacity.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxCapacity.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxCapacity.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxCapacity.Size = new System.Drawing.Size(94, 20);
            this._gTextBoxCapacity.TabIndex = 2;
            // 
            // _gLabelTimeSpan
            // 
            this._gLabelTimeSpan.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTimeSpan.Location = new System.Drawing.Point(270, 119);
            this._gLabelTimeSpan.Name = "_gLabelTimeSpan";
            this._gLabelTimeSpan.Size = new System.Drawing.Size(87, 13);
            this._gLabelTimeSpan.TabIndex = 7;
            this._gLabelTimeSpan.Text = "Okres czasu (dni):";
            // 
            // _gTextBoxTimeSpan
            // 
            this._gTextBoxTimeSpan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxTimeSpan.EditValue = "";
            this._gTextBoxTimeSpan.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxTimeSpan.Integer = null;
            this._gTextBoxTimeSpan.Location = new System.Drawing.Point(363, 115);
            this._gTextBoxTimeSpan.MaximumSize = new System.Drawing.Size(94, 22);
            this._gTextBoxTimeSpan.MinimumSize = new System.Drawing.Size(94, 22);
            this._gTextBoxTimeSpan.Name = "_gTextBoxTimeSpan";
            this._gTextBoxTimeSpan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTimeSpan.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTimeSpan.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTimeSpan.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxTimeSpan.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTimeSpan.Size = new System.Drawing.Size(94, 22);
            this._gTextBoxTimeSpan.TabIndex = 3;
            // 
            // _gLabelStartIndex
            // 
            this._gLabelStartIndex.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStartIndex.Location = new System.Drawing.Point(519, 91);
            this._gLabelStartIndex.Name = "_gLabelStartIndex";
            this._gLabelStartIndex.Size = new System.Drawing.Size(118, 13);
            this._gLabelStartIndex.TabIndex = 23;
            this._gLabelStartIndex.Text = "Wyświetlanie od pozycji:";
            // 
            // _gTextBoxStartIndex
            // 
            this._gTextBoxStartIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._gTextBoxStartIndex.EditValue = "";
            this._gTextBoxStartIndex.InputTypeMode = GTextBox.InputType.None;
            this._gTextBoxStartIndex.Integer = null;
            this._gTextBoxStartIndex.Location = new System.Drawing.Point(643, 88);
            this._gTextBoxStartIndex.MaximumSize = new System.Drawing.Size(94, 22);
            this._gTextBoxStartIndex.MinimumSize = new System.Drawing.Size(94, 22);
            this._gTextBoxStartIndex.Name = "_gTextBoxStartIndex";
            this._gTextBoxStartIndex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStartIndex.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStartIndex.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStartIndex.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxStartIndex.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStartIndex.Size = new System.Drawing.Size(94, 22);
            this._gTextBoxStartIndex.TabIndex = 24;
            // 
            // _gButtonClearRootWebPage
            // 
            this._gButtonClearRootWebPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonClearRootWebPage.Location = new System.Drawing.Point(833, 143);
            this._gButtonClearRootWebPage.Name = "_gButtonClearRootWebPage";
            this._gButtonClearRootWebPage.Size = new System.Drawing.Size(34, 22);
            this._gButtonClearRootWebPage.TabIndex = 25;
            this._gButtonClearRootWebPage.Click += new System.EventHandler(this._gButtonClearRootWebPage_Click);
            // 
            // UCTopWebPagesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tlpDetails);
            this.Name = "UCTopWebPagesEdit";
            this.Size = new System.Drawing.Size(870, 673);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageTitleMaxLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageDescriptionMaxLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStringMaxLenghtIndicator.Properties)).EndInit();
            this._tlpDetails.ResumeLayout(false);
            this._tlpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxRootWebPageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxOptions)).EndInit();
            this._gGroupBoxOptions.ResumeLayout(false);
            this._gGroupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTimeSpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStartIndex.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region kontrolki formatki

        private GTableLayoutPanel _tlpDetails;

        private GLabel _lblID;

        private GTextBox _gTextBoxID;

        private GLabel _gLabelName;

        private GTextBox _gTextBoxName;

        private GTextBox _gTextBoxCapacity;

        private GLabel _gLabelCapacity;

        private GLabel _gLabelTimeSpan;

        private GTextBox _gTextBoxTimeSpan;

        private GPictureBox _gPictureBox;

        private GLabel _gLabelWebPageTitleMaxLengh;

        private GButton _btnWWW;

        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxRootWebPageTitle;

        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;

        private Gemini.Core.WinForms.Controls.GLabel _gLabelTitle;

        private GLabel _gLabelRootWebPage;

        private GLabel _gLabelWebPageTemplate;

        private GComboBox _gComboBoxWebPageTemplate;

        private GLabel _gLabelWebPageDescriptionMaxLenght;

        private GLabel _gLabelStringMaxLenghtIndicator;

        private GGroupBox _gGroupBoxOptions;

        private GCheckBox _gCheckBoxIsArticleOnly;

        private GCheckBox _gCheckBoxIsFolderOnly;

        private GCheckBox _gCheckBoxIsDisplayDescription;

        private GLabel _gLabelDescription;

        private GMemoEdit _txtDescription;

        private GTextBox _gTextBoxWebPageTitleMaxLenght;

        private GTextBox _gTextBoxWebPageDescriptionMaxLenght;

        private GTextBox _gTextBoxStringMaxLenghtIndicator;

        private GCheckBox _gCheckBoxIsWebPageRootCurrentContext;

        #endregion

        #region pozostałe kontrolki

        private GCheckBox _gCheckBoxIsDisplayDescriptionImg;

        private GLabel _gLabelStartIndex;
        
        private GTextBox _gTextBoxStartIndex;
        
        private GButton _gButtonClearRootWebPage;

        #endregion
    }
}
