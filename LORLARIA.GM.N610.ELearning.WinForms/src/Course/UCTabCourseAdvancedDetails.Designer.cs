using System;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    partial class UCTabCourseAdvancedDetails
    {
      
        #region Komponenty

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Metody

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

        #endregion
        
        /// <summary>
        /// Metoda wymagna do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gComboBoxISO639_3 = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelISO639_3 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelStatisticExercise = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxStatisticExercise = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelStatisticCourse = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxStatisticCourse = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
            this._gGroupBoxBasicDetails.SuspendLayout();
            this._gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxISO639_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatisticExercise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatisticCourse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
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
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(532, 354);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxBasicDetails
            // 
            this._gGroupBoxBasicDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxBasicDetails.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxBasicDetails.Controls.Add(this._gTableLayoutPanelBasicDetails);
            this._gGroupBoxBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBasicDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxBasicDetails.Name = "_gGroupBoxBasicDetails";
            this._gGroupBoxBasicDetails.ShowCaption = false;
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(526, 101);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelISO639_3, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelStatisticExercise, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelStatisticCourse, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxISO639_3, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxStatisticExercise, 1, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxStatisticCourse, 1, 0);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 4;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(522, 97);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gComboBoxISO639_3
            // 
            this._gComboBoxISO639_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxISO639_3.Location = new System.Drawing.Point(223, 55);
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
            this._gLabelISO639_3.Location = new System.Drawing.Point(186, 58);
            this._gLabelISO639_3.Name = "_gLabelISO639_3";
            this._gLabelISO639_3.Size = new System.Drawing.Size(31, 13);
            this._gLabelISO639_3.TabIndex = 40;
            this._gLabelISO639_3.Text = "Język:";
            // 
            // _gLabelStatisticExercise
            // 
            this._gLabelStatisticExercise.AllowHtmlString = true;
            this._gLabelStatisticExercise.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStatisticExercise.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelStatisticExercise.Location = new System.Drawing.Point(94, 32);
            this._gLabelStatisticExercise.Name = "_gLabelUnit_Exercise_UserCount";
            this._gLabelStatisticExercise.Size = new System.Drawing.Size(123, 13);
            this._gLabelStatisticExercise.TabIndex = 52;
            this._gLabelStatisticExercise.Text = "Ilość wpisów w statsytce:";
            // 
            // _gTextBoxStatisticExercise
            // 
            this._gTextBoxStatisticExercise.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxStatisticExercise.EditValue = "";
            this._gTextBoxStatisticExercise.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxStatisticExercise.Integer = null;
            this._gTextBoxStatisticExercise.Location = new System.Drawing.Point(223, 29);
            this._gTextBoxStatisticExercise.Long = null;
            this._gTextBoxStatisticExercise.Name = "_gTextBoxUnit_Exercise_UserCount";
            this._gTextBoxStatisticExercise.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStatisticExercise.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStatisticExercise.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStatisticExercise.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStatisticExercise.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxStatisticExercise.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxStatisticExercise.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxStatisticExercise.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxStatisticExercise.Properties.ReadOnly = true;
            this._gTextBoxStatisticExercise.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxStatisticExercise.TabIndex = 53;
            // 
            // _gLabelStatisticCourse
            // 
            this._gLabelStatisticCourse.AllowHtmlString = true;
            this._gLabelStatisticCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStatisticCourse.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelStatisticCourse.Location = new System.Drawing.Point(46, 6);
            this._gLabelStatisticCourse.Name = "_gLabelCourseUserStatistic";
            this._gLabelStatisticCourse.Size = new System.Drawing.Size(171, 13);
            this._gLabelStatisticCourse.TabIndex = 54;
            this._gLabelStatisticCourse.Text = "Ilość korzystających użytkowników:";
            // 
            // _gTextBoxStatisticCourse
            // 
            this._gTextBoxStatisticCourse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxStatisticCourse.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Double;
            this._gTextBoxStatisticCourse.Integer = null;
            this._gTextBoxStatisticCourse.Location = new System.Drawing.Point(223, 3);
            this._gTextBoxStatisticCourse.Long = null;
            this._gTextBoxStatisticCourse.Name = "_gTextBoxCourseUserStatistic";
            this._gTextBoxStatisticCourse.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStatisticCourse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStatisticCourse.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStatisticCourse.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStatisticCourse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxStatisticCourse.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxStatisticCourse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxStatisticCourse.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxStatisticCourse.Properties.ReadOnly = true;
            this._gTextBoxStatisticCourse.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxStatisticCourse.TabIndex = 55;
            // 
            // UCTabCourseAdvancedDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabCourseAdvancedDetails";
            this.Size = new System.Drawing.Size(532, 354);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
            this._gGroupBoxBasicDetails.ResumeLayout(false);
            this._gGroupBoxBasicDetails.PerformLayout();
            this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
            this._gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxISO639_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatisticExercise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatisticCourse.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelISO639_3;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxISO639_3;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStatisticExercise;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStatisticExercise;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStatisticCourse;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStatisticCourse;


    }
}
