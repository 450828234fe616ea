namespace LORLARIA.ZB.N1200.ELearning.WinForms.Student
{
    partial class FStudentSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStudentSearch));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gCheckBoxForename = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxEmail = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxSurename = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTextBoxForename = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxSurename = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gCheckBoxSchoolID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gButtonEditDALSchoolID = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gCheckBoxSchoolYear = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxInstructor = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxClass = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxSchoolYear = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gButtonEditDALClassID = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gButtonEditDALInstructorID = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            this._gTableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxForename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSurename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchoolID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxInstructor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxSchoolYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALClassID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALInstructorID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxEmail, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 9);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxForename, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxEmail, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSurename, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 7);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 7);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxForename, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxSurename, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSchoolID, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditDALSchoolID, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSchoolYear, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxInstructor, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxClass, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxSchoolYear, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditDALClassID, 2, 5);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditDALInstructorID, 2, 6);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 10;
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
            this._gTableLayoutPanel.Size = new System.Drawing.Size(681, 254);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(353, 55);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxEmail.TabIndex = 26;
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
            this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 217);
            this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
            this._gTableLayoutPanelButton.RowCount = 1;
            this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Size = new System.Drawing.Size(675, 34);
            this._gTableLayoutPanelButton.TabIndex = 0;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.Location = new System.Drawing.Point(259, 5);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(75, 23);
            this._gButtonOK.TabIndex = 0;
            this._gButtonOK.Text = "Wyszukaj";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _gButtonCancell
            // 
            this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gButtonCancell.Location = new System.Drawing.Point(340, 5);
            this._gButtonCancell.Name = "_gButtonCancell";
            this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
            this._gButtonCancell.TabIndex = 1;
            this._gButtonCancell.Text = "Anuluj";
            this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_gPictureBox.BackgroundImage")));
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 9);
            this._gPictureBox.Size = new System.Drawing.Size(124, 208);
            this._gPictureBox.TabIndex = 1;
            this._gPictureBox.TabStop = false;
            // 
            // _gCheckBoxForename
            // 
            this._gCheckBoxForename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxForename.Location = new System.Drawing.Point(300, 3);
            this._gCheckBoxForename.Name = "_gCheckBoxForename";
            this._gCheckBoxForename.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxForename.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxForename.Properties.AutoWidth = true;
            this._gCheckBoxForename.Properties.Caption = "Imię:";
            this._gCheckBoxForename.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxForename.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxForename.Size = new System.Drawing.Size(47, 19);
            this._gCheckBoxForename.TabIndex = 12;
            // 
            // _gCheckBoxEmail
            // 
            this._gCheckBoxEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxEmail.Location = new System.Drawing.Point(296, 55);
            this._gCheckBoxEmail.Name = "_gCheckBoxEmail";
            this._gCheckBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxEmail.Properties.AutoWidth = true;
            this._gCheckBoxEmail.Properties.Caption = "Email:";
            this._gCheckBoxEmail.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxEmail.Size = new System.Drawing.Size(51, 19);
            this._gCheckBoxEmail.TabIndex = 14;
            // 
            // _gCheckBoxSurename
            // 
            this._gCheckBoxSurename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxSurename.Location = new System.Drawing.Point(276, 29);
            this._gCheckBoxSurename.Name = "_gCheckBoxSurename";
            this._gCheckBoxSurename.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSurename.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSurename.Properties.AutoWidth = true;
            this._gCheckBoxSurename.Properties.Caption = "Nazwisko:";
            this._gCheckBoxSurename.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSurename.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxSurename.Size = new System.Drawing.Size(71, 19);
            this._gCheckBoxSurename.TabIndex = 21;
            // 
            // _gCheckBoxTop
            // 
            this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTop.EditValue = true;
            this._gCheckBoxTop.Enabled = false;
            this._gCheckBoxTop.Location = new System.Drawing.Point(209, 185);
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
            this._gComboBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxTop.Location = new System.Drawing.Point(353, 185);
            this._gComboBoxTop.Name = "_gComboBoxTop";
            this._gComboBoxTop.Properties.NullText = "";
            this._gComboBoxTop.SelectedItem = null;
            this._gComboBoxTop.Size = new System.Drawing.Size(325, 20);
            this._gComboBoxTop.TabIndex = 34;
            // 
            // _gTextBoxForename
            // 
            this._gTextBoxForename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxForename.EditValue = "";
            this._gTextBoxForename.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxForename.Integer = null;
            this._gTextBoxForename.Location = new System.Drawing.Point(353, 3);
            this._gTextBoxForename.Long = null;
            this._gTextBoxForename.Name = "_gTextBoxForename";
            this._gTextBoxForename.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxForename.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxForename.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxForename.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxForename.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxForename.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxForename.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxForename.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxForename.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxForename.TabIndex = 47;
            // 
            // _gTextBoxSurename
            // 
            this._gTextBoxSurename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurename.EditValue = "";
            this._gTextBoxSurename.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxSurename.Integer = null;
            this._gTextBoxSurename.Location = new System.Drawing.Point(353, 29);
            this._gTextBoxSurename.Long = null;
            this._gTextBoxSurename.Name = "_gTextBoxSurename";
            this._gTextBoxSurename.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSurename.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSurename.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSurename.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSurename.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxSurename.TabIndex = 48;
            // 
            // _gCheckBoxSchoolID
            // 
            this._gCheckBoxSchoolID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gCheckBoxSchoolID.Location = new System.Drawing.Point(289, 81);
            this._gCheckBoxSchoolID.Name = "_gCheckBoxSchoolID";
            this._gCheckBoxSchoolID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSchoolID.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSchoolID.Properties.AutoWidth = true;
            this._gCheckBoxSchoolID.Properties.Caption = "Szkoła:";
            this._gCheckBoxSchoolID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSchoolID.Size = new System.Drawing.Size(58, 19);
            this._gCheckBoxSchoolID.TabIndex = 49;
            // 
            // _gButtonEditDALSchoolID
            // 
            this._gButtonEditDALSchoolID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALSchoolID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALSchoolID.ID = null;
            this._gButtonEditDALSchoolID.Location = new System.Drawing.Point(353, 81);
            this._gButtonEditDALSchoolID.Name = "_gButtonEditDALSchoolID";
            this._gButtonEditDALSchoolID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALSchoolID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALSchoolID.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALSchoolID.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALSchoolID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALSchoolID.Properties.ReadOnly = true;
            this._gButtonEditDALSchoolID.Size = new System.Drawing.Size(325, 20);
            this._gButtonEditDALSchoolID.TabIndex = 50;
            // 
            // _gCheckBoxSchoolYear
            // 
            this._gCheckBoxSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxSchoolYear.Location = new System.Drawing.Point(264, 107);
            this._gCheckBoxSchoolYear.Name = "_gCheckBoxSchoolYear";
            this._gCheckBoxSchoolYear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSchoolYear.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSchoolYear.Properties.AutoWidth = true;
            this._gCheckBoxSchoolYear.Properties.Caption = "Rok szkolny:";
            this._gCheckBoxSchoolYear.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSchoolYear.Size = new System.Drawing.Size(83, 19);
            this._gCheckBoxSchoolYear.TabIndex = 51;
            // 
            // _gCheckBoxInstructor
            // 
            this._gCheckBoxInstructor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxInstructor.Location = new System.Drawing.Point(270, 159);
            this._gCheckBoxInstructor.Name = "_gCheckBoxInstructor";
            this._gCheckBoxInstructor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxInstructor.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxInstructor.Properties.AutoWidth = true;
            this._gCheckBoxInstructor.Properties.Caption = "Nauczyciel:";
            this._gCheckBoxInstructor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxInstructor.Size = new System.Drawing.Size(77, 19);
            this._gCheckBoxInstructor.TabIndex = 52;
            // 
            // _gCheckBoxClass
            // 
            this._gCheckBoxClass.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxClass.Location = new System.Drawing.Point(295, 133);
            this._gCheckBoxClass.Name = "_gCheckBoxClass";
            this._gCheckBoxClass.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxClass.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxClass.Properties.AutoWidth = true;
            this._gCheckBoxClass.Properties.Caption = "Klasa:";
            this._gCheckBoxClass.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxClass.Size = new System.Drawing.Size(52, 19);
            this._gCheckBoxClass.TabIndex = 53;
            // 
            // _gComboBoxSchoolYear
            // 
            this._gComboBoxSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxSchoolYear.Location = new System.Drawing.Point(353, 107);
            this._gComboBoxSchoolYear.Name = "_gComboBoxSchoolYear";
            this._gComboBoxSchoolYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxSchoolYear.Properties.NullText = "";
            this._gComboBoxSchoolYear.SelectedItem = null;
            this._gComboBoxSchoolYear.Size = new System.Drawing.Size(325, 20);
            this._gComboBoxSchoolYear.TabIndex = 54;
            // 
            // _gButtonEditDALClassID
            // 
            this._gButtonEditDALClassID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALClassID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALClassID.ID = null;
            this._gButtonEditDALClassID.Location = new System.Drawing.Point(353, 133);
            this._gButtonEditDALClassID.Name = "_gButtonEditDALClassID";
            this._gButtonEditDALClassID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALClassID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALClassID.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALClassID.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALClassID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALClassID.Properties.ReadOnly = true;
            this._gButtonEditDALClassID.Size = new System.Drawing.Size(325, 20);
            this._gButtonEditDALClassID.TabIndex = 55;
            // 
            // _gButtonEditDALInstructorID
            // 
            this._gButtonEditDALInstructorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALInstructorID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALInstructorID.ID = null;
            this._gButtonEditDALInstructorID.Location = new System.Drawing.Point(353, 159);
            this._gButtonEditDALInstructorID.Name = "_gButtonEditDALInstructorID";
            this._gButtonEditDALInstructorID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALInstructorID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALInstructorID.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALInstructorID.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALInstructorID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALInstructorID.Properties.ReadOnly = true;
            this._gButtonEditDALInstructorID.Size = new System.Drawing.Size(325, 20);
            this._gButtonEditDALInstructorID.TabIndex = 56;
            // 
            // FStudentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(681, 254);
            this.Controls.Add(this._gTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FStudentSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            this._gTableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxForename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSurename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchoolID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxInstructor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxSchoolYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALClassID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALInstructorID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
        private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxForename;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxEmail;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSurename;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEmail;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxForename;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSurename;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSchoolID;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALSchoolID;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSchoolYear;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxInstructor;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxClass;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxSchoolYear;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALClassID;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALInstructorID;
    }
}
