namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog
{
    partial class FFtpDownloadFile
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._tlpFtp = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._pbar = new System.Windows.Forms.ProgressBar();
            this._txtOut = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._lblPlik = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._txtFile = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._pboxFTP = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tlpFtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pboxFTP)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpFtp
            // 
            this._tlpFtp.ColumnCount = 1;
            this._tlpFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpFtp.Controls.Add(this._btnAnuluj, 0, 3);
            this._tlpFtp.Controls.Add(this._pbar, 0, 2);
            this._tlpFtp.Controls.Add(this._txtOut, 0, 4);
            this._tlpFtp.Controls.Add(this._lblPlik, 0, 0);
            this._tlpFtp.Controls.Add(this._txtFile, 0, 1);
            this._tlpFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpFtp.Location = new System.Drawing.Point(128, 0);
            this._tlpFtp.Name = "_tlpFtp";
            this._tlpFtp.RowCount = 5;
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this._tlpFtp.Size = new System.Drawing.Size(492, 166);
            this._tlpFtp.TabIndex = 3;
            // 
            // _btnAnuluj
            // 
            this._btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnAnuluj.Location = new System.Drawing.Point(196, 84);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._btnAnuluj.Size = new System.Drawing.Size(100, 30);
            this._btnAnuluj.TabIndex = 8;
            this._btnAnuluj.Text = "Anuluj";
            this._btnAnuluj.Click += new System.EventHandler(this._btnAnuluj_Click);
            // 
            // _pbar
            // 
            this._pbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._pbar.Location = new System.Drawing.Point(3, 63);
            this._pbar.Name = "_pbar";
            this._pbar.Size = new System.Drawing.Size(486, 13);
            this._pbar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this._pbar.TabIndex = 4;
            // 
            // _txtOut
            // 
            this._txtOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtOut.Location = new System.Drawing.Point(3, 122);
            this._txtOut.Name = "_txtOut";
            this._txtOut.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtOut.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this._txtOut.Properties.Appearance.Options.UseBackColor = true;
            this._txtOut.Properties.Appearance.Options.UseFont = true;
            this._txtOut.Properties.Appearance.Options.UseForeColor = true;
            this._txtOut.Size = new System.Drawing.Size(486, 41);
            this._txtOut.TabIndex = 6;
            // 
            // _lblPlik
            // 
            this._lblPlik.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lblPlik.Location = new System.Drawing.Point(3, 9);
            this._lblPlik.Name = "_lblPlik";
            this._lblPlik.Size = new System.Drawing.Size(70, 13);
            this._lblPlik.TabIndex = 1;
            this._lblPlik.Text = "Pobierany plik:";
            // 
            // _txtFile
            // 
            this._txtFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtFile.EditValue = "";
            this._txtFile.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtFile.Integer = null;
            this._txtFile.Location = new System.Drawing.Point(3, 35);
            this._txtFile.Name = "_txtFile";
            this._txtFile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtFile.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtFile.Properties.Appearance.Options.UseBackColor = true;
            this._txtFile.Properties.Appearance.Options.UseFont = true;
            this._txtFile.Properties.Appearance.Options.UseForeColor = true;
            this._txtFile.Properties.ReadOnly = true;
            this._txtFile.Size = new System.Drawing.Size(486, 20);
            this._txtFile.TabIndex = 7;
            // 
            // _pboxFTP
            // 
            this._pboxFTP.BackgroundImage = LORLARIA.CM.Properties.Resources.ftp_sofware_down_128_hot;
            this._pboxFTP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pboxFTP.Dock = System.Windows.Forms.DockStyle.Left;
            this._pboxFTP.Location = new System.Drawing.Point(0, 0);
            this._pboxFTP.Name = "_pboxFTP";
            this._pboxFTP.Size = new System.Drawing.Size(128, 166);
            this._pboxFTP.TabIndex = 2;
            this._pboxFTP.TabStop = false;
            // 
            // FFtpDownloadFile
            // 
            this.Appearance.Options.UseFont = true;
            this.CancelButton = this._btnAnuluj;
            this.ClientSize = new System.Drawing.Size(620, 166);
            this.Controls.Add(this._tlpFtp);
            this.Controls.Add(this._pboxFTP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFtpDownloadFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ftp- pobieranie pliku";
            this._tlpFtp.ResumeLayout(false);
            this._tlpFtp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pboxFTP)).EndInit();
            this.ResumeLayout(false);
        }

        private Gemini.Core.WinForms.Controls.GPictureBox _pboxFTP;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpFtp;
        private System.Windows.Forms.ProgressBar _pbar;
        private Gemini.Core.WinForms.Controls.GMemoEdit _txtOut;
        private Gemini.Core.WinForms.Controls.GLabel _lblPlik;
        private Gemini.Core.WinForms.Controls.GTextBox _txtFile;
        private Gemini.Core.WinForms.Controls.GButton _btnAnuluj;
    }
}
