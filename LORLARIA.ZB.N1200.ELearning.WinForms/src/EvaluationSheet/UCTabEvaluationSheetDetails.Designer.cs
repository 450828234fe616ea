using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.EvaluationSheet
{
  partial class UCTabEvaluationSheetDetails
  {
    #region Zmienne

    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private GTableLayoutPanel _gTableLayoutPanel;
    private GGroupBox _gGroupBox;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelAvatar;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelFromTo;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelSalary;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviation;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviation;
    private GRangeTrackBar _gRangeTrackBarFromTo;
    private GSpinEdit _gSpinEditSalary;
    
    private BL.BO.EvaluationSheet _previousEvaluatonSheet;
    private BL.BO.EvaluationSheet _nextEvaluatonSheet;
    private int _min;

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

    #region Kod generowany przez Projektanta komponentów

    /// <summary> 
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this._gTableLayoutPanel = new GTableLayoutPanel(this.components);
      this._gGroupBox = new GGroupBox(this.components);
      this._gTableLayoutPanelAvatar = new GTableLayoutPanel(this.components);
      this._gLabelFromTo = new GLabel(this.components);
      this._gRangeTrackBarFromTo = new GRangeTrackBar(this.components);
      this._gLabelSalary = new GLabel(this.components);
      this._gLabelName = new GLabel(this.components);
      this._gLabelAbbreviation = new GLabel(this.components);
      this._gTextBoxAbbreviation = new GTextBox(this.components);
      this._gTextBoxName = new GTextBox(this.components);
      this._gSpinEditSalary = new GSpinEdit(this.components);
      this._gTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
      this._gGroupBox.SuspendLayout();
      this._gTableLayoutPanelAvatar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gSpinEditSalary.Properties)).BeginInit();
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
      this._gGroupBox.Size = new System.Drawing.Size(784, 104);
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
      this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelFromTo, 0, 2);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gRangeTrackBarFromTo, 1, 2);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSalary, 2, 1);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelName, 0, 1);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelAbbreviation, 0, 0);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxAbbreviation, 1, 0);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxName, 1, 1);
      this._gTableLayoutPanelAvatar.Controls.Add(this._gSpinEditSalary, 3, 1);
      this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
      this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
      this._gTableLayoutPanelAvatar.RowCount = 3;
      this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 100);
      this._gTableLayoutPanelAvatar.TabIndex = 0;
      // 
      // _gLabelFromTo
      // 
      this._gLabelFromTo.AllowHtmlString = true;
      this._gLabelFromTo.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelFromTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelFromTo.Location = new System.Drawing.Point(65, 69);
      this._gLabelFromTo.Name = "_gLabelFromTo";
      this._gLabelFromTo.Size = new System.Drawing.Size(82, 13);
      this._gLabelFromTo.TabIndex = 61;
      this._gLabelFromTo.Text = "Zakres punktacji:";
      // 
      // _gRangeTrackBarFromTo
      // 
      this._gRangeTrackBarFromTo.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
      this._gTableLayoutPanelAvatar.SetColumnSpan(this._gRangeTrackBarFromTo, 3);
      this._gRangeTrackBarFromTo.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 0);
      this._gRangeTrackBarFromTo.Location = new System.Drawing.Point(153, 55);
      this._gRangeTrackBarFromTo.Name = "_gRangeTrackBarFromTo";
      this._gRangeTrackBarFromTo.Properties.HighlightSelectedRange = false;
      this._gRangeTrackBarFromTo.Properties.Maximum = 100;
      this._gRangeTrackBarFromTo.Properties.ShowValueToolTip = true;
      this._gRangeTrackBarFromTo.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
      this._gRangeTrackBarFromTo.Size = new System.Drawing.Size(624, 42);
      this._gRangeTrackBarFromTo.TabIndex = 72;
      // 
      // _gLabelSalary
      // 
      this._gLabelSalary.AllowHtmlString = true;
      this._gLabelSalary.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelSalary.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelSalary.Location = new System.Drawing.Point(437, 32);
      this._gLabelSalary.Name = "_gLabelSalary";
      this._gLabelSalary.Size = new System.Drawing.Size(100, 13);
      this._gLabelSalary.TabIndex = 67;
      this._gLabelSalary.Text = "Pensja podstawowa:";
      // 
      // _gLabelName
      // 
      this._gLabelName.AllowHtmlString = true;
      this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelName.Location = new System.Drawing.Point(89, 32);
      this._gLabelName.Name = "_gLabelName";
      this._gLabelName.Size = new System.Drawing.Size(58, 13);
      this._gLabelName.TabIndex = 66;
      this._gLabelName.Text = "Stanowisko:";
      // 
      // _gLabelAbbreviation
      // 
      this._gLabelAbbreviation.AllowHtmlString = true;
      this._gLabelAbbreviation.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelAbbreviation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelAbbreviation.Location = new System.Drawing.Point(111, 6);
      this._gLabelAbbreviation.Name = "_gLabelAbbreviation";
      this._gLabelAbbreviation.Size = new System.Drawing.Size(36, 13);
      this._gLabelAbbreviation.TabIndex = 70;
      this._gLabelAbbreviation.Text = "Nazwa:";
      // 
      // _gTextBoxAbbreviation
      // 
      this._gTextBoxAbbreviation.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
      this._gTextBoxAbbreviation.EditValue = "";
      this._gTextBoxAbbreviation.InputTypeMode = GTextBox.InputType.String;
      this._gTextBoxAbbreviation.Integer = null;
      this._gTextBoxAbbreviation.Location = new System.Drawing.Point(153, 3);
      this._gTextBoxAbbreviation.Long = null;
      this._gTextBoxAbbreviation.Name = "_gTextBoxAbbreviation";
      this._gTextBoxAbbreviation.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxAbbreviation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxAbbreviation.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxAbbreviation.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxAbbreviation.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxAbbreviation.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxAbbreviation.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxAbbreviation.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxAbbreviation.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxAbbreviation.TabIndex = 71;
      // 
      // _gTextBoxName
      // 
      this._gTextBoxName.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
      this._gTextBoxName.EditValue = "";
      this._gTextBoxName.InputTypeMode = GTextBox.InputType.String;
      this._gTextBoxName.Integer = null;
      this._gTextBoxName.Location = new System.Drawing.Point(153, 29);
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
      this._gTextBoxName.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxName.TabIndex = 68;
      // 
      // _gSpinEditSalary
      // 
      this._gSpinEditSalary.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this._gSpinEditSalary.Location = new System.Drawing.Point(543, 29);
      this._gSpinEditSalary.Name = "_gSpinEditSalary";
      this._gSpinEditSalary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this._gSpinEditSalary.Properties.DisplayFormat.FormatString = "##########";
      this._gSpinEditSalary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._gSpinEditSalary.Properties.EditFormat.FormatString = "##########";
      this._gSpinEditSalary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._gSpinEditSalary.Properties.Increment = 50;
      this._gSpinEditSalary.Properties.IsFloatValue = false;
      this._gSpinEditSalary.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
      this._gSpinEditSalary.Properties.Mask.EditMask = "##########";
      this._gSpinEditSalary.Properties.Mask.ShowPlaceHolders = false;
      this._gSpinEditSalary.Size = new System.Drawing.Size(100, 20);
      this._gSpinEditSalary.TabIndex = 73;
      // 
      // UCTabEvaluationSheetDetails
      // 
      this.AutoScroll = true;
      this.Controls.Add(this._gTableLayoutPanel);
      this.Name = "UCTabEvaluationSheetDetails";
      this.Size = new System.Drawing.Size(790, 367);
      this._gTableLayoutPanel.ResumeLayout(false);
      this._gTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
      this._gGroupBox.ResumeLayout(false);
      this._gGroupBox.PerformLayout();
      this._gTableLayoutPanelAvatar.ResumeLayout(false);
      this._gTableLayoutPanelAvatar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gSpinEditSalary.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    
    #endregion Kod generowany przez Projektanta komponentów

    #endregion
  }
}
