/*
 * A modal search dialog for categories that edits a Categorization Search object through two
 * optional filters: a category type and a maximum row count. Assigning Search stores the object in
 * the base search field and loads its Top and Type into the combo and check box pairs through the
 * base LoadTop and LoadEnum helpers. Wyszukaj copies the controls back through SaveEnum and
 * SaveTop and closes with OK. Anuluj closes with Cancel and leaves Search untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.WinForms;

using BOCategorization = LORLARIA.GM.N610.ELearning.BL.BO.Categorization;

namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
  public class FSearchCategory : LORLARIA.FM.N000.Base.WinForms.Controls.FSearchTemplate
  {
    private IContainer components = null;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
    private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
    private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
    private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
    private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
    private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryType;
    private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
    private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCategoryType;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSearchCategory));
      this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
      this._gComboBoxCategoryType = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
      this._gCheckBoxCategoryType = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
      this._gTableLayoutPanel.SuspendLayout();
      this._gTableLayoutPanelButton.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCategoryType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // _gTableLayoutPanel
      // 
      this._gTableLayoutPanel.AutoSize = true;
      this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this._gTableLayoutPanel.ColumnCount = 3;
      this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
      this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 4);
      this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
      this._gTableLayoutPanel.Controls.Add(this._gCheckBoxCategoryType, 1, 1);
      this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategoryType, 2, 1);
      this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 2);
      this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 2);
      this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
      this._gTableLayoutPanel.RowCount = 5;
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this._gTableLayoutPanel.Size = new System.Drawing.Size(574, 171);
      this._gTableLayoutPanel.TabIndex = 0;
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
      this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 134);
      this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
      this._gTableLayoutPanelButton.RowCount = 1;
      this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this._gTableLayoutPanelButton.Size = new System.Drawing.Size(568, 34);
      this._gTableLayoutPanelButton.TabIndex = 0;
      // 
      // _gButtonOK
      // 
      this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gButtonOK.Location = new System.Drawing.Point(206, 5);
      this._gButtonOK.Name = "_gButtonOK";
      this._gButtonOK.Size = new System.Drawing.Size(75, 23);
      this._gButtonOK.TabIndex = 0;
      this._gButtonOK.Text = "Wyszukaj";
      this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
      // 
      // _gButtonCancell
      // 
      this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._gButtonCancell.Location = new System.Drawing.Point(287, 5);
      this._gButtonCancell.Name = "_gButtonCancell";
      this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
      this._gButtonCancell.TabIndex = 1;
      this._gButtonCancell.Text = "Anuluj";
      this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
      // 
      // _gCheckBoxTop
      // 
      this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gCheckBoxTop.EditValue = true;
      this._gCheckBoxTop.Enabled = false;
      this._gCheckBoxTop.Location = new System.Drawing.Point(169, 49);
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
      this._gComboBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._gComboBoxTop.Location = new System.Drawing.Point(313, 49);
      this._gComboBoxTop.Name = "_gComboBoxTop";
      this._gComboBoxTop.Properties.NullText = "";
      this._gComboBoxTop.SelectedItem = null;
      this._gComboBoxTop.Size = new System.Drawing.Size(121, 20);
      this._gComboBoxTop.TabIndex = 34;
      // 
      // _gComboBoxCategoryType
      // 
      this._gComboBoxCategoryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gComboBoxCategoryType.Location = new System.Drawing.Point(313, 23);
      this._gComboBoxCategoryType.Name = "_gComboBoxCategoryType";
      this._gComboBoxCategoryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this._gComboBoxCategoryType.Properties.NullText = "";
      this._gComboBoxCategoryType.SelectedItem = null;
      this._gComboBoxCategoryType.Size = new System.Drawing.Size(258, 20);
      this._gComboBoxCategoryType.TabIndex = 39;
      // 
      // _gCheckBoxCategoryType
      // 
      this._gCheckBoxCategoryType.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gCheckBoxCategoryType.Location = new System.Drawing.Point(234, 23);
      this._gCheckBoxCategoryType.Name = "_gCheckBoxCategoryType";
      this._gCheckBoxCategoryType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxCategoryType.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxCategoryType.Properties.AutoWidth = true;
      this._gCheckBoxCategoryType.Properties.Caption = "Kategoria:";
      this._gCheckBoxCategoryType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this._gCheckBoxCategoryType.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this._gCheckBoxCategoryType.Size = new System.Drawing.Size(73, 19);
      this._gCheckBoxCategoryType.TabIndex = 12;
      // 
      // _gPictureBox
      // 
      this._gPictureBox.BackgroundImage = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.zoom_128;
      this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gPictureBox.Location = new System.Drawing.Point(3, 3);
      this._gPictureBox.Name = "_gPictureBox";
      this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 4);
      this._gPictureBox.Size = new System.Drawing.Size(124, 125);
      this._gPictureBox.TabIndex = 1;
      this._gPictureBox.TabStop = false;
      // 
      // FSearchCategory
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ClientSize = new System.Drawing.Size(574, 171);
      this.Controls.Add(this._gTableLayoutPanel);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FSearchCategory";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this._gTableLayoutPanel.ResumeLayout(false);
      this._gTableLayoutPanel.PerformLayout();
      this._gTableLayoutPanelButton.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCategoryType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    public FSearchCategory()
    {
      InitializeComponent();

      // The row limit choices are fixed strings, set once here before any Search assignment loads
      // a value into the combo.
      this._gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
    }

    private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;

    protected LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
    {
      get
      {
        // Created lazily on first access from the form's Environment, then reused for the life of
        // the form.
        if (this._blELearning == null)
        {
          this._blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning((IEnvironment)this.Environment);
        }
        return this._blELearning;
      }
    }

    /// <summary>
    /// Hides the base Search with the category type. The getter casts the shared base field, so an
    /// object of another type stored there makes the getter throw InvalidCastException.
    /// </summary>
    public new
      LORLARIA.GM.N610.ELearning.BL.BO.Categorization.Search Search
    {
      get { return (LORLARIA.GM.N610.ELearning.BL.BO.Categorization.Search)this._search; }
      set
      {
        this._search = value;
        this.LoadSearch();
      }
    }



    private void LoadSearch()
    {
      if (this.Search == null)
      {
        // Assigning through the setter re-enters LoadSearch once with the new empty object, which
        // loads it. The outer call then loads the same values a second time.
        this.Search = new LORLARIA.GM.N610.ELearning.BL.BO.Categorization.Search();
      }
      base.LoadTop(this.Search.Top, this._gComboBoxTop, this._gCheckBoxTop);
      base.LoadEnum<LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType>(this.Search.Type, this._gComboBoxCategoryType, this._gCheckBoxCategoryType, LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Category);
    }

    private void SaveSearch()
    {
      this.Search.Type = base.SaveEnum<LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType>(this._gComboBoxCategoryType, this._gCheckBoxCategoryType);
      this.Search.Top = base.SaveTop(this._gComboBoxTop, this._gCheckBoxTop);
    }

    private void ButtonCancell_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// Search must already be assigned here, since SaveSearch writes straight into it. DialogResult
    /// is OK even if the filters are left unchecked.
    /// </summary>
    private void ButtonOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
      this.SaveSearch();
      this.Close();
    }
  }
}
