namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
  public partial class UCTabCompetencePartDetails
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviation;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelTitle;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelCompetence;

    private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelIsActive;
    private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviation;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxCompetence;
    private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlImage;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelImage;
    private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;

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
      this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
      this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gLabelCompetence = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gLabelIsActive = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
      this._gLabelAbbreviation = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gTextBoxAbbreviation = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gTextBoxCompetence = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._gftpControlImage = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
      this._gLabelImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
      this._gTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
      this._gGroupBoxBasicDetails.SuspendLayout();
      this._gTableLayoutPanelBasicDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCompetence.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gftpControlImage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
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
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 230);
      this._gTableLayoutPanel.TabIndex = 0;
      // 
      // _gGroupBoxBasicDetails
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
      this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(362, 209);
      this._gGroupBoxBasicDetails.TabIndex = 48;
      // 
      // _gTableLayoutPanelBasicDetails
      // 
      this._gTableLayoutPanelBasicDetails.AutoSize = true;
      this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
      this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelTitle, 0, 0);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxTitle, 1, 0);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelCompetence, 0, 2);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelIsActive, 0, 3);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsActive, 1, 3);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelAbbreviation, 0, 1);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxAbbreviation, 1, 1);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxCompetence, 1, 2);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gftpControlImage, 1, 4);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelImage, 0, 4);
      this._gTableLayoutPanelBasicDetails.Controls.Add(this._gPictureBox, 0, 5);
      this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
      this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
      this._gTableLayoutPanelBasicDetails.RowCount = 6;
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(358, 205);
      this._gTableLayoutPanelBasicDetails.TabIndex = 0;
      // 
      // _gLabelTitle
      // 
      this._gLabelTitle.AllowHtmlString = true;
      this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
      this._gLabelTitle.Location = new System.Drawing.Point(111, 6);
      this._gLabelTitle.Name = "_gLabelTitle";
      this._gLabelTitle.Size = new System.Drawing.Size(36, 13);
      this._gLabelTitle.TabIndex = 1;
      this._gLabelTitle.Text = "Nazwa:";
      // 
      // _gTextBoxTitle
      // 
      this._gTextBoxTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._gTextBoxTitle.EditValue = "";
      this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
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
      // _gLabelCompetence
      // 
      this._gLabelCompetence.AllowHtmlString = true;
      this._gLabelCompetence.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelCompetence.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelCompetence.Location = new System.Drawing.Point(43, 58);
      this._gLabelCompetence.Name = "_gLabelCompetence";
      this._gLabelCompetence.Size = new System.Drawing.Size(104, 13);
      this._gLabelCompetence.TabIndex = 40;
      this._gLabelCompetence.Text = "Kompetencja główna:";
      // 
      // _gLabelIsActive
      // 
      this._gLabelIsActive.AllowHtmlString = true;
      this._gLabelIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelIsActive.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelIsActive.Location = new System.Drawing.Point(96, 84);
      this._gLabelIsActive.Name = "_gLabelIsActive";
      this._gLabelIsActive.Size = new System.Drawing.Size(51, 13);
      this._gLabelIsActive.TabIndex = 52;
      this._gLabelIsActive.Text = "Włączone:";
      // 
      // _gCheckBoxIsActive
      // 
      this._gCheckBoxIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gCheckBoxIsActive.Location = new System.Drawing.Point(153, 81);
      this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
      this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxIsActive.Properties.AutoWidth = true;
      this._gCheckBoxIsActive.Properties.Caption = "";
      this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this._gCheckBoxIsActive.Size = new System.Drawing.Size(23, 19);
      this._gCheckBoxIsActive.TabIndex = 53;
      // 
      // _gLabelAbbreviation
      // 
      this._gLabelAbbreviation.AllowHtmlString = true;
      this._gLabelAbbreviation.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelAbbreviation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelAbbreviation.Location = new System.Drawing.Point(65, 32);
      this._gLabelAbbreviation.Name = "_gLabelAbbreviation";
      this._gLabelAbbreviation.Size = new System.Drawing.Size(82, 13);
      this._gLabelAbbreviation.TabIndex = 9;
      this._gLabelAbbreviation.Text = "Nazwa skrócona:";
      // 
      // _gTextBoxAbbreviation
      // 
      this._gTextBoxAbbreviation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gTextBoxAbbreviation.EditValue = "";
      this._gTextBoxAbbreviation.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._gTextBoxAbbreviation.Integer = null;
      this._gTextBoxAbbreviation.Location = new System.Drawing.Point(153, 29);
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
      this._gTextBoxAbbreviation.Size = new System.Drawing.Size(202, 20);
      this._gTextBoxAbbreviation.TabIndex = 54;
      // 
      // _gTextBoxCompetence
      // 
      this._gTextBoxCompetence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gTextBoxCompetence.EditValue = "";
      this._gTextBoxCompetence.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._gTextBoxCompetence.Integer = null;
      this._gTextBoxCompetence.Location = new System.Drawing.Point(153, 55);
      this._gTextBoxCompetence.Long = null;
      this._gTextBoxCompetence.Name = "_gTextBoxCompetence";
      this._gTextBoxCompetence.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxCompetence.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxCompetence.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxCompetence.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxCompetence.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
      this._gTextBoxCompetence.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
      this._gTextBoxCompetence.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this._gTextBoxCompetence.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this._gTextBoxCompetence.Properties.ReadOnly = true;
      this._gTextBoxCompetence.Size = new System.Drawing.Size(202, 20);
      this._gTextBoxCompetence.TabIndex = 55;
      // 
      // _gftpControlImage
      // 
      this._gftpControlImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gftpControlImage.Cursor = System.Windows.Forms.Cursors.Arrow;
      this._gftpControlImage.EditValue = "";
      this._gftpControlImage.FTPFile = null;
      this._gftpControlImage.ID = null;
      this._gftpControlImage.Location = new System.Drawing.Point(153, 106);
      this._gftpControlImage.Name = "_gftpControlImage";
      this._gftpControlImage.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gftpControlImage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gftpControlImage.Properties.Appearance.Options.UseBackColor = true;
      this._gftpControlImage.Properties.Appearance.Options.UseForeColor = true;
      this._gftpControlImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this._gftpControlImage.Properties.ReadOnly = true;
      this._gftpControlImage.Size = new System.Drawing.Size(202, 20);
      this._gftpControlImage.TabIndex = 57;
      // 
      // _gLabelImage
      // 
      this._gLabelImage.AllowHtmlString = true;
      this._gLabelImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
      this._gLabelImage.Location = new System.Drawing.Point(109, 109);
      this._gLabelImage.Name = "_gLabelImage";
      this._gLabelImage.Size = new System.Drawing.Size(38, 13);
      this._gLabelImage.TabIndex = 58;
      this._gLabelImage.Text = "Grafika:";
      // 
      // _gPictureBox
      // 
      this._gTableLayoutPanelBasicDetails.SetColumnSpan(this._gPictureBox, 2);
      this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gPictureBox.Location = new System.Drawing.Point(3, 132);
      this._gPictureBox.MaximumSize = new System.Drawing.Size(0, 70);
      this._gPictureBox.MinimumSize = new System.Drawing.Size(0, 70);
      this._gPictureBox.Name = "_gPictureBox";
      this._gPictureBox.Size = new System.Drawing.Size(352, 70);
      this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this._gPictureBox.TabIndex = 59;
      this._gPictureBox.TabStop = false;
      // 
      // UCTabCompetencePartDetails
      // 
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this._gTableLayoutPanel);
      this.Name = "UCTabCompetencePartDetails";
      this.Size = new System.Drawing.Size(368, 230);
      this._gTableLayoutPanel.ResumeLayout(false);
      this._gTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
      this._gGroupBoxBasicDetails.ResumeLayout(false);
      this._gGroupBoxBasicDetails.PerformLayout();
      this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
      this._gTableLayoutPanelBasicDetails.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCompetence.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gftpControlImage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
