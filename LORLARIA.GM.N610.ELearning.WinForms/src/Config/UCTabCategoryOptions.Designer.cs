namespace LORLARIA.GM.N610.ELearning.WinForms.Config {
    partial class UCTabCategoryOptions {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxDifficulty = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelDifficulty_IsDynamic = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelDifficulty_IsMandatoryCourse = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelDifficulty_IsMandatoryUnit = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxDifficulty_IsDynamic = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxDifficulty_IsMandatoryCourse = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxDifficulty_IsMandatoryUnit = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxDifficulty_IsMandatoryExercise = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelDifficulty_IsMandatoryExercise = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gGroupBoxCourseType = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelCourseType_IsDynamic = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelCourseType_IsMandatoryCourse = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxCourseType_IsDynamic = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxCourseType_IsMandatoryCourse = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gGroupBoxSubject = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel3 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelSubject_IsDynamic = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSubject_IsMandatoryUnit = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSubject_IsMandatoryExercise = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxSubject_IsDynamic = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxSubject_IsMandatoryUnit = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxSubject_IsMandatoryExercise = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gGroupBoxBranch = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel4 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelBranch_IsDynamic = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelBranch_IsMandatoryCourse = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelBranch_IsMandatoryUnit = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelBranch_IsMandatoryExercise = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxBranch_IsDynamic = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxBranch_IsMandatoryCourse = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxBranch_IsMandatoryUnit = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxBranch_IsMandatoryExercise = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxDifficulty)).BeginInit();
            this._gGroupBoxDifficulty.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsDynamic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsMandatoryCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsMandatoryUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsMandatoryExercise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCourseType)).BeginInit();
            this._gGroupBoxCourseType.SuspendLayout();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCourseType_IsDynamic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCourseType_IsMandatoryCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSubject)).BeginInit();
            this._gGroupBoxSubject.SuspendLayout();
            this.gTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject_IsDynamic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject_IsMandatoryUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject_IsMandatoryExercise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBranch)).BeginInit();
            this._gGroupBoxBranch.SuspendLayout();
            this.gTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsDynamic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsMandatoryCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsMandatoryUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsMandatoryExercise.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 2;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxDifficulty, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCourseType, 1, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxSubject, 1, 1);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxBranch, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 469);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxDifficulty
            // 
            this._gGroupBoxDifficulty.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxDifficulty.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxDifficulty.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxDifficulty.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxDifficulty.AutoSize = true;
            this._gGroupBoxDifficulty.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxDifficulty.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxDifficulty.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxDifficulty.Name = "_gGroupBoxDifficulty";
            this._gGroupBoxDifficulty.Size = new System.Drawing.Size(389, 123);
            this._gGroupBoxDifficulty.TabIndex = 27;
            this._gGroupBoxDifficulty.Text = "Poziom trudności";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDifficulty_IsDynamic, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDifficulty_IsMandatoryCourse, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDifficulty_IsMandatoryUnit, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDifficulty_IsMandatoryExercise, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxDifficulty_IsDynamic, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxDifficulty_IsMandatoryCourse, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxDifficulty_IsMandatoryUnit, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxDifficulty_IsMandatoryExercise, 1, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 4;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(385, 100);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelDifficulty_IsDynamic
            // 
            this._gLabelDifficulty_IsDynamic.AllowHtmlString = true;
            this._gLabelDifficulty_IsDynamic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty_IsDynamic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty_IsDynamic.Location = new System.Drawing.Point(156, 6);
            this._gLabelDifficulty_IsDynamic.Name = "_gLabelDifficulty_IsDynamic";
            this._gLabelDifficulty_IsDynamic.Size = new System.Drawing.Size(91, 13);
            this._gLabelDifficulty_IsDynamic.TabIndex = 0;
            this._gLabelDifficulty_IsDynamic.Text = "Dozwolona edycja:";
            // 
            // _gLabelDifficulty_IsMandatoryCourse
            // 
            this._gLabelDifficulty_IsMandatoryCourse.AllowHtmlString = true;
            this._gLabelDifficulty_IsMandatoryCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty_IsMandatoryCourse.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty_IsMandatoryCourse.Location = new System.Drawing.Point(143, 31);
            this._gLabelDifficulty_IsMandatoryCourse.Name = "_gLabelDifficulty_IsMandatoryCourse";
            this._gLabelDifficulty_IsMandatoryCourse.Size = new System.Drawing.Size(104, 13);
            this._gLabelDifficulty_IsMandatoryCourse.TabIndex = 33;
            this._gLabelDifficulty_IsMandatoryCourse.Text = "Wymagane dla kursu:";
            // 
            // _gLabelDifficulty_IsMandatoryUnit
            // 
            this._gLabelDifficulty_IsMandatoryUnit.AllowHtmlString = true;
            this._gLabelDifficulty_IsMandatoryUnit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty_IsMandatoryUnit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty_IsMandatoryUnit.Location = new System.Drawing.Point(89, 56);
            this._gLabelDifficulty_IsMandatoryUnit.Name = "_gLabelDifficulty_IsMandatoryUnit";
            this._gLabelDifficulty_IsMandatoryUnit.Size = new System.Drawing.Size(158, 13);
            this._gLabelDifficulty_IsMandatoryUnit.TabIndex = 34;
            this._gLabelDifficulty_IsMandatoryUnit.Text = "Wymagane dla zestawu ćwiczeń:";
            // 
            // _gCheckBoxDifficulty_IsDynamic
            // 
            this._gCheckBoxDifficulty_IsDynamic.Location = new System.Drawing.Point(253, 3);
            this._gCheckBoxDifficulty_IsDynamic.Name = "_gCheckBoxDifficulty_IsDynamic";
            this._gCheckBoxDifficulty_IsDynamic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDifficulty_IsDynamic.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDifficulty_IsDynamic.Properties.AutoWidth = true;
            this._gCheckBoxDifficulty_IsDynamic.Properties.Caption = "";
            this._gCheckBoxDifficulty_IsDynamic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDifficulty_IsDynamic.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxDifficulty_IsDynamic.TabIndex = 36;
            // 
            // _gCheckBoxDifficulty_IsMandatoryCourse
            // 
            this._gCheckBoxDifficulty_IsMandatoryCourse.Location = new System.Drawing.Point(253, 28);
            this._gCheckBoxDifficulty_IsMandatoryCourse.Name = "_gCheckBoxDifficulty_IsMandatoryCourse";
            this._gCheckBoxDifficulty_IsMandatoryCourse.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDifficulty_IsMandatoryCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDifficulty_IsMandatoryCourse.Properties.AutoWidth = true;
            this._gCheckBoxDifficulty_IsMandatoryCourse.Properties.Caption = "";
            this._gCheckBoxDifficulty_IsMandatoryCourse.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDifficulty_IsMandatoryCourse.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxDifficulty_IsMandatoryCourse.TabIndex = 37;
            // 
            // _gCheckBoxDifficulty_IsMandatoryUnit
            // 
            this._gCheckBoxDifficulty_IsMandatoryUnit.Location = new System.Drawing.Point(253, 53);
            this._gCheckBoxDifficulty_IsMandatoryUnit.Name = "_gCheckBoxDifficulty_IsMandatoryUnit";
            this._gCheckBoxDifficulty_IsMandatoryUnit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDifficulty_IsMandatoryUnit.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDifficulty_IsMandatoryUnit.Properties.AutoWidth = true;
            this._gCheckBoxDifficulty_IsMandatoryUnit.Properties.Caption = "";
            this._gCheckBoxDifficulty_IsMandatoryUnit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDifficulty_IsMandatoryUnit.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxDifficulty_IsMandatoryUnit.TabIndex = 38;
            // 
            // _gCheckBoxDifficulty_IsMandatoryExercise
            // 
            this._gCheckBoxDifficulty_IsMandatoryExercise.Location = new System.Drawing.Point(253, 78);
            this._gCheckBoxDifficulty_IsMandatoryExercise.Name = "_gCheckBoxDifficulty_IsMandatoryExercise";
            this._gCheckBoxDifficulty_IsMandatoryExercise.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDifficulty_IsMandatoryExercise.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDifficulty_IsMandatoryExercise.Properties.AutoWidth = true;
            this._gCheckBoxDifficulty_IsMandatoryExercise.Properties.Caption = "";
            this._gCheckBoxDifficulty_IsMandatoryExercise.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDifficulty_IsMandatoryExercise.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxDifficulty_IsMandatoryExercise.TabIndex = 39;
            // 
            // _gLabelDifficulty_IsMandatoryExercise
            // 
            this._gLabelDifficulty_IsMandatoryExercise.AllowHtmlString = true;
            this._gLabelDifficulty_IsMandatoryExercise.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty_IsMandatoryExercise.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty_IsMandatoryExercise.Location = new System.Drawing.Point(124, 81);
            this._gLabelDifficulty_IsMandatoryExercise.Name = "_gLabelDifficulty_IsMandatoryExercise";
            this._gLabelDifficulty_IsMandatoryExercise.Size = new System.Drawing.Size(123, 13);
            this._gLabelDifficulty_IsMandatoryExercise.TabIndex = 35;
            this._gLabelDifficulty_IsMandatoryExercise.Text = "Wymagane dla ćwiczenia:";
            // 
            // _gGroupBoxCourseType
            // 
            this._gGroupBoxCourseType.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCourseType.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCourseType.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCourseType.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCourseType.AutoSize = true;
            this._gGroupBoxCourseType.Controls.Add(this.gTableLayoutPanel1);
            this._gGroupBoxCourseType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCourseType.Location = new System.Drawing.Point(398, 3);
            this._gGroupBoxCourseType.Name = "_gGroupBoxCourseType";
            this._gGroupBoxCourseType.Size = new System.Drawing.Size(389, 123);
            this._gGroupBoxCourseType.TabIndex = 28;
            this._gGroupBoxCourseType.Text = "Typ kursu";
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.AutoSize = true;
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCourseType_IsDynamic, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCourseType_IsMandatoryCourse, 0, 1);
            this.gTableLayoutPanel1.Controls.Add(this._gCheckBoxCourseType_IsDynamic, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._gCheckBoxCourseType_IsMandatoryCourse, 1, 1);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 3;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(385, 100);
            this.gTableLayoutPanel1.TabIndex = 0;
            // 
            // _gLabelCourseType_IsDynamic
            // 
            this._gLabelCourseType_IsDynamic.AllowHtmlString = true;
            this._gLabelCourseType_IsDynamic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseType_IsDynamic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCourseType_IsDynamic.Location = new System.Drawing.Point(156, 6);
            this._gLabelCourseType_IsDynamic.Name = "_gLabelCourseType_IsDynamic";
            this._gLabelCourseType_IsDynamic.Size = new System.Drawing.Size(91, 13);
            this._gLabelCourseType_IsDynamic.TabIndex = 0;
            this._gLabelCourseType_IsDynamic.Text = "Dozwolona edycja:";
            // 
            // _gLabelCourseType_IsMandatoryCourse
            // 
            this._gLabelCourseType_IsMandatoryCourse.AllowHtmlString = true;
            this._gLabelCourseType_IsMandatoryCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseType_IsMandatoryCourse.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCourseType_IsMandatoryCourse.Location = new System.Drawing.Point(143, 31);
            this._gLabelCourseType_IsMandatoryCourse.Name = "_gLabelCourseType_IsMandatoryCourse";
            this._gLabelCourseType_IsMandatoryCourse.Size = new System.Drawing.Size(104, 13);
            this._gLabelCourseType_IsMandatoryCourse.TabIndex = 33;
            this._gLabelCourseType_IsMandatoryCourse.Text = "Wymagane dla kursu:";
            // 
            // _gCheckBoxCourseType_IsDynamic
            // 
            this._gCheckBoxCourseType_IsDynamic.Location = new System.Drawing.Point(253, 3);
            this._gCheckBoxCourseType_IsDynamic.Name = "_gCheckBoxCourseType_IsDynamic";
            this._gCheckBoxCourseType_IsDynamic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxCourseType_IsDynamic.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxCourseType_IsDynamic.Properties.AutoWidth = true;
            this._gCheckBoxCourseType_IsDynamic.Properties.Caption = "";
            this._gCheckBoxCourseType_IsDynamic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxCourseType_IsDynamic.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxCourseType_IsDynamic.TabIndex = 36;
            // 
            // _gCheckBoxCourseType_IsMandatoryCourse
            // 
            this._gCheckBoxCourseType_IsMandatoryCourse.Location = new System.Drawing.Point(253, 28);
            this._gCheckBoxCourseType_IsMandatoryCourse.Name = "_gCheckBoxCourseType_IsMandatoryCourse";
            this._gCheckBoxCourseType_IsMandatoryCourse.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxCourseType_IsMandatoryCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxCourseType_IsMandatoryCourse.Properties.AutoWidth = true;
            this._gCheckBoxCourseType_IsMandatoryCourse.Properties.Caption = "";
            this._gCheckBoxCourseType_IsMandatoryCourse.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxCourseType_IsMandatoryCourse.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxCourseType_IsMandatoryCourse.TabIndex = 37;
            // 
            // _gGroupBoxSubject
            // 
            this._gGroupBoxSubject.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxSubject.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxSubject.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxSubject.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxSubject.AutoSize = true;
            this._gGroupBoxSubject.Controls.Add(this.gTableLayoutPanel3);
            this._gGroupBoxSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSubject.Location = new System.Drawing.Point(398, 132);
            this._gGroupBoxSubject.Name = "_gGroupBoxSubject";
            this._gGroupBoxSubject.Size = new System.Drawing.Size(389, 123);
            this._gGroupBoxSubject.TabIndex = 29;
            this._gGroupBoxSubject.Text = "Temat";
            // 
            // gTableLayoutPanel3
            // 
            this.gTableLayoutPanel3.AutoSize = true;
            this.gTableLayoutPanel3.ColumnCount = 2;
            this.gTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel3.Controls.Add(this._gLabelSubject_IsDynamic, 0, 0);
            this.gTableLayoutPanel3.Controls.Add(this._gLabelSubject_IsMandatoryUnit, 0, 2);
            this.gTableLayoutPanel3.Controls.Add(this._gLabelSubject_IsMandatoryExercise, 0, 3);
            this.gTableLayoutPanel3.Controls.Add(this._gCheckBoxSubject_IsDynamic, 1, 0);
            this.gTableLayoutPanel3.Controls.Add(this._gCheckBoxSubject_IsMandatoryUnit, 1, 2);
            this.gTableLayoutPanel3.Controls.Add(this._gCheckBoxSubject_IsMandatoryExercise, 1, 3);
            this.gTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel3.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel3.Name = "gTableLayoutPanel3";
            this.gTableLayoutPanel3.RowCount = 5;
            this.gTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel3.Size = new System.Drawing.Size(385, 100);
            this.gTableLayoutPanel3.TabIndex = 0;
            // 
            // _gLabelSubject_IsDynamic
            // 
            this._gLabelSubject_IsDynamic.AllowHtmlString = true;
            this._gLabelSubject_IsDynamic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSubject_IsDynamic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSubject_IsDynamic.Location = new System.Drawing.Point(156, 6);
            this._gLabelSubject_IsDynamic.Name = "_gLabelSubject_IsDynamic";
            this._gLabelSubject_IsDynamic.Size = new System.Drawing.Size(91, 13);
            this._gLabelSubject_IsDynamic.TabIndex = 0;
            this._gLabelSubject_IsDynamic.Text = "Dozwolona edycja:";
            // 
            // _gLabelSubject_IsMandatoryUnit
            // 
            this._gLabelSubject_IsMandatoryUnit.AllowHtmlString = true;
            this._gLabelSubject_IsMandatoryUnit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSubject_IsMandatoryUnit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSubject_IsMandatoryUnit.Location = new System.Drawing.Point(89, 31);
            this._gLabelSubject_IsMandatoryUnit.Name = "_gLabelSubject_IsMandatoryUnit";
            this._gLabelSubject_IsMandatoryUnit.Size = new System.Drawing.Size(158, 13);
            this._gLabelSubject_IsMandatoryUnit.TabIndex = 34;
            this._gLabelSubject_IsMandatoryUnit.Text = "Wymagane dla zestawu ćwiczeń:";
            // 
            // _gLabelSubject_IsMandatoryExercise
            // 
            this._gLabelSubject_IsMandatoryExercise.AllowHtmlString = true;
            this._gLabelSubject_IsMandatoryExercise.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSubject_IsMandatoryExercise.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSubject_IsMandatoryExercise.Location = new System.Drawing.Point(124, 56);
            this._gLabelSubject_IsMandatoryExercise.Name = "_gLabelSubject_IsMandatoryExercise";
            this._gLabelSubject_IsMandatoryExercise.Size = new System.Drawing.Size(123, 13);
            this._gLabelSubject_IsMandatoryExercise.TabIndex = 35;
            this._gLabelSubject_IsMandatoryExercise.Text = "Wymagane dla ćwiczenia:";
            // 
            // _gCheckBoxSubject_IsDynamic
            // 
            this._gCheckBoxSubject_IsDynamic.Location = new System.Drawing.Point(253, 3);
            this._gCheckBoxSubject_IsDynamic.Name = "_gCheckBoxSubject_IsDynamic";
            this._gCheckBoxSubject_IsDynamic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSubject_IsDynamic.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSubject_IsDynamic.Properties.AutoWidth = true;
            this._gCheckBoxSubject_IsDynamic.Properties.Caption = "";
            this._gCheckBoxSubject_IsDynamic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSubject_IsDynamic.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxSubject_IsDynamic.TabIndex = 36;
            // 
            // _gCheckBoxSubject_IsMandatoryUnit
            // 
            this._gCheckBoxSubject_IsMandatoryUnit.Location = new System.Drawing.Point(253, 28);
            this._gCheckBoxSubject_IsMandatoryUnit.Name = "_gCheckBoxSubject_IsMandatoryUnit";
            this._gCheckBoxSubject_IsMandatoryUnit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSubject_IsMandatoryUnit.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSubject_IsMandatoryUnit.Properties.AutoWidth = true;
            this._gCheckBoxSubject_IsMandatoryUnit.Properties.Caption = "";
            this._gCheckBoxSubject_IsMandatoryUnit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSubject_IsMandatoryUnit.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxSubject_IsMandatoryUnit.TabIndex = 38;
            // 
            // _gCheckBoxSubject_IsMandatoryExercise
            // 
            this._gCheckBoxSubject_IsMandatoryExercise.Location = new System.Drawing.Point(253, 53);
            this._gCheckBoxSubject_IsMandatoryExercise.Name = "_gCheckBoxSubject_IsMandatoryExercise";
            this._gCheckBoxSubject_IsMandatoryExercise.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSubject_IsMandatoryExercise.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSubject_IsMandatoryExercise.Properties.AutoWidth = true;
            this._gCheckBoxSubject_IsMandatoryExercise.Properties.Caption = "";
            this._gCheckBoxSubject_IsMandatoryExercise.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSubject_IsMandatoryExercise.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxSubject_IsMandatoryExercise.TabIndex = 39;
            // 
            // _gGroupBoxBranch
            // 
            this._gGroupBoxBranch.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxBranch.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxBranch.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxBranch.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxBranch.AutoSize = true;
            this._gGroupBoxBranch.Controls.Add(this.gTableLayoutPanel4);
            this._gGroupBoxBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBranch.Location = new System.Drawing.Point(3, 132);
            this._gGroupBoxBranch.Name = "_gGroupBoxBranch";
            this._gGroupBoxBranch.Size = new System.Drawing.Size(389, 123);
            this._gGroupBoxBranch.TabIndex = 30;
            this._gGroupBoxBranch.Text = "Zagadnienie";
            // 
            // gTableLayoutPanel4
            // 
            this.gTableLayoutPanel4.AutoSize = true;
            this.gTableLayoutPanel4.ColumnCount = 2;
            this.gTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel4.Controls.Add(this._gLabelBranch_IsDynamic, 0, 0);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelBranch_IsMandatoryCourse, 0, 1);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelBranch_IsMandatoryUnit, 0, 2);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelBranch_IsMandatoryExercise, 0, 3);
            this.gTableLayoutPanel4.Controls.Add(this._gCheckBoxBranch_IsDynamic, 1, 0);
            this.gTableLayoutPanel4.Controls.Add(this._gCheckBoxBranch_IsMandatoryCourse, 1, 1);
            this.gTableLayoutPanel4.Controls.Add(this._gCheckBoxBranch_IsMandatoryUnit, 1, 2);
            this.gTableLayoutPanel4.Controls.Add(this._gCheckBoxBranch_IsMandatoryExercise, 1, 3);
            this.gTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel4.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel4.Name = "gTableLayoutPanel4";
            this.gTableLayoutPanel4.RowCount = 4;
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.Size = new System.Drawing.Size(385, 100);
            this.gTableLayoutPanel4.TabIndex = 0;
            // 
            // _gLabelBranch_IsDynamic
            // 
            this._gLabelBranch_IsDynamic.AllowHtmlString = true;
            this._gLabelBranch_IsDynamic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch_IsDynamic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch_IsDynamic.Location = new System.Drawing.Point(156, 6);
            this._gLabelBranch_IsDynamic.Name = "_gLabelBranch_IsDynamic";
            this._gLabelBranch_IsDynamic.Size = new System.Drawing.Size(91, 13);
            this._gLabelBranch_IsDynamic.TabIndex = 0;
            this._gLabelBranch_IsDynamic.Text = "Dozwolona edycja:";
            // 
            // _gLabelBranch_IsMandatoryCourse
            // 
            this._gLabelBranch_IsMandatoryCourse.AllowHtmlString = true;
            this._gLabelBranch_IsMandatoryCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch_IsMandatoryCourse.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch_IsMandatoryCourse.Location = new System.Drawing.Point(143, 31);
            this._gLabelBranch_IsMandatoryCourse.Name = "_gLabelBranch_IsMandatoryCourse";
            this._gLabelBranch_IsMandatoryCourse.Size = new System.Drawing.Size(104, 13);
            this._gLabelBranch_IsMandatoryCourse.TabIndex = 33;
            this._gLabelBranch_IsMandatoryCourse.Text = "Wymagane dla kursu:";
            // 
            // _gLabelBranch_IsMandatoryUnit
            // 
            this._gLabelBranch_IsMandatoryUnit.AllowHtmlString = true;
            this._gLabelBranch_IsMandatoryUnit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch_IsMandatoryUnit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch_IsMandatoryUnit.Location = new System.Drawing.Point(89, 56);
            this._gLabelBranch_IsMandatoryUnit.Name = "_gLabelBranch_IsMandatoryUnit";
            this._gLabelBranch_IsMandatoryUnit.Size = new System.Drawing.Size(158, 13);
            this._gLabelBranch_IsMandatoryUnit.TabIndex = 34;
            this._gLabelBranch_IsMandatoryUnit.Text = "Wymagane dla zestawu ćwiczeń:";
            // 
            // _gLabelBranch_IsMandatoryExercise
            // 
            this._gLabelBranch_IsMandatoryExercise.AllowHtmlString = true;
            this._gLabelBranch_IsMandatoryExercise.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch_IsMandatoryExercise.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch_IsMandatoryExercise.Location = new System.Drawing.Point(124, 81);
            this._gLabelBranch_IsMandatoryExercise.Name = "_gLabelBranch_IsMandatoryExercise";
            this._gLabelBranch_IsMandatoryExercise.Size = new System.Drawing.Size(123, 13);
            this._gLabelBranch_IsMandatoryExercise.TabIndex = 35;
            this._gLabelBranch_IsMandatoryExercise.Text = "Wymagane dla ćwiczenia:";
            // 
            // _gCheckBoxBranch_IsDynamic
            // 
            this._gCheckBoxBranch_IsDynamic.Location = new System.Drawing.Point(253, 3);
            this._gCheckBoxBranch_IsDynamic.Name = "_gCheckBoxBranch_IsDynamic";
            this._gCheckBoxBranch_IsDynamic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxBranch_IsDynamic.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxBranch_IsDynamic.Properties.AutoWidth = true;
            this._gCheckBoxBranch_IsDynamic.Properties.Caption = "";
            this._gCheckBoxBranch_IsDynamic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxBranch_IsDynamic.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxBranch_IsDynamic.TabIndex = 36;
            // 
            // _gCheckBoxBranch_IsMandatoryCourse
            // 
            this._gCheckBoxBranch_IsMandatoryCourse.Location = new System.Drawing.Point(253, 28);
            this._gCheckBoxBranch_IsMandatoryCourse.Name = "_gCheckBoxBranch_IsMandatoryCourse";
            this._gCheckBoxBranch_IsMandatoryCourse.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxBranch_IsMandatoryCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxBranch_IsMandatoryCourse.Properties.AutoWidth = true;
            this._gCheckBoxBranch_IsMandatoryCourse.Properties.Caption = "";
            this._gCheckBoxBranch_IsMandatoryCourse.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxBranch_IsMandatoryCourse.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxBranch_IsMandatoryCourse.TabIndex = 37;
            // 
            // _gCheckBoxBranch_IsMandatoryUnit
            // 
            this._gCheckBoxBranch_IsMandatoryUnit.Location = new System.Drawing.Point(253, 53);
            this._gCheckBoxBranch_IsMandatoryUnit.Name = "_gCheckBoxBranch_IsMandatoryUnit";
            this._gCheckBoxBranch_IsMandatoryUnit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxBranch_IsMandatoryUnit.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxBranch_IsMandatoryUnit.Properties.AutoWidth = true;
            this._gCheckBoxBranch_IsMandatoryUnit.Properties.Caption = "";
            this._gCheckBoxBranch_IsMandatoryUnit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxBranch_IsMandatoryUnit.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxBranch_IsMandatoryUnit.TabIndex = 38;
            // 
            // _gCheckBoxBranch_IsMandatoryExercise
            // 
            this._gCheckBoxBranch_IsMandatoryExercise.Location = new System.Drawing.Point(253, 78);
            this._gCheckBoxBranch_IsMandatoryExercise.Name = "_gCheckBoxBranch_IsMandatoryExercise";
            this._gCheckBoxBranch_IsMandatoryExercise.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxBranch_IsMandatoryExercise.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxBranch_IsMandatoryExercise.Properties.AutoWidth = true;
            this._gCheckBoxBranch_IsMandatoryExercise.Properties.Caption = "";
            this._gCheckBoxBranch_IsMandatoryExercise.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxBranch_IsMandatoryExercise.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxBranch_IsMandatoryExercise.TabIndex = 39;
            // 
            // UCTabCategoryOptions
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabCategoryOptions";
            this.Size = new System.Drawing.Size(790, 469);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxDifficulty)).EndInit();
            this._gGroupBoxDifficulty.ResumeLayout(false);
            this._gGroupBoxDifficulty.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsDynamic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsMandatoryCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsMandatoryUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty_IsMandatoryExercise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCourseType)).EndInit();
            this._gGroupBoxCourseType.ResumeLayout(false);
            this._gGroupBoxCourseType.PerformLayout();
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCourseType_IsDynamic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCourseType_IsMandatoryCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSubject)).EndInit();
            this._gGroupBoxSubject.ResumeLayout(false);
            this._gGroupBoxSubject.PerformLayout();
            this.gTableLayoutPanel3.ResumeLayout(false);
            this.gTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject_IsDynamic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject_IsMandatoryUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject_IsMandatoryExercise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBranch)).EndInit();
            this._gGroupBoxBranch.ResumeLayout(false);
            this._gGroupBoxBranch.PerformLayout();
            this.gTableLayoutPanel4.ResumeLayout(false);
            this.gTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsDynamic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsMandatoryCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsMandatoryUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch_IsMandatoryExercise.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDifficulty_IsDynamic;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxDifficulty;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDifficulty_IsMandatoryCourse;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDifficulty_IsMandatoryUnit;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDifficulty_IsMandatoryExercise;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxDifficulty_IsDynamic;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxDifficulty_IsMandatoryCourse;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxDifficulty_IsMandatoryUnit;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxDifficulty_IsMandatoryExercise;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCourseType;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseType_IsDynamic;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseType_IsMandatoryCourse;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCourseType_IsDynamic;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCourseType_IsMandatoryCourse;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSubject;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel3;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSubject_IsDynamic;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSubject_IsMandatoryUnit;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSubject_IsMandatoryExercise;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSubject_IsDynamic;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSubject_IsMandatoryUnit;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSubject_IsMandatoryExercise;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBranch;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel4;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBranch_IsDynamic;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBranch_IsMandatoryCourse;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBranch_IsMandatoryUnit;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBranch_IsMandatoryExercise;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxBranch_IsDynamic;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxBranch_IsMandatoryCourse;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxBranch_IsMandatoryUnit;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxBranch_IsMandatoryExercise;
    }
}
