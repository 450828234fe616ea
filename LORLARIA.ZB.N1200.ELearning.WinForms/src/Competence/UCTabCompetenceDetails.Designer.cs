using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence
{
	public partial class UCTabCompetenceDetails : TabPageContainerControl
    {
		private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviation;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsActive;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviation;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImage;
        private CM.N214.FTP.WinForms.GFTPControl _gftpControlImage;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;

		#region Component Designer generated code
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
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelAbbreviation = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAbbreviation = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelIsActive = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gftpControlImage = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
            this._gGroupBoxBasicDetails.SuspendLayout();
            this._gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviation.Properties)).BeginInit();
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
            this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 333);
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
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(362, 183);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelName, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxName, 1, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsActive, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelAbbreviation, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxAbbreviation, 1, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelIsActive, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelImage, 0, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gftpControlImage, 1, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gPictureBox, 0, 4);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 5;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(358, 179);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gLabelName.Location = new System.Drawing.Point(111, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 1;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightGray;
            this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxName.TabIndex = 29;
            // 
            // _gCheckBoxIsActive
            // 
            this._gCheckBoxIsActive.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxIsActive.Location = new System.Drawing.Point(153, 55);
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
            this._gTextBoxAbbreviation.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            // _gLabelIsActive
            // 
            this._gLabelIsActive.AllowHtmlString = true;
            this._gLabelIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsActive.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsActive.Location = new System.Drawing.Point(96, 58);
            this._gLabelIsActive.Name = "_gLabelIsActive";
            this._gLabelIsActive.Size = new System.Drawing.Size(51, 13);
            this._gLabelIsActive.TabIndex = 52;
            this._gLabelIsActive.Text = "Włączone:";
            // 
            // _gLabelImage
            // 
            this._gLabelImage.AllowHtmlString = true;
            this._gLabelImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelImage.Location = new System.Drawing.Point(109, 83);
            this._gLabelImage.Name = "_gLabelImage";
            this._gLabelImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelImage.TabIndex = 55;
            this._gLabelImage.Text = "Grafika:";
            // 
            // _gftpControlImage
            // 
            this._gftpControlImage.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gftpControlImage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImage.EditValue = "";
            this._gftpControlImage.FTPFile = null;
            this._gftpControlImage.ID = null;
            this._gftpControlImage.Location = new System.Drawing.Point(153, 80);
            this._gftpControlImage.Name = "_gftpControlImage";
            this._gftpControlImage.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImage.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImage.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImage.Properties.ReadOnly = true;
            this._gftpControlImage.Size = new System.Drawing.Size(202, 20);
            this._gftpControlImage.TabIndex = 56;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._gTableLayoutPanelBasicDetails.SetColumnSpan(this._gPictureBox, 2);
            this._gPictureBox.Location = new System.Drawing.Point(3, 106);
            this._gPictureBox.MaximumSize = new System.Drawing.Size(0, 70);
            this._gPictureBox.MinimumSize = new System.Drawing.Size(0, 10);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(352, 70);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBox.TabIndex = 57;
            this._gPictureBox.TabStop = false;
            // 
            // UCTabCompetenceDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabCompetenceDetails";
            this.Size = new System.Drawing.Size(368, 333);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
            this._gGroupBoxBasicDetails.ResumeLayout(false);
            this._gGroupBoxBasicDetails.PerformLayout();
            this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
            this._gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
