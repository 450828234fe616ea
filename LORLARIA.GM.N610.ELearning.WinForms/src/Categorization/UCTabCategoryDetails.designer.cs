using LORLARIA.FM.N000.Base.WinForms.Controls;
namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    partial class UCTabCategoryDetails : TabPageContainerControl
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
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelUnitCounr = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelText = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelCourseCount = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelExerciseCount = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxType = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxCourseCount = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxUnitCount = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxExerciseCount = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
            this._gGroupBoxBasicDetails.SuspendLayout();
            this._gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCourseCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUnitCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxExerciseCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxBasicDetails, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // GGroupBoxBasicDetails
            // 
            this._gGroupBoxBasicDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxBasicDetails.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxBasicDetails.AutoSize = true;
            this._gGroupBoxBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxBasicDetails.Controls.Add(this._gTableLayoutPanelBasicDetails);
            this._gGroupBoxBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBasicDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxBasicDetails.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBoxBasicDetails.Name = "_gGroupBoxBasicDetails";
            this._gGroupBoxBasicDetails.ShowCaption = false;
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(362, 154);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelUnitCounr, 0, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelText, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxTitle, 1, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelCourseCount, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelExerciseCount, 0, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelType, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxType, 1, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxCourseCount, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxUnitCount, 1, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxExerciseCount, 1, 4);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 6;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(358, 150);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gLabelUnitCounr
            // 
            this._gLabelUnitCounr.AllowHtmlString = true;
            this._gLabelUnitCounr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUnitCounr.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelUnitCounr.Location = new System.Drawing.Point(30, 84);
            this._gLabelUnitCounr.Name = "_gLabelUnitCounr";
            this._gLabelUnitCounr.Size = new System.Drawing.Size(117, 13);
            this._gLabelUnitCounr.TabIndex = 8;
            this._gLabelUnitCounr.Text = "Ilość zestawów ćwiczeń:";
            // 
            // _gLabelText
            // 
            this._gLabelText.AllowHtmlString = true;
            this._gLabelText.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelText.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gLabelText.Location = new System.Drawing.Point(117, 6);
            this._gLabelText.Name = "_gLabelText";
            this._gLabelText.Size = new System.Drawing.Size(30, 13);
            this._gLabelText.TabIndex = 1;
            this._gLabelText.Text = "Tekst:";
            // 
            // GTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.ToUpper;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightGray;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxTitle.TabIndex = 29;
            // 
            // _gLabelCourseCount
            // 
            this._gLabelCourseCount.AllowHtmlString = true;
            this._gLabelCourseCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCourseCount.Location = new System.Drawing.Point(84, 58);
            this._gLabelCourseCount.Name = "_gLabelCourseCount";
            this._gLabelCourseCount.Size = new System.Drawing.Size(63, 13);
            this._gLabelCourseCount.TabIndex = 40;
            this._gLabelCourseCount.Text = "Ilość kursów:";
            // 
            // _gLabelExerciseCount
            // 
            this._gLabelExerciseCount.AllowHtmlString = true;
            this._gLabelExerciseCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelExerciseCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelExerciseCount.Location = new System.Drawing.Point(81, 110);
            this._gLabelExerciseCount.Name = "_gLabelExerciseCount";
            this._gLabelExerciseCount.Size = new System.Drawing.Size(66, 13);
            this._gLabelExerciseCount.TabIndex = 52;
            this._gLabelExerciseCount.Text = "Ilość ćwiczeń:";
            // 
            // _gLabelType
            // 
            this._gLabelType.AllowHtmlString = true;
            this._gLabelType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelType.Location = new System.Drawing.Point(125, 32);
            this._gLabelType.Name = "_gLabelType";
            this._gLabelType.Size = new System.Drawing.Size(22, 13);
            this._gLabelType.TabIndex = 9;
            this._gLabelType.Text = "Typ:";
            // 
            // _gTextBoxType
            // 
            this._gTextBoxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxType.EditValue = "";
            this._gTextBoxType.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.ToUpper;
            this._gTextBoxType.Integer = null;
            this._gTextBoxType.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxType.Long = null;
            this._gTextBoxType.Name = "_gTextBoxType";
            this._gTextBoxType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxType.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxType.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxType.Properties.ReadOnly = true;
            this._gTextBoxType.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxType.TabIndex = 54;
            // 
            // _gTextBoxCourseCount
            // 
            this._gTextBoxCourseCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxCourseCount.EditValue = "";
            this._gTextBoxCourseCount.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NumberOnly;
            this._gTextBoxCourseCount.Integer = null;
            this._gTextBoxCourseCount.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxCourseCount.Long = null;
            this._gTextBoxCourseCount.Name = "_gTextBoxCourseCount";
            this._gTextBoxCourseCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxCourseCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxCourseCount.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxCourseCount.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxCourseCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxCourseCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxCourseCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxCourseCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxCourseCount.Properties.ReadOnly = true;
            this._gTextBoxCourseCount.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxCourseCount.TabIndex = 55;
            // 
            // _gTextBoxUnitCount
            // 
            this._gTextBoxUnitCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxUnitCount.EditValue = "";
            this._gTextBoxUnitCount.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NumberOnly;
            this._gTextBoxUnitCount.Integer = null;
            this._gTextBoxUnitCount.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxUnitCount.Long = null;
            this._gTextBoxUnitCount.Name = "_gTextBoxUnitCount";
            this._gTextBoxUnitCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxUnitCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxUnitCount.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUnitCount.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUnitCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxUnitCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxUnitCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxUnitCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxUnitCount.Properties.ReadOnly = true;
            this._gTextBoxUnitCount.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxUnitCount.TabIndex = 56;
            // 
            // _gTextBoxExerciseCount
            // 
            this._gTextBoxExerciseCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxExerciseCount.EditValue = "";
            this._gTextBoxExerciseCount.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NumberOnly;
            this._gTextBoxExerciseCount.Integer = null;
            this._gTextBoxExerciseCount.Location = new System.Drawing.Point(153, 107);
            this._gTextBoxExerciseCount.Long = null;
            this._gTextBoxExerciseCount.Name = "_gTextBoxExerciseCount";
            this._gTextBoxExerciseCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxExerciseCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxExerciseCount.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxExerciseCount.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxExerciseCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxExerciseCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxExerciseCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxExerciseCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxExerciseCount.Properties.ReadOnly = true;
            this._gTextBoxExerciseCount.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxExerciseCount.TabIndex = 57;
            // 
            // UCTabCategoryDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabCategoryDetails";
            this.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
            this._gGroupBoxBasicDetails.ResumeLayout(false);
            this._gGroupBoxBasicDetails.PerformLayout();
            this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
            this._gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCourseCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUnitCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxExerciseCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        Gemini.Core.WinForms.Controls.GLabel _gLabelType;
        Gemini.Core.WinForms.Controls.GLabel _gLabelUnitCounr;
        Gemini.Core.WinForms.Controls.GLabel _gLabelText;
        Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        Gemini.Core.WinForms.Controls.GLabel _gLabelCourseCount;
        Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
        Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        Gemini.Core.WinForms.Controls.GLabel _gLabelExerciseCount;
        Gemini.Core.WinForms.Controls.GTextBox _gTextBoxType;
        Gemini.Core.WinForms.Controls.GTextBox _gTextBoxCourseCount;
        Gemini.Core.WinForms.Controls.GTextBox _gTextBoxUnitCount;
        Gemini.Core.WinForms.Controls.GTextBox _gTextBoxExerciseCount;

        #endregion
    }
}
