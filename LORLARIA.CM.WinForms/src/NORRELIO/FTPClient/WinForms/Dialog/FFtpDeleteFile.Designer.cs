using System;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Controls;
using System.Windows.Forms;
namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog
{
    public partial class FFtpDeleteFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._pboxFTP = new Gemini.Core.WinForms.Controls.GPictureBox( this.components );
			this._tlpFtp = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components );
			this._tlpButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components );
			this._btnKasuj = new Gemini.Core.WinForms.Controls.GButton( this.components );
			this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton( this.components );
			this._pbar = new System.Windows.Forms.ProgressBar();
			this._txtOut = new Gemini.Core.WinForms.Controls.GMemoEdit( this.components );
			this._lblPlik = new Gemini.Core.WinForms.Controls.GLabel( this.components );
			this._txtFile = new Gemini.Core.WinForms.Controls.GTextBox( this.components );
			((System.ComponentModel.ISupportInitialize)this._pboxFTP).BeginInit();
			this._tlpFtp.SuspendLayout();
			this._tlpButtons.SuspendLayout();
			this._txtOut.Properties.BeginInit();
			this._txtFile.Properties.BeginInit();
			this.SuspendLayout();
			// 
			// _pboxFTP
			// 
			this._pboxFTP.BackgroundImage = global::LORLARIA.CM.Properties.Resources.ftp_sofware_close_128_hot;
			this._pboxFTP.BackgroundImageLayout = ImageLayout.Center;
			this._pboxFTP.Dock = DockStyle.Left;
			this._pboxFTP.Location = new System.Drawing.Point( 0, 0 );
			this._pboxFTP.Name = "_pboxFTP";
			this._pboxFTP.Size = new System.Drawing.Size( 128, 172 );
			this._pboxFTP.TabIndex = 3;
			this._pboxFTP.TabStop = false;
			// 
			// _tlpFtp
			// 
			this._tlpFtp.ColumnCount = 1;
			this._tlpFtp.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
			this._tlpFtp.Controls.Add( this._tlpButtons, 0, 3 );
			this._tlpFtp.Controls.Add( this._pbar, 0, 2 );
			this._tlpFtp.Controls.Add( this._txtOut, 0, 4 );
			this._tlpFtp.Controls.Add( this._lblPlik, 0, 0 );
			this._tlpFtp.Controls.Add( this._txtFile, 0, 1 );
			this._tlpFtp.Dock = DockStyle.Fill;
			this._tlpFtp.Location = new System.Drawing.Point( 128, 0 );
			this._tlpFtp.Name = "_tlpFtp";
			this._tlpFtp.RowCount = 5;
			this._tlpFtp.RowStyles.Add( new RowStyle( SizeType.Absolute, 32F ) );
			this._tlpFtp.RowStyles.Add( new RowStyle( SizeType.Absolute, 27F ) );
			this._tlpFtp.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ) );
			this._tlpFtp.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
			this._tlpFtp.RowStyles.Add( new RowStyle( SizeType.Absolute, 47F ) );
			this._tlpFtp.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ) );
			this._tlpFtp.Size = new System.Drawing.Size( 504, 172 );
			this._tlpFtp.TabIndex = 4;
			// 
			// _tlpButtons
			// 
			this._tlpButtons.ColumnCount = 2;
			this._tlpButtons.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
			this._tlpButtons.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
			this._tlpButtons.Controls.Add( this._btnKasuj, 0, 0 );
			this._tlpButtons.Controls.Add( this._btnAnuluj, 1, 0 );
			this._tlpButtons.Dock = DockStyle.Fill;
			this._tlpButtons.Location = new System.Drawing.Point( 3, 82 );
			this._tlpButtons.Name = "_tlpButtons";
			this._tlpButtons.RowCount = 1;
			this._tlpButtons.RowStyles.Add( new RowStyle( SizeType.Absolute, 35F ) );
			this._tlpButtons.Size = new System.Drawing.Size( 498, 40 );
			this._tlpButtons.TabIndex = 8;
			// 
			// _btnKasuj
			// 
			this._btnKasuj.Anchor = AnchorStyles.Right;
			this._btnKasuj.Location = new System.Drawing.Point( 146, 5 );
			this._btnKasuj.Name = "_btnKasuj";
			this._btnKasuj.Size = new System.Drawing.Size( 100, 30 );
			this._btnKasuj.TabIndex = 0;
			this._btnKasuj.Text = "Usuń";
			this._btnKasuj.Click += new System.EventHandler( this._btnKasuj_Click );
			// 
			// _btnAnuluj
			// 
			this._btnAnuluj.Anchor = AnchorStyles.Left;
			this._btnAnuluj.DialogResult = DialogResult.Cancel;
			this._btnAnuluj.Location = new System.Drawing.Point( 252, 5 );
			this._btnAnuluj.Name = "_btnAnuluj";
			this._btnAnuluj.Size = new System.Drawing.Size( 100, 30 );
			this._btnAnuluj.TabIndex = 1;
			this._btnAnuluj.Text = "Anuluj";
			this._btnAnuluj.Click += new System.EventHandler( this._btnAnuluj_Click );
			// 
			// _pbar
			// 
			this._pbar.Dock = DockStyle.Bottom;
			this._pbar.Location = new System.Drawing.Point( 3, 63 );
			this._pbar.Name = "_pbar";
			this._pbar.Size = new System.Drawing.Size( 498, 13 );
			this._pbar.Style = ProgressBarStyle.Continuous;
			this._pbar.TabIndex = 4;
			// 
			// _txtOut
			// 
			this._txtOut.Dock = DockStyle.Fill;
			this._txtOut.Location = new System.Drawing.Point( 3, 128 );
			this._txtOut.Name = "_txtOut";
			this._txtOut.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this._txtOut.Properties.Appearance.Options.UseBackColor = true;
			this._txtOut.Properties.Appearance.Options.UseFont = true;
			this._txtOut.Properties.Appearance.Options.UseForeColor = true;
			this._txtOut.Size = new System.Drawing.Size( 498, 41 );
			this._txtOut.TabIndex = 6;
			// 
			// _lblPlik
			// 
			this._lblPlik.Anchor = AnchorStyles.Left;
			this._lblPlik.Location = new System.Drawing.Point( 3, 9 );
			this._lblPlik.Name = "_lblPlik";
			this._lblPlik.Size = new System.Drawing.Size( 121, 14 );
			this._lblPlik.TabIndex = 1;
			this._lblPlik.Text = "Czy skasować plik?";
			// 
			// _txtFile
			// 
			this._txtFile.Dock = DockStyle.Fill;
			this._txtFile.EditValue = "";
			this._txtFile.InputTypeMode = GTextBox.InputType.Text;
			this._txtFile.Integer = null;
			this._txtFile.Location = new System.Drawing.Point( 3, 35 );
			this._txtFile.Name = "_txtFile";
			this._txtFile.Properties.Appearance.Options.UseBackColor = true;
			this._txtFile.Properties.Appearance.Options.UseFont = true;
			this._txtFile.Properties.ReadOnly = true;
			this._txtFile.Size = new System.Drawing.Size( 498, 21 );
			this._txtFile.TabIndex = 7;
			// 
			// FFtpDeleteFile
			// 
			this.AcceptButton = this._btnKasuj;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this._btnAnuluj;
			this.ClientSize = new System.Drawing.Size( 632, 172 );
			this.Controls.Add( this._tlpFtp );
			this.Controls.Add( this._pboxFTP );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FFtpDeleteFile";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Ftp - usuwanie pliku";
			((System.ComponentModel.ISupportInitialize)this._pboxFTP).EndInit();
			this._tlpFtp.ResumeLayout( false );
			this._tlpFtp.PerformLayout();
			this._tlpButtons.ResumeLayout( false );
			this._txtOut.Properties.EndInit();
			this._txtFile.Properties.EndInit();
			this.ResumeLayout( false );

		}

		Gemini.Core.WinForms.Controls.GPictureBox _pboxFTP;

		Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpFtp;
		Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpButtons;
		Gemini.Core.WinForms.Controls.GButton _btnKasuj;

		Gemini.Core.WinForms.Controls.GButton _btnAnuluj;

		private global::System.Windows.Forms.ProgressBar _pbar;
		private Gemini.Core.WinForms.Controls.GMemoEdit _txtOut;
		private Gemini.Core.WinForms.Controls.GLabel _lblPlik;
		private Gemini.Core.WinForms.Controls.GTextBox _txtFile;

		#endregion
	}
}
