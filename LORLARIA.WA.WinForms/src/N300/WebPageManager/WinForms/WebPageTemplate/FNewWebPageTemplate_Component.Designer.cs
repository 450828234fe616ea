using System;
using System.Windows.Forms;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
  partial class FNewWebPageTemplate_Component
  {
    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Kod wygenerowany przez Projektanta formularzy Windows

    /// <summary> 
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
    /// zawartość tej metody z edytorem kodu.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewWebPageTemplate_Component));
      this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
      this._tableLayoutPanelBattons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gLabelComponentName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gTextBoxComponentName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gLabelClient = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gComboBoxClient = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
      this._tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
      this._tableLayoutPanelBattons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxComponentName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxClient.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // _tableLayoutPanel
      // 
      this._tableLayoutPanel.AutoSize = true;
      this._tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this._tableLayoutPanel.ColumnCount = 3;
      this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
      this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
      this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
      this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelBattons, 1, 4);
      this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
      this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
      this._tableLayoutPanel.Controls.Add(this._gLabelComponentName, 1, 1);
      this._tableLayoutPanel.Controls.Add(this._gTextBoxComponentName, 2, 1);
      this._tableLayoutPanel.Controls.Add(this._gLabelClient, 1, 2);
      this._tableLayoutPanel.Controls.Add(this._gComboBoxClient, 2, 2);
      this._tableLayoutPanel.Dock = DockStyle.Fill;
      this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this._tableLayoutPanel.Name = "_tableLayoutPanel";
      this._tableLayoutPanel.RowCount = 5;
      this._tableLayoutPanel.RowStyles.Add(new RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new RowStyle());
      this._tableLayoutPanel.Size = new System.Drawing.Size(664, 143);
      this._tableLayoutPanel.TabIndex = 0;
      // 
      // _pictureBox
      // 
      this._pictureBox.Anchor = AnchorStyles.None;
      this._pictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
      this._pictureBox.BackgroundImageLayout = ImageLayout.Center;
      this._pictureBox.Location = new System.Drawing.Point(0, 7);
      this._pictureBox.Margin = new Padding(0);
      this._pictureBox.Name = "_pictureBox";
      this._tableLayoutPanel.SetRowSpan(this._pictureBox, 5);
      this._pictureBox.Size = new System.Drawing.Size(130, 130);
      this._pictureBox.TabIndex = 0;
      this._pictureBox.TabStop = false;
      // 
      // _tableLayoutPanelBattons
      // 
      this._tableLayoutPanelBattons.ColumnCount = 2;
      this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelBattons, 2);
      this._tableLayoutPanelBattons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this._tableLayoutPanelBattons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this._tableLayoutPanelBattons.Controls.Add(this._buttonOK, 0, 0);
      this._tableLayoutPanelBattons.Controls.Add(this._buttonCancel, 1, 0);
      this._tableLayoutPanelBattons.Dock = DockStyle.Fill;
      this._tableLayoutPanelBattons.Location = new System.Drawing.Point(133, 81);
      this._tableLayoutPanelBattons.Name = "_tableLayoutPanelBattons";
      this._tableLayoutPanelBattons.RowCount = 1;
      this._tableLayoutPanelBattons.RowStyles.Add(new RowStyle());
      this._tableLayoutPanelBattons.Size = new System.Drawing.Size(528, 60);
      this._tableLayoutPanelBattons.TabIndex = 3;
      // 
      // _buttonOK
      // 
      this._buttonOK.Anchor = AnchorStyles.Right;
      this._buttonOK.Cursor = Cursors.Hand;
      this._buttonOK.Location = new System.Drawing.Point(159, 15);
      this._buttonOK.Margin = new Padding(5, 3, 5, 3);
      this._buttonOK.Name = "_buttonOK";
      this._buttonOK.Size = new System.Drawing.Size(100, 30);
      this._buttonOK.TabIndex = 0;
      this._buttonOK.Text = "OK";
      this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
      // 
      // _buttonCancel
      // 
      this._buttonCancel.Anchor = AnchorStyles.Left;
      this._buttonCancel.DialogResult = DialogResult.Cancel;
      this._buttonCancel.Location = new System.Drawing.Point(269, 15);
      this._buttonCancel.Margin = new Padding(5, 3, 3, 3);
      this._buttonCancel.Name = "_buttonCancel";
      this._buttonCancel.Size = new System.Drawing.Size(100, 30);
      this._buttonCancel.TabIndex = 1;
      this._buttonCancel.Text = "Anuluj";
      // 
      // _gLabelName
      // 
      this._gLabelName.AllowHtmlString = true;
      this._gLabelName.Anchor = AnchorStyles.Right;
      this._gLabelName.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gLabelName.Location = new System.Drawing.Point(241, 6);
      this._gLabelName.Name = "_gLabelName";
      this._gLabelName.Size = new System.Drawing.Size(36, 13);
      this._gLabelName.TabIndex = 3;
      this._gLabelName.Text = "Nazwa:";
      // 
      // _gTextBoxName
      // 
      this._gTextBoxName.Dock = DockStyle.Fill;
      this._gTextBoxName.EditValue = "";
      this._gTextBoxName.ImeMode = ImeMode.On;
      this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
      this._gTextBoxName.Integer = null;
      this._gTextBoxName.Location = new System.Drawing.Point(283, 3);
      this._gTextBoxName.Long = null;
      this._gTextBoxName.Name = "_gTextBoxName";
      this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
      this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxName.Size = new System.Drawing.Size(378, 20);
      this._gTextBoxName.TabIndex = 0;
      // 
      // _gLabelComponentName
      // 
      this._gLabelComponentName.AllowHtmlString = true;
      this._gLabelComponentName.Anchor = AnchorStyles.Right;
      this._gLabelComponentName.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
      this._gLabelComponentName.Location = new System.Drawing.Point(186, 32);
      this._gLabelComponentName.Name = "_gLabelComponentName";
      this._gLabelComponentName.Size = new System.Drawing.Size(91, 13);
      this._gLabelComponentName.TabIndex = 6;
      this._gLabelComponentName.Text = "Komponent WWW:";
      // 
      // _gTextBoxComponentName
      // 
      this._gTextBoxComponentName.Anchor = (AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right));
      this._gTextBoxComponentName.EditValue = "";
      this._gTextBoxComponentName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
      this._gTextBoxComponentName.Integer = null;
      this._gTextBoxComponentName.Location = new System.Drawing.Point(283, 29);
      this._gTextBoxComponentName.Long = null;
      this._gTextBoxComponentName.Name = "_gTextBoxComponentName";
      this._gTextBoxComponentName.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxComponentName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxComponentName.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxComponentName.Properties.Appearance.Options.UseFont = true;
      this._gTextBoxComponentName.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxComponentName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxComponentName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxComponentName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxComponentName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxComponentName.Size = new System.Drawing.Size(378, 20);
      this._gTextBoxComponentName.TabIndex = 2;
      // 
      // _gLabelClient
      // 
      this._gLabelClient.AllowHtmlString = true;
      this._gLabelClient.Anchor = AnchorStyles.Right;
      this._gLabelClient.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
      this._gLabelClient.Location = new System.Drawing.Point(245, 58);
      this._gLabelClient.Name = "_gLabelClient";
      this._gLabelClient.Size = new System.Drawing.Size(32, 13);
      this._gLabelClient.TabIndex = 7;
      this._gLabelClient.Text = "Plugin:";
      // 
      // _gComboBoxClient
      // 
      this._gComboBoxClient.Anchor = (AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right));
      this._gComboBoxClient.Location = new System.Drawing.Point(283, 55);
      this._gComboBoxClient.Name = "_gComboBoxClient";
      this._gComboBoxClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._gComboBoxClient.Properties.NullText = "";
      this._gComboBoxClient.SelectedItem = null;
      this._gComboBoxClient.Size = new System.Drawing.Size(378, 20);
      this._gComboBoxClient.TabIndex = 8;
      // 
      // FNewWebPageTemplate_Component
      // 
      this.AcceptButton = this._buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.CancelButton = this._buttonCancel;
      this.ClientSize = new System.Drawing.Size(664, 143);
      this.Controls.Add(this._tableLayoutPanel);
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(670, 165);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(670, 165);
      this.Name = "FNewWebPageTemplate_Component";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Nowy komponent";
      this.TopMost = true;
      this._tableLayoutPanel.ResumeLayout(false);
      this._tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
      this._tableLayoutPanelBattons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxComponentName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxClient.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
    private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
    private Gemini.Core.WinForms.Controls.GButton _buttonOK;
    private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelBattons;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelComponentName;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxComponentName;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelClient;
    private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxClient;

    private LORLARIA.WA.N300.WebPageManager.BL.Manager _blMenager;

    protected LORLARIA.WA.N300.WebPageManager.BL.Manager BLMenager
    {
      get
      {
        if (this._blMenager == null)
        {
          this._blMenager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(this.Environment);
        }

        return this._blMenager;
      }
    }

    private LORLARIA.FM.N001.Account.BL.Account _blAccount;

    protected LORLARIA.FM.N001.Account.BL.Account BLAccount
    {
      get
      {
        if (this._blAccount == null)
        {
          this._blAccount = new LORLARIA.FM.N001.Account.BL.Account(this.Environment);
        }

        return this._blAccount;
      }
    }

  }
}
