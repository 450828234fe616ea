using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Class {
partial class UCTabClassDetails {
  /// <summary> 
  /// Wymagana zmienna projektanta.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary> 
  /// Wyczyść wszystkie używane zasoby.
  /// </summary>
  /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
  protected override void Dispose(bool disposing) {
    if(disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Kod generowany przez Projektanta składników

  /// <summary> 
  /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
  /// jej zawartości w edytorze kodu.
  /// </summary>
  private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    this._gTableLayoutPanel = new GTableLayoutPanel(this.components);
    this._gGroupBox = new GGroupBox(this.components);
    this._gTableLayoutPanelAvatar = new GTableLayoutPanel(this.components);
    this._gLabelInstructor = new GLabel(this.components);
    this._gTextBoxInstructor = new GTextBox(this.components);
    this._gLabelName = new GLabel(this.components);
    this._gLabelSchoolName = new GLabel(this.components);
    this._gTextBoxName = new GTextBox(this.components);
    this._gTextBoxSchoolName = new GTextBox(this.components);
    this._gLabelSchoolYear = new GLabel(this.components);
    this._gTextBoxSchoolYear = new GTextBox(this.components);
    this._gTableLayoutPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
    this._gGroupBox.SuspendLayout();
    this._gTableLayoutPanelAvatar.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxInstructor.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolName.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolYear.Properties)).BeginInit();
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
    this._gGroupBox.Size = new System.Drawing.Size(784, 82);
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
    this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelInstructor, 0, 2);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxInstructor, 1, 2);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelName, 0, 0);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSchoolName, 0, 1);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxName, 1, 0);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSchoolName, 1, 1);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSchoolYear, 2, 0);
    this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSchoolYear, 3, 0);
    this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
    this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
    this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
    this._gTableLayoutPanelAvatar.RowCount = 3;
    this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 78);
    this._gTableLayoutPanelAvatar.TabIndex = 0;
    // 
    // _gLabelInstructor
    // 
    this._gLabelInstructor.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this._gLabelInstructor.AllowHtmlString = true;
    this._gLabelInstructor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
    this._gLabelInstructor.Location = new System.Drawing.Point(93, 58);
    this._gLabelInstructor.Name = "_gLabelInstructor";
    this._gLabelInstructor.Size = new System.Drawing.Size(54, 13);
    this._gLabelInstructor.TabIndex = 61;
    this._gLabelInstructor.Text = "Nauczyciel:";
    // 
    // _gTextBoxInstructor
    // 
    this._gTextBoxInstructor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
    this._gTableLayoutPanelAvatar.SetColumnSpan(this._gTextBoxInstructor, 3);
    this._gTextBoxInstructor.InputTypeMode = GTextBox.InputType.Text;
    this._gTextBoxInstructor.Integer = null;
    this._gTextBoxInstructor.Location = new System.Drawing.Point(153, 55);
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
    this._gTextBoxInstructor.TabIndex = 65;
    this._gTextBoxInstructor.EditValue = "";
    // 
    // _gLabelName
    // 
    this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this._gLabelName.AllowHtmlString = true;
    this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
    this._gLabelName.Location = new System.Drawing.Point(111, 6);
    this._gLabelName.Name = "_gLabelName";
    this._gLabelName.Size = new System.Drawing.Size(36, 13);
    this._gLabelName.TabIndex = 66;
    this._gLabelName.Text = "Nazwa:";
    // 
    // _gLabelSchoolName
    // 
    this._gLabelSchoolName.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this._gLabelSchoolName.AllowHtmlString = true;
    this._gLabelSchoolName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
    this._gLabelSchoolName.Location = new System.Drawing.Point(112, 32);
    this._gLabelSchoolName.Name = "_gLabelSchoolName";
    this._gLabelSchoolName.Size = new System.Drawing.Size(35, 13);
    this._gLabelSchoolName.TabIndex = 67;
    this._gLabelSchoolName.Text = "Szkoła:";
    // 
    // _gTextBoxName
    // 
    this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
    this._gTextBoxName.InputTypeMode = GTextBox.InputType.Text;
    this._gTextBoxName.Integer = null;
    this._gTextBoxName.Location = new System.Drawing.Point(153, 3);
    this._gTextBoxName.Long = null;
    this._gTextBoxName.Name = "_gTextBoxName";
    this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
    this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
    this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
    this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
    this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
    this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
    this._gTextBoxName.Properties.ReadOnly = true;
    this._gTextBoxName.Size = new System.Drawing.Size(234, 20);
    this._gTextBoxName.TabIndex = 68;
    this._gTextBoxName.EditValue = "";
    // 
    // _gTextBoxSchoolName
    // 
    this._gTextBoxSchoolName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
    this._gTableLayoutPanelAvatar.SetColumnSpan(this._gTextBoxSchoolName, 3);
    this._gTextBoxSchoolName.InputTypeMode = GTextBox.InputType.Text;
    this._gTextBoxSchoolName.Integer = null;
    this._gTextBoxSchoolName.Location = new System.Drawing.Point(153, 29);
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
    this._gTextBoxSchoolName.TabIndex = 69;
    this._gTextBoxSchoolName.EditValue = "";
    // 
    // _gLabelSchoolYear
    // 
    this._gLabelSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this._gLabelSchoolYear.AllowHtmlString = true;
    this._gLabelSchoolYear.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
    this._gLabelSchoolYear.Location = new System.Drawing.Point(477, 6);
    this._gLabelSchoolYear.Name = "_gLabelSchoolYear";
    this._gLabelSchoolYear.Size = new System.Drawing.Size(60, 13);
    this._gLabelSchoolYear.TabIndex = 70;
    this._gLabelSchoolYear.Text = "Rok szkolny:";
    // 
    // _gTextBoxSchoolYear
    // 
    this._gTextBoxSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
    this._gTextBoxSchoolYear.InputTypeMode = GTextBox.InputType.Text;
    this._gTextBoxSchoolYear.Integer = null;
    this._gTextBoxSchoolYear.Location = new System.Drawing.Point(543, 3);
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
    this._gTextBoxSchoolYear.TabIndex = 71;
    this._gTextBoxSchoolYear.EditValue = "";
    // 
    // UCTabClassDetails
    // 
    this.AutoScroll = true;
    this.Controls.Add(this._gTableLayoutPanel);
    this.Name = "UCTabClassDetails";
    this.Size = new System.Drawing.Size(790, 367);
    this._gTableLayoutPanel.ResumeLayout(false);
    this._gTableLayoutPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
    this._gGroupBox.ResumeLayout(false);
    this._gGroupBox.PerformLayout();
    this._gTableLayoutPanelAvatar.ResumeLayout(false);
    this._gTableLayoutPanelAvatar.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxInstructor.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolName.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchoolYear.Properties)).EndInit();
    this.ResumeLayout(false);
  } //InitializeComponent

  #endregion

  private GTableLayoutPanel _gTableLayoutPanel;
  private GGroupBox _gGroupBox;
  private GTableLayoutPanel _gTableLayoutPanelAvatar;
  private GLabel _gLabelInstructor;
  private GTextBox _gTextBoxInstructor;
  private GLabel _gLabelName;
  private GLabel _gLabelSchoolName;
  private GTextBox _gTextBoxName;
  private GTextBox _gTextBoxSchoolName;
  private GLabel _gLabelSchoolYear;
  private GTextBox _gTextBoxSchoolYear;
} //UCTabClassDetails

} //LORLARIA.ZB.N1200.ELearning.WinForms.Class
