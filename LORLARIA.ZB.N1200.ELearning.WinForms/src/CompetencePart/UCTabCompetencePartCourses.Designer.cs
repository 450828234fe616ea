namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    partial class UCTabCompetencePartCourses
    {


        #region Components Declaration

        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTheoryAbbreviation;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTheoryCourse;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCompetenceTheory;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelCompetenceTheory;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationTheory;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlTheoryImageFileID;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTheoryImage;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxTheory;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALTheoryCourse;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCourse;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelCourse;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourse;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseAbbreviation;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationCourse;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlCourseImageFileID;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseImage;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxCourse;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALCourse;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCase;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCase;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCaseAbbreviation;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationCase;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlCaseImageFileID;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCaseImage;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxCase;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALCase;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseRandomizePercent;
        private Gemini.Core.WinForms.Controls.GSpinEdit _gSpinEditCourseRandomizePercent;
        private Gemini.Core.WinForms.Controls.GSpinEdit _gSpinEditCaseRandomizePercent;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCaseRandomizePercent;

        #endregion


        #region Components Clean Up

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }
        #endregion


        #region Components Initialization

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxCompetenceTheory = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelCompetenceTheory = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelTheoryCourse = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTheoryAbbreviation = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAbbreviationTheory = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gftpControlTheoryImageFileID = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gLabelTheoryImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBoxTheory = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gButtonEditDALTheoryCourse = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gGroupBoxCourse = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelCourse = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelCourse = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelCourseAbbreviation = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAbbreviationCourse = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gftpControlCourseImageFileID = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gLabelCourseImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBoxCourse = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gButtonEditDALCourse = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gGroupBoxCase = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelCase = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelCaseAbbreviation = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAbbreviationCase = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gftpControlCaseImageFileID = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gLabelCaseImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBoxCase = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gButtonEditDALCase = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gLabelCourseRandomizePercent = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gSpinEditCourseRandomizePercent = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gLabelCaseRandomizePercent = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gSpinEditCaseRandomizePercent = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCompetenceTheory)).BeginInit();
            this._gGroupBoxCompetenceTheory.SuspendLayout();
            this._gTableLayoutPanelCompetenceTheory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationTheory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlTheoryImageFileID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxTheory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALTheoryCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCourse)).BeginInit();
            this._gGroupBoxCourse.SuspendLayout();
            this._gTableLayoutPanelCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlCourseImageFileID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCase)).BeginInit();
            this._gGroupBoxCase.SuspendLayout();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlCaseImageFileID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditCourseRandomizePercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditCaseRandomizePercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxCompetenceTheory, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxCourse, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxCase, 0, 2);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 4;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(426, 587);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxCompetenceTheory
            // 
            this._gGroupBoxCompetenceTheory.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCompetenceTheory.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxCompetenceTheory.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCompetenceTheory.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCompetenceTheory.AutoSize = true;
            this._gGroupBoxCompetenceTheory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxCompetenceTheory.Controls.Add(this._gTableLayoutPanelCompetenceTheory);
            this._gGroupBoxCompetenceTheory.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCompetenceTheory.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxCompetenceTheory.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBoxCompetenceTheory.Name = "_gGroupBoxCompetenceTheory";
            this._gGroupBoxCompetenceTheory.Size = new System.Drawing.Size(420, 147);
            this._gGroupBoxCompetenceTheory.TabIndex = 48;
            this._gGroupBoxCompetenceTheory.Text = "Cześć teoretyczna";

            // 
            // _gTableLayoutPanelCompetenceTheory
            // 
            this._gTableLayoutPanelCompetenceTheory.AutoSize = true;
            this._gTableLayoutPanelCompetenceTheory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelCompetenceTheory.ColumnCount = 2;
            this._gTableLayoutPanelCompetenceTheory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelCompetenceTheory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gLabelTheoryCourse, 0, 0);
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gLabelTheoryAbbreviation, 0, 1);
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gTextBoxAbbreviationTheory, 1, 1);
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gftpControlTheoryImageFileID, 1, 2);
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gLabelTheoryImage, 0, 2);
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gPictureBoxTheory, 0, 3);
            this._gTableLayoutPanelCompetenceTheory.Controls.Add(this._gButtonEditDALTheoryCourse, 1, 0);
            this._gTableLayoutPanelCompetenceTheory.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelCompetenceTheory.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelCompetenceTheory.Name = "_gTableLayoutPanelCompetenceTheory";
            this._gTableLayoutPanelCompetenceTheory.RowCount = 4;
            this._gTableLayoutPanelCompetenceTheory.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCompetenceTheory.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCompetenceTheory.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCompetenceTheory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelCompetenceTheory.Size = new System.Drawing.Size(416, 124);
            this._gTableLayoutPanelCompetenceTheory.TabIndex = 0;
            // 
            // _gLabelTheoryCourse
            // 
            this._gLabelTheoryCourse.AllowHtmlString = true;
            this._gLabelTheoryCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTheoryCourse.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gLabelTheoryCourse.Location = new System.Drawing.Point(122, 6);
            this._gLabelTheoryCourse.Name = "_gLabelTheoryCourse";
            this._gLabelTheoryCourse.Size = new System.Drawing.Size(25, 13);
            this._gLabelTheoryCourse.TabIndex = 1;
            this._gLabelTheoryCourse.Text = "Kurs:";
            // 
            // _gLabelTheoryAbbreviation
            // 
            this._gLabelTheoryAbbreviation.AllowHtmlString = true;
            this._gLabelTheoryAbbreviation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTheoryAbbreviation.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelTheoryAbbreviation.Location = new System.Drawing.Point(65, 32);
            this._gLabelTheoryAbbreviation.Name = "_gLabelTheoryAbbreviation";
            this._gLabelTheoryAbbreviation.Size = new System.Drawing.Size(82, 13);
            this._gLabelTheoryAbbreviation.TabIndex = 9;
            this._gLabelTheoryAbbreviation.Text = "Nazwa skrócona:";
            // 
            // _gTextBoxAbbreviationTheory
            // 
            this._gTextBoxAbbreviationTheory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAbbreviationTheory.EditValue = "";
            this._gTextBoxAbbreviationTheory.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxAbbreviationTheory.Integer = null;
            this._gTextBoxAbbreviationTheory.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxAbbreviationTheory.Long = null;
            this._gTextBoxAbbreviationTheory.Name = "_gTextBoxAbbreviationTheory";
            this._gTextBoxAbbreviationTheory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationTheory.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationTheory.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationTheory.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationTheory.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationTheory.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationTheory.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationTheory.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationTheory.Size = new System.Drawing.Size(260, 20);
            this._gTextBoxAbbreviationTheory.TabIndex = 54;
            // 
            // _gftpControlTheoryImageFileID
            // 
            this._gftpControlTheoryImageFileID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlTheoryImageFileID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlTheoryImageFileID.EditValue = "";
            this._gftpControlTheoryImageFileID.FTPFile = null;
            this._gftpControlTheoryImageFileID.ID = null;
            this._gftpControlTheoryImageFileID.Location = new System.Drawing.Point(153, 55);
            this._gftpControlTheoryImageFileID.Name = "_gftpControlTheoryImageFileID";
            this._gftpControlTheoryImageFileID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlTheoryImageFileID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlTheoryImageFileID.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlTheoryImageFileID.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlTheoryImageFileID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlTheoryImageFileID.Properties.ReadOnly = true;
            this._gftpControlTheoryImageFileID.Size = new System.Drawing.Size(260, 20);
            this._gftpControlTheoryImageFileID.TabIndex = 57;
            // 
            // _gLabelTheoryImage
            // 
            this._gLabelTheoryImage.AllowHtmlString = true;
            this._gLabelTheoryImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTheoryImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelTheoryImage.Location = new System.Drawing.Point(109, 58);
            this._gLabelTheoryImage.Name = "_gLabelTheoryImage";
            this._gLabelTheoryImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelTheoryImage.TabIndex = 58;
            this._gLabelTheoryImage.Text = "Grafika:";
            // 
            // _gPictureBoxTheory
            // 
            this._gTableLayoutPanelCompetenceTheory.SetColumnSpan(this._gPictureBoxTheory, 2);
            this._gPictureBoxTheory.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxTheory.Location = new System.Drawing.Point(3, 81);
            this._gPictureBoxTheory.MaximumSize = new System.Drawing.Size(0, 40);
            this._gPictureBoxTheory.MinimumSize = new System.Drawing.Size(0, 40);
            this._gPictureBoxTheory.Name = "_gPictureBoxTheory";
            this._gPictureBoxTheory.Size = new System.Drawing.Size(410, 40);
            this._gPictureBoxTheory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxTheory.TabIndex = 59;
            this._gPictureBoxTheory.TabStop = false;
            // 
            // _gButtonEditDALTheoryCourse
            // 
            this._gButtonEditDALTheoryCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALTheoryCourse.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALTheoryCourse.ID = null;
            this._gButtonEditDALTheoryCourse.Location = new System.Drawing.Point(153, 3);
            this._gButtonEditDALTheoryCourse.Name = "_gButtonEditDALTheoryCourse";
            this._gButtonEditDALTheoryCourse.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALTheoryCourse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALTheoryCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALTheoryCourse.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALTheoryCourse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALTheoryCourse.Properties.ReadOnly = true;
            this._gButtonEditDALTheoryCourse.Size = new System.Drawing.Size(260, 20);
            this._gButtonEditDALTheoryCourse.TabIndex = 60;
            //
            // _gGroupBoxCourse
            // 
            this._gGroupBoxCourse.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCourse.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxCourse.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCourse.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCourse.AutoSize = true;
            this._gGroupBoxCourse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxCourse.Controls.Add(this._gTableLayoutPanelCourse);
            this._gGroupBoxCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCourse.Location = new System.Drawing.Point(3, 156);
            this._gGroupBoxCourse.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBoxCourse.Name = "_gGroupBoxCourse";
            this._gGroupBoxCourse.Size = new System.Drawing.Size(420, 173);
            this._gGroupBoxCourse.TabIndex = 49;
            this._gGroupBoxCourse.Text = "Nauka kompetencji";
            // 
            // _gTableLayoutPanelCourse
            // 
            this._gTableLayoutPanelCourse.AutoSize = true;
            this._gTableLayoutPanelCourse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelCourse.ColumnCount = 2;
            this._gTableLayoutPanelCourse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelCourse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelCourse.Controls.Add(this._gLabelCourse, 0, 0);
            this._gTableLayoutPanelCourse.Controls.Add(this._gLabelCourseAbbreviation, 0, 1);
            this._gTableLayoutPanelCourse.Controls.Add(this._gTextBoxAbbreviationCourse, 1, 1);
            this._gTableLayoutPanelCourse.Controls.Add(this._gftpControlCourseImageFileID, 1, 3);
            this._gTableLayoutPanelCourse.Controls.Add(this._gLabelCourseImage, 0, 3);
            this._gTableLayoutPanelCourse.Controls.Add(this._gPictureBoxCourse, 0, 4);
            this._gTableLayoutPanelCourse.Controls.Add(this._gButtonEditDALCourse, 1, 0);
            this._gTableLayoutPanelCourse.Controls.Add(this._gLabelCourseRandomizePercent, 0, 2);
            this._gTableLayoutPanelCourse.Controls.Add(this._gSpinEditCourseRandomizePercent, 1, 2);
            this._gTableLayoutPanelCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelCourse.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelCourse.Name = "_gTableLayoutPanelCourse";
            this._gTableLayoutPanelCourse.RowCount = 5;
            this._gTableLayoutPanelCourse.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCourse.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCourse.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCourse.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCourse.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCourse.Size = new System.Drawing.Size(416, 150);
            this._gTableLayoutPanelCourse.TabIndex = 0;
            // 
            // _gLabelCourse
            // 
            this._gLabelCourse.AllowHtmlString = true;
            this._gLabelCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourse.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gLabelCourse.Location = new System.Drawing.Point(122, 6);
            this._gLabelCourse.Name = "_gLabelCourse";
            this._gLabelCourse.Size = new System.Drawing.Size(25, 13);
            this._gLabelCourse.TabIndex = 1;
            this._gLabelCourse.Text = "Kurs:";
            // 
            // _gLabelCourseAbbreviation
            // 
            this._gLabelCourseAbbreviation.AllowHtmlString = true;
            this._gLabelCourseAbbreviation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseAbbreviation.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseAbbreviation.Location = new System.Drawing.Point(65, 32);
            this._gLabelCourseAbbreviation.Name = "_gLabelCourseAbbreviation";
            this._gLabelCourseAbbreviation.Size = new System.Drawing.Size(82, 13);
            this._gLabelCourseAbbreviation.TabIndex = 9;
            this._gLabelCourseAbbreviation.Text = "Nazwa skrócona:";
            // 
            // _gTextBoxAbbreviationCourse
            // 
            this._gTextBoxAbbreviationCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAbbreviationCourse.EditValue = "";
            this._gTextBoxAbbreviationCourse.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxAbbreviationCourse.Integer = null;
            this._gTextBoxAbbreviationCourse.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxAbbreviationCourse.Long = null;
            this._gTextBoxAbbreviationCourse.Name = "_gTextBoxAbbreviationCourse";
            this._gTextBoxAbbreviationCourse.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationCourse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationCourse.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationCourse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationCourse.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationCourse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationCourse.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationCourse.Size = new System.Drawing.Size(260, 20);
            this._gTextBoxAbbreviationCourse.TabIndex = 54;
            // 
            // _gftpControlCourseImageFileID
            // 
            this._gftpControlCourseImageFileID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlCourseImageFileID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlCourseImageFileID.EditValue = "";
            this._gftpControlCourseImageFileID.FTPFile = null;
            this._gftpControlCourseImageFileID.ID = null;
            this._gftpControlCourseImageFileID.Location = new System.Drawing.Point(153, 81);
            this._gftpControlCourseImageFileID.Name = "_gftpControlCourseImageFileID";
            this._gftpControlCourseImageFileID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlCourseImageFileID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlCourseImageFileID.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlCourseImageFileID.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlCourseImageFileID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlCourseImageFileID.Properties.ReadOnly = true;
            this._gftpControlCourseImageFileID.Size = new System.Drawing.Size(260, 20);
            this._gftpControlCourseImageFileID.TabIndex = 57;
            // 
            // _gLabelCourseImage
            // 
            this._gLabelCourseImage.AllowHtmlString = true;
            this._gLabelCourseImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseImage.Location = new System.Drawing.Point(109, 84);
            this._gLabelCourseImage.Name = "_gLabelCourseImage";
            this._gLabelCourseImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelCourseImage.TabIndex = 58;
            this._gLabelCourseImage.Text = "Grafika:";
            // 
            // _gPictureBoxCourse
            // 
            this._gTableLayoutPanelCourse.SetColumnSpan(this._gPictureBoxCourse, 2);
            this._gPictureBoxCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxCourse.Location = new System.Drawing.Point(3, 107);
            this._gPictureBoxCourse.MaximumSize = new System.Drawing.Size(0, 40);
            this._gPictureBoxCourse.MinimumSize = new System.Drawing.Size(0, 40);
            this._gPictureBoxCourse.Name = "_gPictureBoxCourse";
            this._gPictureBoxCourse.Size = new System.Drawing.Size(410, 40);
            this._gPictureBoxCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxCourse.TabIndex = 59;
            this._gPictureBoxCourse.TabStop = false;
            // 
            // _gButtonEditDALCourse
            // 
            this._gButtonEditDALCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALCourse.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALCourse.ID = null;
            this._gButtonEditDALCourse.Location = new System.Drawing.Point(153, 3);
            this._gButtonEditDALCourse.Name = "_gButtonEditDALCourse";
            this._gButtonEditDALCourse.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALCourse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALCourse.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALCourse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALCourse.Properties.ReadOnly = true;
            this._gButtonEditDALCourse.Size = new System.Drawing.Size(260, 20);
            this._gButtonEditDALCourse.TabIndex = 60;
            //
            // _gGroupBoxCase
            // 
            this._gGroupBoxCase.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCase.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxCase.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCase.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCase.AutoSize = true;
            this._gGroupBoxCase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxCase.Controls.Add(this.gTableLayoutPanel1);
            this._gGroupBoxCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCase.Location = new System.Drawing.Point(3, 335);
            this._gGroupBoxCase.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBoxCase.Name = "_gGroupBoxCase";
            this._gGroupBoxCase.Size = new System.Drawing.Size(420, 173);
            this._gGroupBoxCase.TabIndex = 50;
            this._gGroupBoxCase.Text = "Case";
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.AutoSize = true;
            this.gTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCase, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this._gftpControlCaseImageFileID, 1, 3);
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCaseImage, 0, 3);
            this.gTableLayoutPanel1.Controls.Add(this._gPictureBoxCase, 0, 4);
            this.gTableLayoutPanel1.Controls.Add(this._gButtonEditDALCase, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCaseAbbreviation, 0, 1);
            this.gTableLayoutPanel1.Controls.Add(this._gTextBoxAbbreviationCase, 1, 1);
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCaseRandomizePercent, 0, 2);
            this.gTableLayoutPanel1.Controls.Add(this._gSpinEditCaseRandomizePercent, 1, 2);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 5;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(416, 150);
            this.gTableLayoutPanel1.TabIndex = 0;
            // 
            // _gLabelCase
            // 
            this._gLabelCase.AllowHtmlString = true;
            this._gLabelCase.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCase.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gLabelCase.Location = new System.Drawing.Point(122, 6);
            this._gLabelCase.Name = "_gLabelCase";
            this._gLabelCase.Size = new System.Drawing.Size(25, 13);
            this._gLabelCase.TabIndex = 1;
            this._gLabelCase.Text = "Kurs:";
            // 
            // _gLabelCaseAbbreviation
            // 
            this._gLabelCaseAbbreviation.AllowHtmlString = true;
            this._gLabelCaseAbbreviation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCaseAbbreviation.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCaseAbbreviation.Location = new System.Drawing.Point(65, 32);
            this._gLabelCaseAbbreviation.Name = "_gLabelCaseAbbreviation";
            this._gLabelCaseAbbreviation.Size = new System.Drawing.Size(82, 13);
            this._gLabelCaseAbbreviation.TabIndex = 9;
            this._gLabelCaseAbbreviation.Text = "Nazwa skrócona:";
            // 
            // _gTextBoxAbbreviationCase
            // 
            this._gTextBoxAbbreviationCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAbbreviationCase.EditValue = "";
            this._gTextBoxAbbreviationCase.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxAbbreviationCase.Integer = null;
            this._gTextBoxAbbreviationCase.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxAbbreviationCase.Long = null;
            this._gTextBoxAbbreviationCase.Name = "_gTextBoxAbbreviationCase";
            this._gTextBoxAbbreviationCase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationCase.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationCase.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationCase.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationCase.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationCase.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationCase.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationCase.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationCase.Size = new System.Drawing.Size(260, 20);
            this._gTextBoxAbbreviationCase.TabIndex = 54;
            // 
            // _gftpControlCaseImageFileID
            // 
            this._gftpControlCaseImageFileID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlCaseImageFileID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlCaseImageFileID.EditValue = "";
            this._gftpControlCaseImageFileID.FTPFile = null;
            this._gftpControlCaseImageFileID.ID = null;
            this._gftpControlCaseImageFileID.Location = new System.Drawing.Point(153, 81);
            this._gftpControlCaseImageFileID.Name = "_gftpControlCaseImageFileID";
            this._gftpControlCaseImageFileID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlCaseImageFileID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlCaseImageFileID.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlCaseImageFileID.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlCaseImageFileID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlCaseImageFileID.Properties.ReadOnly = true;
            this._gftpControlCaseImageFileID.Size = new System.Drawing.Size(260, 20);
            this._gftpControlCaseImageFileID.TabIndex = 57;
            // 
            // _gLabelCaseImage
            // 
            this._gLabelCaseImage.AllowHtmlString = true;
            this._gLabelCaseImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCaseImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCaseImage.Location = new System.Drawing.Point(109, 84);
            this._gLabelCaseImage.Name = "_gLabelCaseImage";
            this._gLabelCaseImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelCaseImage.TabIndex = 58;
            this._gLabelCaseImage.Text = "Grafika:";
            // 
            // _gPictureBoxCase
            // 
            this.gTableLayoutPanel1.SetColumnSpan(this._gPictureBoxCase, 2);
            this._gPictureBoxCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxCase.Location = new System.Drawing.Point(3, 107);
            this._gPictureBoxCase.MaximumSize = new System.Drawing.Size(0, 40);
            this._gPictureBoxCase.MinimumSize = new System.Drawing.Size(0, 40);
            this._gPictureBoxCase.Name = "_gPictureBoxCase";
            this._gPictureBoxCase.Size = new System.Drawing.Size(410, 40);
            this._gPictureBoxCase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxCase.TabIndex = 59;
            this._gPictureBoxCase.TabStop = false;
            // 
            // _gButtonEditDALCase
            // 
            this._gButtonEditDALCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALCase.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALCase.ID = null;
            this._gButtonEditDALCase.Location = new System.Drawing.Point(153, 3);
            this._gButtonEditDALCase.Name = "_gButtonEditDALCase";
            this._gButtonEditDALCase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALCase.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALCase.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALCase.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALCase.Properties.ReadOnly = true;
            this._gButtonEditDALCase.Size = new System.Drawing.Size(260, 20);
            this._gButtonEditDALCase.TabIndex = 60;
            //
            // _gLabelCourseRandomizePercent
            //
            this._gLabelCourseRandomizePercent.AllowHtmlString = true;
            this._gLabelCourseRandomizePercent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseRandomizePercent.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseRandomizePercent.Location = new System.Drawing.Point(3, 58);
            this._gLabelCourseRandomizePercent.Name = "_gLabelCourseRandomizePercent";
            this._gLabelCourseRandomizePercent.Size = new System.Drawing.Size(144, 13);
            this._gLabelCourseRandomizePercent.TabIndex = 67;
            this._gLabelCourseRandomizePercent.Text = "Procent wykorzystania pytań:";

            this._gSpinEditCourseRandomizePercent.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._gSpinEditCourseRandomizePercent.Location = new System.Drawing.Point(153, 55);
            this._gSpinEditCourseRandomizePercent.Name = "_gSpinEditCourseRandomizePercent";
            this._gSpinEditCourseRandomizePercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditCourseRandomizePercent.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this._gSpinEditCourseRandomizePercent.Properties.IsFloatValue = false;
            this._gSpinEditCourseRandomizePercent.Properties.Mask.EditMask = "N00";
            this._gSpinEditCourseRandomizePercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this._gSpinEditCourseRandomizePercent.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._gSpinEditCourseRandomizePercent.Size = new System.Drawing.Size(100, 20);
            this._gSpinEditCourseRandomizePercent.TabIndex = 68;

            // 
            // _gLabelCaseRandomizePercent
            //
            this._gLabelCaseRandomizePercent.AllowHtmlString = true;
            this._gLabelCaseRandomizePercent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCaseRandomizePercent.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCaseRandomizePercent.Location = new System.Drawing.Point(3, 58);
            this._gLabelCaseRandomizePercent.Name = "_gLabelCaseRandomizePercent";
            this._gLabelCaseRandomizePercent.Size = new System.Drawing.Size(144, 13);
            this._gLabelCaseRandomizePercent.TabIndex = 69;
            this._gLabelCaseRandomizePercent.Text = "Procent wykorzystania pytań:";

            this._gSpinEditCaseRandomizePercent.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._gSpinEditCaseRandomizePercent.Location = new System.Drawing.Point(153, 55);
            this._gSpinEditCaseRandomizePercent.Name = "_gSpinEditCaseRandomizePercent";
            this._gSpinEditCaseRandomizePercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditCaseRandomizePercent.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this._gSpinEditCaseRandomizePercent.Properties.IsFloatValue = false;
            this._gSpinEditCaseRandomizePercent.Properties.Mask.EditMask = "N00";
            this._gSpinEditCaseRandomizePercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this._gSpinEditCaseRandomizePercent.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._gSpinEditCaseRandomizePercent.Size = new System.Drawing.Size(100, 20);
            this._gSpinEditCaseRandomizePercent.TabIndex = 69;


            // 
            // UCTabCompetencePartCourses
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabCompetencePartCourses";
            this.Size = new System.Drawing.Size(426, 587);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCompetenceTheory)).EndInit();
            this._gGroupBoxCompetenceTheory.ResumeLayout(false);
            this._gGroupBoxCompetenceTheory.PerformLayout();
            this._gTableLayoutPanelCompetenceTheory.ResumeLayout(false);
            this._gTableLayoutPanelCompetenceTheory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationTheory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlTheoryImageFileID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxTheory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALTheoryCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCourse)).EndInit();
            this._gGroupBoxCourse.ResumeLayout(false);
            this._gGroupBoxCourse.PerformLayout();
            this._gTableLayoutPanelCourse.ResumeLayout(false);
            this._gTableLayoutPanelCourse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlCourseImageFileID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCase)).EndInit();
            this._gGroupBoxCase.ResumeLayout(false);
            this._gGroupBoxCase.PerformLayout();
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlCaseImageFileID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditCourseRandomizePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditCaseRandomizePercent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
