using System;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;

using Gemini.Core.WinForms.Controls;

using static LORLARIA.ZB.N1200.ELearning.BL.BO.School;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School
{
  partial class FSchoolSearch
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private GTableLayoutPanel _gTableLayoutPanel;
    private GTableLayoutPanel _gTableLayoutPanelButton;
    private GButton _gButtonOK;
    private GButton _gButtonCancell;
    private GPictureBox _gPictureBox;
    private GCheckBox _gCheckBoxName;
    private GCheckBox _gCheckBoxAddress;
    private GCheckBox _gCheckBoxTown;
    private GTextBox _gTextBoxAddress;
    private GCheckBox _gCheckBoxTop;
    private GComboBox _gComboBoxTop;
    private GTextBox _gTextBoxName;
    private GTextBox _gTextBoxTown;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSchoolSearch));
      this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gTextBoxAddress = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
      this._gCheckBoxName = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gCheckBoxAddress = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gCheckBoxTown = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
      this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gTextBoxTown = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).BeginInit();
      this._gTableLayoutPanelButton.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxAddress.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTown.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTown.Properties)).BeginInit();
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
      this._gTableLayoutPanel.Controls.Add(this._gTextBoxAddress, 2, 2);
      this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 5);
      this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
      this._gTableLayoutPanel.Controls.Add(this._gCheckBoxName, 1, 0);
      this._gTableLayoutPanel.Controls.Add(this._gCheckBoxAddress, 1, 2);
      this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTown, 1, 1);
      this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 3);
      this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 3);
      this._gTableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
      this._gTableLayoutPanel.Controls.Add(this._gTextBoxTown, 2, 1);
      this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
      this._gTableLayoutPanel.RowCount = 6;
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this._gTableLayoutPanel.Size = new System.Drawing.Size(681, 163);
      this._gTableLayoutPanel.TabIndex = 0;
      // 
      // _gTextBoxAddress
      // 
      this._gTextBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gTextBoxAddress.EditValue = "";
      this._gTextBoxAddress.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
      this._gTextBoxAddress.Integer = ((int?)(resources.GetObject("_gTextBoxAddress.Integer")));
      this._gTextBoxAddress.Location = new System.Drawing.Point(353, 55);
      this._gTextBoxAddress.Long = ((long?)(resources.GetObject("_gTextBoxAddress.Long")));
      this._gTextBoxAddress.Name = "_gTextBoxAddress";
      this._gTextBoxAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxAddress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxAddress.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxAddress.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxAddress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxAddress.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxAddress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxAddress.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxAddress.Size = new System.Drawing.Size(325, 20);
      this._gTextBoxAddress.TabIndex = 26;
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
      this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 126);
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
      this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 5);
      this._gPictureBox.Size = new System.Drawing.Size(124, 117);
      this._gPictureBox.TabIndex = 1;
      this._gPictureBox.TabStop = false;
      // 
      // _gCheckBoxName
      // 
      this._gCheckBoxName.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gCheckBoxName.Location = new System.Drawing.Point(288, 3);
      this._gCheckBoxName.Name = "_gCheckBoxName";
      this._gCheckBoxName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxName.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxName.Properties.AutoWidth = true;
      this._gCheckBoxName.Properties.Caption = "Nazwa:";
      this._gCheckBoxName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this._gCheckBoxName.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this._gCheckBoxName.Size = new System.Drawing.Size(59, 19);
      this._gCheckBoxName.TabIndex = 12;
      // 
      // _gCheckBoxAddress
      // 
      this._gCheckBoxAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gCheckBoxAddress.Location = new System.Drawing.Point(292, 55);
      this._gCheckBoxAddress.Name = "_gCheckBoxAddress";
      this._gCheckBoxAddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxAddress.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxAddress.Properties.AutoWidth = true;
      this._gCheckBoxAddress.Properties.Caption = "Adres:";
      this._gCheckBoxAddress.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this._gCheckBoxAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this._gCheckBoxAddress.Size = new System.Drawing.Size(55, 19);
      this._gCheckBoxAddress.TabIndex = 14;
      // 
      // _gCheckBoxTown
      // 
      this._gCheckBoxTown.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gCheckBoxTown.Location = new System.Drawing.Point(289, 29);
      this._gCheckBoxTown.Name = "_gCheckBoxTown";
      this._gCheckBoxTown.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxTown.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxTown.Properties.AutoWidth = true;
      this._gCheckBoxTown.Properties.Caption = "Miasto:";
      this._gCheckBoxTown.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this._gCheckBoxTown.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this._gCheckBoxTown.Size = new System.Drawing.Size(58, 19);
      this._gCheckBoxTown.TabIndex = 21;
      // 
      // _gCheckBoxTop
      // 
      this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gCheckBoxTop.EditValue = true;
      this._gCheckBoxTop.Enabled = false;
      this._gCheckBoxTop.Location = new System.Drawing.Point(209, 81);
      this._gCheckBoxTop.Name = "_gCheckBoxTop";
      this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxTop.Properties.AutoWidth = true;
      this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
      this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
      this._gCheckBoxTop.TabIndex = 33;
      // 
      // _gComboBoxTop
      // 
      this._gComboBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gComboBoxTop.Location = new System.Drawing.Point(353, 81);
      this._gComboBoxTop.Name = "_gComboBoxTop";
      this._gComboBoxTop.Properties.NullText = "";
      this._gComboBoxTop.SelectedItem = null;
      this._gComboBoxTop.Size = new System.Drawing.Size(325, 20);
      this._gComboBoxTop.TabIndex = 34;
      // 
      // _gTextBoxName
      // 
      this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gTextBoxName.EditValue = "";
      this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
      this._gTextBoxName.Integer = ((int?)(resources.GetObject("_gTextBoxName.Integer")));
      this._gTextBoxName.Location = new System.Drawing.Point(353, 3);
      this._gTextBoxName.Long = ((long?)(resources.GetObject("_gTextBoxName.Long")));
      this._gTextBoxName.Name = "_gTextBoxName";
      this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxName.Size = new System.Drawing.Size(325, 20);
      this._gTextBoxName.TabIndex = 47;
      // 
      // _gTextBoxTown
      // 
      this._gTextBoxTown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gTextBoxTown.EditValue = "";
      this._gTextBoxTown.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
      this._gTextBoxTown.Integer = ((int?)(resources.GetObject("_gTextBoxTown.Integer")));
      this._gTextBoxTown.Location = new System.Drawing.Point(353, 29);
      this._gTextBoxTown.Long = ((long?)(resources.GetObject("_gTextBoxTown.Long")));
      this._gTextBoxTown.Name = "_gTextBoxTown";
      this._gTextBoxTown.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxTown.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxTown.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxTown.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxTown.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxTown.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxTown.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxTown.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxTown.Size = new System.Drawing.Size(325, 20);
      this._gTextBoxTown.TabIndex = 48;
      // 
      // FSchoolSearch
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ClientSize = new System.Drawing.Size(681, 163);
      this.Controls.Add(this._gTableLayoutPanel);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FSchoolSearch";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this._gTableLayoutPanel.ResumeLayout(false);
      this._gTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).EndInit();
      this._gTableLayoutPanelButton.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxAddress.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTown.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTown.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
