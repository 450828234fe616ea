using Gemini.Core.WinForms.Controls;
using static LORLARIA.GM.N610.ELearning.BL.BO.Course;
using LORLARIA.GM.N610.ELearning.WinForms.Course;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
  partial class UCTabUnitAdvancedDetails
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
      if(disposing && (components != null))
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
      this._gLabelIsStatistic = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
      this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gCheckBoxIsStatistic = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gComboBoxISO639_3 = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
      this._gLabelISO639_3 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gLabelUnit_Exercise_UserCount = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gTextBoxUnit_Exercise_UserCount = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gGroupBoxExerciseUsage = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
      this._gTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
      this._gGroupBoxBasicDetails.SuspendLayout();
      this._gTableLayoutPanelBasicDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsStatistic.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxISO639_3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUnit_Exercise_UserCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxExerciseUsage)).BeginInit();
      this.SuspendLayout();
      // 
      // _gLabelIsStatistic
      // 
      this._gLabelIsStatistic.AllowHtmlString = true;
      this._gLabelIsStatistic.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelIsStatistic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelIsStatistic.Location = new System.Drawing.Point(140, 6);
      this._gLabelIsStatistic.Name = "_gLabelIsStatistic";
      this._gLabelIsStatistic.Size = new System.Drawing.Size(77, 13);
      this._gLabelIsStatistic.TabIndex = 8;
      this._gLabelIsStatistic.Text = "Zapis statystyk:";
      // 
      // _gTableLayoutPanel
      // 
      this._gTableLayoutPanel.AutoSize = true;
      this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this._gTableLayoutPanel.ColumnCount = 1;
      this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this._gTableLayoutPanel.Controls.Add(this._gGroupBoxBasicDetails, 0, 0);
      this._gTableLayoutPanel.Controls.Add(this._gGroupBoxExerciseUsage, 0, 1);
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
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelIsStatistic, 0, 0);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsStatistic, 1, 0);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxISO639_3, 1, 2);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelISO639_3, 0, 2);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelUnit_Exercise_UserCount, 0, 1);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxUnit_Exercise_UserCount, 1, 1);
      this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
      this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
      this._gTableLayoutPanelBasicDetails.RowCount = 4;
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(522, 97);
      this._gTableLayoutPanelBasicDetails.TabIndex = 0;
      // 
      // _gCheckBoxIsStatistic
      // 
      this._gCheckBoxIsStatistic.Location = new System.Drawing.Point(223, 3);
      this._gCheckBoxIsStatistic.Name = "_gCheckBoxIsStatistic";
      this._gCheckBoxIsStatistic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxIsStatistic.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxIsStatistic.Properties.AutoWidth = true;
      this._gCheckBoxIsStatistic.Properties.Caption = "";
      this._gCheckBoxIsStatistic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
      this._gCheckBoxIsStatistic.Size = new System.Drawing.Size(23, 19);
      this._gCheckBoxIsStatistic.TabIndex = 48;
      // 
      // _gComboBoxISO639_3
      // 
      this._gComboBoxISO639_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._gComboBoxISO639_3.Location = new System.Drawing.Point(223, 54);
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
      this._gLabelISO639_3.Location = new System.Drawing.Point(186, 57);
      this._gLabelISO639_3.Name = "_gLabelISO639_3";
      this._gLabelISO639_3.Size = new System.Drawing.Size(31, 13);
      this._gLabelISO639_3.TabIndex = 40;
      this._gLabelISO639_3.Text = "Język:";
      // 
      // _gLabelUnit_Exercise_UserCount
      // 
      this._gLabelUnit_Exercise_UserCount.AllowHtmlString = true;
      this._gLabelUnit_Exercise_UserCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelUnit_Exercise_UserCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelUnit_Exercise_UserCount.Location = new System.Drawing.Point(94, 31);
      this._gLabelUnit_Exercise_UserCount.Name = "_gLabelUnit_Exercise_UserCount";
      this._gLabelUnit_Exercise_UserCount.Size = new System.Drawing.Size(123, 13);
      this._gLabelUnit_Exercise_UserCount.TabIndex = 52;
      this._gLabelUnit_Exercise_UserCount.Text = "Ilość wpisów w statsytce:";
      // 
      // _gTextBoxUnit_Exercise_UserCount
      // 
      this._gTextBoxUnit_Exercise_UserCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._gTextBoxUnit_Exercise_UserCount.EditValue = "";
      this._gTextBoxUnit_Exercise_UserCount.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
      this._gTextBoxUnit_Exercise_UserCount.Integer = null;
      this._gTextBoxUnit_Exercise_UserCount.Location = new System.Drawing.Point(223, 28);
      this._gTextBoxUnit_Exercise_UserCount.Long = null;
      this._gTextBoxUnit_Exercise_UserCount.Name = "_gTextBoxUnit_Exercise_UserCount";
      this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxUnit_Exercise_UserCount.Properties.ReadOnly = true;
      this._gTextBoxUnit_Exercise_UserCount.Size = new System.Drawing.Size(100, 20);
      this._gTextBoxUnit_Exercise_UserCount.TabIndex = 53;
      // 
      // _gGroupBoxExerciseUsage
      // 
      this._gGroupBoxExerciseUsage.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gGroupBoxExerciseUsage.Location = new System.Drawing.Point(3, 110);
      this._gGroupBoxExerciseUsage.Name = "_gGroupBoxExerciseUsage";
      this._gGroupBoxExerciseUsage.Size = new System.Drawing.Size(526, 241);
      this._gGroupBoxExerciseUsage.TabIndex = 49;
      this._gGroupBoxExerciseUsage.Text = "Powiązane kursy";
      // 
      // UCTabUnitAdvancedDetails
      // 
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this._gTableLayoutPanel);
      this.Name = "UCTabUnitAdvancedDetails";
      this.Size = new System.Drawing.Size(532, 354);
      this._gTableLayoutPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
      this._gGroupBoxBasicDetails.ResumeLayout(false);
      this._gGroupBoxBasicDetails.PerformLayout();
      this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
      this._gTableLayoutPanelBasicDetails.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsStatistic.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxISO639_3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUnit_Exercise_UserCount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxExerciseUsage)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private GLabel _gLabelIsStatistic;
    private GTableLayoutPanel _gTableLayoutPanel;
    private GLabel _gLabelISO639_3;
    private GComboBox _gComboBoxISO639_3;
    private GGroupBox _gGroupBoxBasicDetails;
    private GTableLayoutPanel _gTableLayoutPanelBasicDetails;
    private GCheckBox _gCheckBoxIsStatistic;
    private GLabel _gLabelUnit_Exercise_UserCount;
    private GTextBox _gTextBoxUnit_Exercise_UserCount;
    private GGroupBox _gGroupBoxExerciseUsage;
    private Search _paramSearch;
    private UCCourseList _UCCourseList;
  }
}
