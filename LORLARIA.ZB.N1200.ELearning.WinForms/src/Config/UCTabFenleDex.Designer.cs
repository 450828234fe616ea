namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    partial class UCTabFenleDex 
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this._gTableLayout = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox();
            this._gTableLayoutPanelGrid = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gftpControlImageFileID = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl();
            this._gLabelAddress = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelImage = new Gemini.Core.WinForms.Controls.GLabel();
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._gTextBoxAddress = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelAdministrationPanelAdress = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxAdministrationPanelAdress = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageFileID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAdministrationPanelAdress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayout
            // 
            this._gTableLayout.ColumnCount = 1;
            this._gTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayout.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayout.Location = new System.Drawing.Point(0, 0);
            this._gTableLayout.Name = "_gTableLayout";
            this._gTableLayout.RowCount = 2;
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayout.Size = new System.Drawing.Size(790, 469);
            this._gTableLayout.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelGrid);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 138);
            this._gGroupBox.TabIndex = 27;
            // 
            // _gTableLayoutPanelGrid
            // 
            this._gTableLayoutPanelGrid.AutoSize = true;
            this._gTableLayoutPanelGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelGrid.ColumnCount = 2;
            this._gTableLayoutPanelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelGrid.Controls.Add(this._gTextBoxAdministrationPanelAdress, 1, 1);
            this._gTableLayoutPanelGrid.Controls.Add(this._gLabelAdministrationPanelAdress, 0, 1);
            this._gTableLayoutPanelGrid.Controls.Add(this._gftpControlImageFileID, 1, 2);
            this._gTableLayoutPanelGrid.Controls.Add(this._gLabelAddress, 0, 0);
            this._gTableLayoutPanelGrid.Controls.Add(this._gLabelImage, 0, 2);
            this._gTableLayoutPanelGrid.Controls.Add(this._gPictureBox, 0, 3);
            this._gTableLayoutPanelGrid.Controls.Add(this._gTextBoxAddress, 1, 0);
            this._gTableLayoutPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelGrid.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelGrid.Name = "_gTableLayoutPanelGrid";
            this._gTableLayoutPanelGrid.RowCount = 4;
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.Size = new System.Drawing.Size(780, 134);
            this._gTableLayoutPanelGrid.TabIndex = 0;
            // 
            // _gftpControlImageFileID
            // 
            this._gftpControlImageFileID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlImageFileID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImageFileID.EditValue = "";
            this._gftpControlImageFileID.FTPFile = null;
            this._gftpControlImageFileID.ID = null;
            this._gftpControlImageFileID.Location = new System.Drawing.Point(153, 55);
            this._gftpControlImageFileID.Name = "_gftpControlImageFileID";
            this._gftpControlImageFileID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImageFileID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImageFileID.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImageFileID.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImageFileID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImageFileID.Properties.ReadOnly = true;
            this._gftpControlImageFileID.Size = new System.Drawing.Size(624, 20);
            this._gftpControlImageFileID.TabIndex = 58;
            // 
            // _gLabelAddress
            // 
            this._gLabelAddress.AllowHtmlString = true;
            this._gLabelAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAddress.Location = new System.Drawing.Point(96, 6);
            this._gLabelAddress.Name = "_gLabelAddress";
            this._gLabelAddress.Size = new System.Drawing.Size(51, 13);
            this._gLabelAddress.TabIndex = 0;
            this._gLabelAddress.Text = "Adres gry:";
            // 
            // _gLabelImage
            // 
            this._gLabelImage.AllowHtmlString = true;
            this._gLabelImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelImage.Location = new System.Drawing.Point(109, 58);
            this._gLabelImage.Name = "_gLabelImage";
            this._gLabelImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelImage.TabIndex = 1;
            this._gLabelImage.Text = "Grafika:";
            // 
            // _gPictureBox
            // 
            this._gTableLayoutPanelGrid.SetColumnSpan(this._gPictureBox, 2);
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 81);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(774, 50);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBox.TabIndex = 2;
            this._gPictureBox.TabStop = false;
            // 
            // _gTextBoxAddress
            // 
            this._gTextBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAddress.EditValue = "";
            this._gTextBoxAddress.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxAddress.Integer = null;
            this._gTextBoxAddress.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxAddress.Long = null;
            this._gTextBoxAddress.Name = "_gTextBoxAddress";
            this._gTextBoxAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAddress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAddress.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAddress.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAddress.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxAddress.TabIndex = 3;
            // 
            // _gLabelAdministrationPanelAdress
            // 
            this._gLabelAdministrationPanelAdress.AllowHtmlString = true;
            this._gLabelAdministrationPanelAdress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAdministrationPanelAdress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAdministrationPanelAdress.Location = new System.Drawing.Point(22, 32);
            this._gLabelAdministrationPanelAdress.Name = "_gLabelAdministrationPanelAdress";
            this._gLabelAdministrationPanelAdress.Size = new System.Drawing.Size(125, 13);
            this._gLabelAdministrationPanelAdress.TabIndex = 59;
            this._gLabelAdministrationPanelAdress.Text = "Adres panelu nauczyciela:";
            // 
            // _gTextBoxAdministrationPanelAdress
            // 
            this._gTextBoxAdministrationPanelAdress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAdministrationPanelAdress.EditValue = "";
            this._gTextBoxAdministrationPanelAdress.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxAdministrationPanelAdress.Integer = null;
            this._gTextBoxAdministrationPanelAdress.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxAdministrationPanelAdress.Long = null;
            this._gTextBoxAdministrationPanelAdress.Name = "_gTextBoxAdministrationPanelAdress";
            this._gTextBoxAdministrationPanelAdress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAdministrationPanelAdress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAdministrationPanelAdress.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAdministrationPanelAdress.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAdministrationPanelAdress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAdministrationPanelAdress.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAdministrationPanelAdress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAdministrationPanelAdress.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAdministrationPanelAdress.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxAdministrationPanelAdress.TabIndex = 60;
            // 
            // UCTabFenleDex
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayout);
            this.Name = "UCTabFenleDex";
            this.Size = new System.Drawing.Size(790, 469);
            this._gTableLayout.ResumeLayout(false);
            this._gTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelGrid.ResumeLayout(false);
            this._gTableLayoutPanelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageFileID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAdministrationPanelAdress.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayout;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelGrid;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAddress;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImage;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAddress;
        private CM.N214.FTP.WinForms.GFTPControl _gftpControlImageFileID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAdministrationPanelAdress;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAdministrationPanelAdress;
    }
}
