using Gemini.Core.WinForms.Controls;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Student
{
    partial class UCTabStudentDetails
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAvatar = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelForename = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxSurename = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelSurename = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSchoolYear = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxForename = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelClassName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxClassName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxSchoolYear = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelSchool = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxSchoolName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelInstructor = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxInstructor = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelAvatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClassName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxInstructor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelAvatar);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 134);
            this._gGroupBox.TabIndex = 30;
            // 
            // _gTableLayoutPanelAvatar
            // 
            this._gTableLayoutPanelAvatar.AutoSize = true;
            this._gTableLayoutPanelAvatar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelAvatar.ColumnCount = 4;
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelForename, 0, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSurename, 3, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSurename, 2, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSchoolYear, 2, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxForename, 1, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelClassName, 0, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxClassName, 1, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSchoolYear, 3, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSchool, 0, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSchoolName, 1, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelInstructor, 0, 3);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxInstructor, 1, 3);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelEmail, 0, 4);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxEmail, 1, 4);
            this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
            this._gTableLayoutPanelAvatar.RowCount = 5;
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 130);
            this._gTableLayoutPanelAvatar.TabIndex = 0;
            // 
            // _gLabelForename
            // 
            this._gLabelForename.AllowHtmlString = true;
            this._gLabelForename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelForename.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelForename.Location = new System.Drawing.Point(123, 6);
            this._gLabelForename.Name = "_gLabelForename";
            this._gLabelForename.Size = new System.Drawing.Size(24, 13);
            this._gLabelForename.TabIndex = 66;
            this._gLabelForename.Text = "Imię:";
            // 
            // _gTextBoxSurename
            // 
            this._gTextBoxSurename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurename.EditValue = "";
            this._gTextBoxSurename.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxSurename.Integer = null;
            this._gTextBoxSurename.Location = new System.Drawing.Point(153, 3);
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
            this._gTextBoxSurename.Properties.ReadOnly = true;
            this._gTextBoxSurename.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxSurename.TabIndex = 68;
            // 
            // _gLabelSurename
            // 
            this._gLabelSurename.AllowHtmlString = true;
            this._gLabelSurename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSurename.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelSurename.Location = new System.Drawing.Point(489, 6);
            this._gLabelSurename.Name = "_gLabelSurename";
            this._gLabelSurename.Size = new System.Drawing.Size(48, 13);
            this._gLabelSurename.TabIndex = 67;
            this._gLabelSurename.Text = "Nazwisko:";
            // 
            // _gLabelSchoolYear
            // 
            this._gLabelSchoolYear.AllowHtmlString = true;
            this._gLabelSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSchoolYear.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelSchoolYear.Location = new System.Drawing.Point(477, 32);
            this._gLabelSchoolYear.Name = "_gLabelSchoolYear";
            this._gLabelSchoolYear.Size = new System.Drawing.Size(60, 13);
            this._gLabelSchoolYear.TabIndex = 70;
            this._gLabelSchoolYear.Text = "Rok szkolny:";
            // 
            // _gTextBoxForename
            // 
            this._gTextBoxForename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxForename.EditValue = "";
            this._gTextBoxForename.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxForename.Integer = null;
            this._gTextBoxForename.Location = new System.Drawing.Point(543, 3);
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
            this._gTextBoxForename.Properties.ReadOnly = true;
            this._gTextBoxForename.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxForename.TabIndex = 69;
            // 
            // _gLabelClassName
            // 
            this._gLabelClassName.AllowHtmlString = true;
            this._gLabelClassName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelClassName.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelClassName.Location = new System.Drawing.Point(118, 32);
            this._gLabelClassName.Name = "_gLabelClassName";
            this._gLabelClassName.Size = new System.Drawing.Size(29, 13);
            this._gLabelClassName.TabIndex = 71;
            this._gLabelClassName.Text = "Klasa:";
            // 
            // _gTextBoxClassName
            // 
            this._gTextBoxClassName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxClassName.EditValue = "";
            this._gTextBoxClassName.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxClassName.Integer = null;
            this._gTextBoxClassName.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxClassName.Long = null;
            this._gTextBoxClassName.Name = "_gTextBoxClassName";
            this._gTextBoxClassName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxClassName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxClassName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxClassName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxClassName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxClassName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxClassName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxClassName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxClassName.Properties.ReadOnly = true;
            this._gTextBoxClassName.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxClassName.TabIndex = 72;
            // 
            // _gTextBoxSchoolYear
            // 
            this._gTextBoxSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSchoolYear.EditValue = "";
            this._gTextBoxSchoolYear.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxSchoolYear.Integer = null;
            this._gTextBoxSchoolYear.Location = new System.Drawing.Point(543, 29);
            this._gTextBoxSchoolYear.Long = null;
            this._gTextBoxSchoolYear.Name = "_gTextBoxSchoolYear";
            this._gTextBoxSchoolYear.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSchoolYear.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSchoolYear.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSchoolYear.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSchoolYear.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSchoolYear.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSchoolYear.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSchoolYear.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSchoolYear.Properties.ReadOnly = true;
            this._gTextBoxSchoolYear.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxSchoolYear.TabIndex = 73;
            // 
            // _gLabelSchool
            // 
            this._gLabelSchool.AllowHtmlString = true;
            this._gLabelSchool.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSchool.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelSchool.Location = new System.Drawing.Point(112, 58);
            this._gLabelSchool.Name = "_gLabelSchool";
            this._gLabelSchool.Size = new System.Drawing.Size(35, 13);
            this._gLabelSchool.TabIndex = 61;
            this._gLabelSchool.Text = "Szkoła:";
            // 
            // _gTextBoxSchoolName
            // 
            this._gTextBoxSchoolName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAvatar.SetColumnSpan(this._gTextBoxSchoolName, 3);
            this._gTextBoxSchoolName.EditValue = "";
            this._gTextBoxSchoolName.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxSchoolName.Integer = null;
            this._gTextBoxSchoolName.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxSchoolName.Long = null;
            this._gTextBoxSchoolName.Name = "_gTextBoxSchoolName";
            this._gTextBoxSchoolName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSchoolName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSchoolName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSchoolName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSchoolName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSchoolName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSchoolName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSchoolName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSchoolName.Properties.ReadOnly = true;
            this._gTextBoxSchoolName.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxSchoolName.TabIndex = 65;
            // 
            // _gLabelInstructor
            // 
            this._gLabelInstructor.AllowHtmlString = true;
            this._gLabelInstructor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelInstructor.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelInstructor.Location = new System.Drawing.Point(93, 84);
            this._gLabelInstructor.Name = "_gLabelInstructor";
            this._gLabelInstructor.Size = new System.Drawing.Size(54, 13);
            this._gLabelInstructor.TabIndex = 74;
            this._gLabelInstructor.Text = "Nauczyciel:";
            // 
            // _gTextBoxInstructor
            // 
            this._gTextBoxInstructor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAvatar.SetColumnSpan(this._gTextBoxInstructor, 3);
            this._gTextBoxInstructor.EditValue = "";
            this._gTextBoxInstructor.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxInstructor.Integer = null;
            this._gTextBoxInstructor.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxInstructor.Long = null;
            this._gTextBoxInstructor.Name = "_gTextBoxInstructor";
            this._gTextBoxInstructor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxInstructor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxInstructor.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxInstructor.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxInstructor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxInstructor.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxInstructor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxInstructor.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxInstructor.Properties.ReadOnly = true;
            this._gTextBoxInstructor.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxInstructor.TabIndex = 75;
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelEmail.Location = new System.Drawing.Point(88, 110);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(59, 13);
            this._gLabelEmail.TabIndex = 62;
            this._gLabelEmail.Text = "Adres email:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAvatar.SetColumnSpan(this._gTextBoxEmail, 3);
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = GTextBox.InputType.Default;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(153, 107);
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
            this._gTextBoxEmail.Properties.ReadOnly = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxEmail.TabIndex = 68;
            // 
            // UCTabStudentDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabStudentDetails";
            this.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelAvatar.ResumeLayout(false);
            this._gTableLayoutPanelAvatar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClassName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxInstructor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelAvatar;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSchool;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelEmail;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSchoolName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEmail;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelForename;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSurename;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSurename;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxForename;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSchoolYear;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelClassName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxClassName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSchoolYear;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelInstructor;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxInstructor;
    }
}
