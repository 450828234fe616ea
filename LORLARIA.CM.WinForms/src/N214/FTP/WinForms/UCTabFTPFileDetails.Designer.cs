namespace LORLARIA.CM.N214.FTP.WinForms
{
    partial class UCTabFTPFileDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTabFTPFileDetails));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelFTPFileName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFTPFileName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelFTPFileEditDate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFTPFileEditDate = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelFTPServer = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFTPServer = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gLabelFTPFilePreview = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxFTPFilePreview = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelFTPFileTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFTPFileTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabel_URL = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLinkLabel_URL = new Gemini.Core.WinForms.Controls.GLinkLabel(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPFileEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxFTPFilePreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPFileTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPFileName, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPFileName, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPFileEditDate, 0, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPFileEditDate, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServer, 0, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServer, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPFilePreview, 0, 5);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxFTPFilePreview, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPFileTitle, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPFileTitle, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabel_URL, 0, 4);
            this._gTableLayoutPanel.Controls.Add(this._gLinkLabel_URL, 1, 4);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 7;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gLabelFTPFileName
            // 
            this._gLabelFTPFileName.AllowHtmlString = true;
            this._gLabelFTPFileName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPFileName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFTPFileName.Location = new System.Drawing.Point(128, 6);
            this._gLabelFTPFileName.Name = "_gLabelFTPFileName";
            this._gLabelFTPFileName.Size = new System.Drawing.Size(19, 13);
            this._gLabelFTPFileName.TabIndex = 2;
            this._gLabelFTPFileName.Text = "Plik:";
            // 
            // _gTextBoxFTPFileName
            // 
            this._gTextBoxFTPFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPFileName.EditValue = "";
            this._gTextBoxFTPFileName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxFTPFileName.Integer = null;
            this._gTextBoxFTPFileName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxFTPFileName.Long = null;
            this._gTextBoxFTPFileName.Name = "_gTextBoxFTPFileName";
            this._gTextBoxFTPFileName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPFileName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPFileName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPFileName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPFileName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxFTPFileName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxFTPFileName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxFTPFileName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxFTPFileName.Properties.ReadOnly = true;
            this._gTextBoxFTPFileName.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPFileName.TabIndex = 3;
            // 
            // _gLabelFTPFileEditDate
            // 
            this._gLabelFTPFileEditDate.AllowHtmlString = true;
            this._gLabelFTPFileEditDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPFileEditDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFTPFileEditDate.Location = new System.Drawing.Point(79, 58);
            this._gLabelFTPFileEditDate.Name = "_gLabelFTPFileEditDate";
            this._gLabelFTPFileEditDate.Size = new System.Drawing.Size(68, 13);
            this._gLabelFTPFileEditDate.TabIndex = 4;
            this._gLabelFTPFileEditDate.Text = "Data dodania:";
            // 
            // _gTextBoxFTPFileEditDate
            // 
            this._gTextBoxFTPFileEditDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPFileEditDate.EditValue = "";
            this._gTextBoxFTPFileEditDate.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxFTPFileEditDate.Integer = null;
            this._gTextBoxFTPFileEditDate.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxFTPFileEditDate.Long = null;
            this._gTextBoxFTPFileEditDate.Name = "_gTextBoxFTPFileEditDate";
            this._gTextBoxFTPFileEditDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPFileEditDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPFileEditDate.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPFileEditDate.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPFileEditDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxFTPFileEditDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxFTPFileEditDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxFTPFileEditDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxFTPFileEditDate.Properties.ReadOnly = true;
            this._gTextBoxFTPFileEditDate.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPFileEditDate.TabIndex = 5;
            // 
            // _gLabelFTPServer
            // 
            this._gLabelFTPServer.AllowHtmlString = true;
            this._gLabelFTPServer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServer.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFTPServer.Location = new System.Drawing.Point(88, 84);
            this._gLabelFTPServer.Name = "_gLabelFTPServer";
            this._gLabelFTPServer.Size = new System.Drawing.Size(59, 13);
            this._gLabelFTPServer.TabIndex = 6;
            this._gLabelFTPServer.Text = "Serwer FTP:";
            // 
            // _gTextBoxFTPServer
            // 
            this._gTextBoxFTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServer.EditValue = "";
            this._gTextBoxFTPServer.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxFTPServer.Integer = null;
            this._gTextBoxFTPServer.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxFTPServer.Long = null;
            this._gTextBoxFTPServer.Name = "_gTextBoxFTPServer";
            this._gTextBoxFTPServer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServer.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServer.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServer.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxFTPServer.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxFTPServer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxFTPServer.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxFTPServer.Properties.ReadOnly = true;
            this._gTextBoxFTPServer.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServer.TabIndex = 7;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("_gPictureBox.ErrorImage")));
            this._gPictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("_gPictureBox.InitialImage")));
            this._gPictureBox.Location = new System.Drawing.Point(153, 151);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(235, 308);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBox.TabIndex = 8;
            this._gPictureBox.TabStop = false;
            // 
            // _gLabelFTPFilePreview
            // 
            this._gLabelFTPFilePreview.AllowHtmlString = true;
            this._gLabelFTPFilePreview.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPFilePreview.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gLabelFTPFilePreview.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFTPFilePreview.Location = new System.Drawing.Point(111, 130);
            this._gLabelFTPFilePreview.Name = "_gLabelFTPFilePreview";
            this._gLabelFTPFilePreview.Size = new System.Drawing.Size(36, 11);
            this._gLabelFTPFilePreview.TabIndex = 9;
            this._gLabelFTPFilePreview.Text = "Podgląd:";
            // 
            // _gCheckBoxFTPFilePreview
            // 
            this._gCheckBoxFTPFilePreview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxFTPFilePreview.Location = new System.Drawing.Point(153, 126);
            this._gCheckBoxFTPFilePreview.Name = "_gCheckBoxFTPFilePreview";
            this._gCheckBoxFTPFilePreview.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxFTPFilePreview.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxFTPFilePreview.Properties.AutoWidth = true;
            this._gCheckBoxFTPFilePreview.Properties.Caption = "";
            this._gCheckBoxFTPFilePreview.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxFTPFilePreview.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxFTPFilePreview.TabIndex = 10;
            // 
            // _gLabelFTPFileTitle
            // 
            this._gLabelFTPFileTitle.AllowHtmlString = true;
            this._gLabelFTPFileTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPFileTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFTPFileTitle.Location = new System.Drawing.Point(122, 32);
            this._gLabelFTPFileTitle.Name = "_gLabelFTPFileTitle";
            this._gLabelFTPFileTitle.Size = new System.Drawing.Size(25, 13);
            this._gLabelFTPFileTitle.TabIndex = 11;
            this._gLabelFTPFileTitle.Text = "Opis:";
            // 
            // _gTextBoxFTPFileTitle
            // 
            this._gTextBoxFTPFileTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPFileTitle.EditValue = "";
            this._gTextBoxFTPFileTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxFTPFileTitle.Integer = null;
            this._gTextBoxFTPFileTitle.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxFTPFileTitle.Long = null;
            this._gTextBoxFTPFileTitle.Name = "_gTextBoxFTPFileTitle";
            this._gTextBoxFTPFileTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPFileTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPFileTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPFileTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPFileTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxFTPFileTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxFTPFileTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxFTPFileTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxFTPFileTitle.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPFileTitle.TabIndex = 12;
            // 
            // _gLabel_URL
            // 
            this._gLabel_URL.AllowHtmlString = true;
            this._gLabel_URL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabel_URL.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabel_URL.Location = new System.Drawing.Point(124, 107);
            this._gLabel_URL.Name = "_gLabel_URL";
            this._gLabel_URL.Size = new System.Drawing.Size(23, 13);
            this._gLabel_URL.TabIndex = 13;
            this._gLabel_URL.Text = "URL:";
            // 
            // _gLinkLabel_URL
            // 
            this._gLinkLabel_URL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLinkLabel_URL.AutoSize = true;
            this._gLinkLabel_URL.Location = new System.Drawing.Point(153, 107);
            this._gLinkLabel_URL.Name = "_gLinkLabel_URL";
            this._gLinkLabel_URL.Size = new System.Drawing.Size(0, 13);
            this._gLinkLabel_URL.TabIndex = 14;
            // 
            // UCTabFTPFileDetails
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabFTPFileDetails";
            this.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPFileEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxFTPFilePreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPFileTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPFileName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPFileName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPFileEditDate;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPFileEditDate;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServer;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServer;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPFilePreview;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxFTPFilePreview;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPFileTitle;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPFileTitle;
        private Gemini.Core.WinForms.Controls.GLabel _gLabel_URL;
        private Gemini.Core.WinForms.Controls.GLinkLabel _gLinkLabel_URL;
    }
}
