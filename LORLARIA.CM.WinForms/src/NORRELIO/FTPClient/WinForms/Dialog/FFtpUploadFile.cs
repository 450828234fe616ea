/*
 * Lets the user choose a local file, either by typing its path or through a file picker, and
 * uploads it with an FtpTransfer built from FTPServerSettings. Before the send, an optional
 * OnCheckFile handler can reject the file or name the target on the server. The transfer's four
 * events then drive the form: OnStart locks the inputs and sizes the progress bar, OnProgress
 * moves the bar, and OnEnd or OnError unlock the inputs, detach the handlers and clear _transfer.
 * _transfer is the state these handlers share, and it tells the Anuluj button whether to stop a
 * transfer or close the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using Gemini.Lib.FTP;
namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog
{
    /// <summary>
    /// Dialog that uploads one local file to the FTP server from FTPServerSettings, after an
    /// optional OnCheckFile validation.
    /// </summary>
    public class FFtpUploadFile : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Delegat uzywany przy sprawdzaniu wskazanego pliku (dla tego samego pliku moga zajśc inne optekacje - np. renowiwanie),
        /// </summary>
        /// <param name="FileName">nazwa pliku do sprawdzenia (pełna ścieżka</param>
        /// <param name="DestioantionFileName">nawa pliku docelowego na serwerze</param>
        /// <param name="ValidationMessage">komunikat walidacji</param>
        /// <returns>true - walidacja poprawna, false - bład walidacji</returns>
        public delegate bool CheckFileEventHandler(string FileName, out string DestioantionFileName, out string ValidationMessage);
        /// <summary>
        /// Default picker filter that shows every file; OpenFileDialogFilter replaces it, and it is
        /// applied each time the picker opens.
        /// </summary>
        private string _filter = "All files|*.*";

        /// <summary>
        /// Zdarzenie sprawdzania wskazanego pliku przed wysłaniem
        /// </summary>
        public event CheckFileEventHandler OnCheckFile;

        /// <summary>
        /// Holds the running transfer so its event handlers can detach from it and Anuluj can stop
        /// it.
        /// </summary>
        private FtpTransfer _transfer = null;

        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GPictureBox _pboxFTP;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GTextBox _txtPlik;
        private Gemini.Core.WinForms.Controls.GLabel _lblWybierzPlik;
        private Gemini.Core.WinForms.Controls.GButton _btnWybierz;
        private System.Windows.Forms.ProgressBar _pbar;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GButton _btnWyslij;
        private Gemini.Core.WinForms.Controls.GButton _btnAnuluj;
        private Gemini.Core.WinForms.Controls.GMemoEdit _txtOut;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FFtpUploadFile()
            : base()
        {
            InitializeComponent();
            ShowCloseButton = false;
        }

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);
            // The red error box stays hidden until a validation or transfer error fills it.
            _txtOut.Visible = false;
        }
        #region Własności
        /// <summary>
        /// Ustawienia serwera ftp
        /// </summary>
        public FtpServerSettings FTPServerSettings
        {
            get { return _ftpServerSettings; }
            set { _ftpServerSettings = value; }
        }
        /// <summary>
        /// Null until the caller sets it; every send passes it unchanged to a new FtpTransfer.
        /// </summary>
        private FtpServerSettings _ftpServerSettings = null;

        /// <summary>
        /// filter dla OpenFileDialog aby nie wszystkie dokumenty byyły widoczne do wyboru
        /// </summary>
        public string OpenFileDialogFilter
        {
            set { _filter = value; }
            get { return _filter; }
        }

        #endregion
        #region Metody

        private void _btnWybierz_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            try
            {
                // An invalid filter string makes the Filter setter throw ArgumentException; the
                // picker then falls back to showing all files.
                ofd.Filter = _filter;
            }
            catch
            {
                ofd.Filter = "*.*|*.*";
            }        
            // These checks apply only to names chosen in the picker; a path typed straight into
            // _txtPlik is not checked here.
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.Multiselect = false;
            // Cancelling the picker leaves the current path text as it was.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                _txtPlik.Text = ofd.FileName;
            }
        }

        private void _txtPlik_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the path box opens the same picker as the "..." button.
            _btnWybierz_Click(sender, new EventArgs());
        }

        private void _btnWyslij_Click(object sender, EventArgs e)
        {
            // Target name on the server, filled only by an OnCheckFile handler.
            string wystFileName = null;
            if (OnCheckFile != null)
            {
                string validMsg = null;
                // The check may reject the file or set the target name; with no handler the target
                // name stays null and goes to Upload as such.
                if (OnCheckFile(_txtPlik.Text, out wystFileName, out validMsg)==false)
                {
                    _txtOut.Text = validMsg;
                    _txtOut.Visible = true;
                    return;
                }
            }
            
            // Clears a message left by an earlier rejection or error before the new attempt.
            _txtOut.Visible = false;
            // A new transfer is made for each send; OnEnd and OnError detach all four handlers so
            // a finished transfer keeps no reference to this form.
            _transfer = new FtpTransfer(_ftpServerSettings);
            _transfer.OnEnd += new FileEventHandler(_transfer_OnEnd);
            _transfer.OnError += new FileErrorEventHandler(_transfer_OnError);
            _transfer.OnProgress += new FileEventHandler(_transfer_OnProgress);
            _transfer.OnStart += new FileEventHandler(_transfer_OnStart);
            // Receives the path text exactly as entered, so an empty or mistyped path is passed on
            // unless OnCheckFile rejects it.
            _transfer.Upload(_txtPlik.Text, wystFileName);
        }

        private void _transfer_OnStart(FileEventArgs Args)
        {
            // Path and picker are locked while sending; Anuluj stays enabled so the transfer can
            // be stopped.
            _btnWyslij.Enabled = false;
            _btnAnuluj.Enabled = true;
            _btnWybierz.Enabled = false;
            _txtPlik.Enabled = false;
            _pbar.Minimum = 0;
            // The bar range is in the same unit as Position reported by OnProgress.
            _pbar.Maximum = (int)Args.Length;
            _pbar.Value = 0;
            // Pumps pending messages so the changed buttons and the bar repaint.
            Application.DoEvents();
        }

        private void _transfer_OnProgress(FileEventArgs Args)
        {
            // Example: with Maximum set to 1000000 by OnStart, a Position of 250000 fills a
            // quarter of the bar.
            _pbar.Value = (int)Args.Position;
            Application.DoEvents();
        }

        private void _transfer_OnEnd(FileEventArgs Args)
        {
            // Resets the bar and re-enables every input that OnStart locked.
            _pbar.Value = 0;
            _btnWyslij.Enabled = true;
            _btnAnuluj.Enabled = true;
            _btnWybierz.Enabled = true;
            _txtPlik.Enabled = true;
            // Removal works with a new delegate because delegates compare equal when they have the
            // same target and method.
            _transfer.OnEnd -= new FileEventHandler(_transfer_OnEnd);
            _transfer.OnError -= new FileErrorEventHandler(_transfer_OnError);
            _transfer.OnProgress -= new FileEventHandler(_transfer_OnProgress);
            _transfer.OnStart -= new FileEventHandler(_transfer_OnStart);
            Application.DoEvents();
            _transfer = null;
            // A completed upload closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void _transfer_OnError(Exception Except)
        {
            _pbar.Value = 0;
            _txtOut.Visible = true;
            // The exception text is shown in the red box that Initialize hid.
            _txtOut.Text = Except.Message;
            _btnWyslij.Enabled = true;
            _btnAnuluj.Enabled = true;
            _btnWybierz.Enabled = true;
            _txtPlik.Enabled = true;
            _transfer.OnEnd -= new FileEventHandler(_transfer_OnEnd);
            _transfer.OnError -= new FileErrorEventHandler(_transfer_OnError);
            _transfer.OnProgress -= new FileEventHandler(_transfer_OnProgress);
            _transfer.OnStart -= new FileEventHandler(_transfer_OnStart);
            // After an error the dialog stays open with the message shown, so the user can pick
            // another file or retry.
            _transfer = null;
            Application.DoEvents();
        }

        private void _btnAnuluj_Click(object sender, EventArgs e)
        {
            // _transfer is non-null only from a send until OnEnd or OnError, so Anuluj either
            // stops a transfer or closes the dialog.
            if (_transfer != null)
            {
                // Disabled until the transfer reports its end or error, so Stop is not requested
                // twice.
                _btnAnuluj.Enabled = false;
                // The Anuluj button is enabled again by the OnEnd or OnError handler.
                _transfer.Stop();
                // Anuluj carries DialogResult.Cancel, so a click would close the dialog; setting
                // None keeps it open while the running transfer stops.
                DialogResult = DialogResult.None;
            }
            else
            {
                // With no transfer running, Cancel closes the modal dialog.
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region Kod projektanta

        protected override void Dispose(bool disposing)
        {
            // components owns the controls that were constructed with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the picture box on the left and a five-row table on the right: the label, the
        /// path box with its "..." button, the progress bar, the Wyślij/Anuluj row and the error
        /// box. AcceptButton makes Enter send. CancelButton makes Esc click Anuluj, so Esc also
        /// goes through _btnAnuluj_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pbar = new System.Windows.Forms.ProgressBar();
            this._txtPlik = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._lblWybierzPlik = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._btnWybierz = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._btnWyslij = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._txtOut = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._pboxFTP = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtPlik.Properties)).BeginInit();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pboxFTP)).BeginInit();
            this.SuspendLayout();
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.gTableLayoutPanel1.Controls.Add(this._pbar, 0, 2);
            this.gTableLayoutPanel1.Controls.Add(this._txtPlik, 0, 1);
            this.gTableLayoutPanel1.Controls.Add(this._lblWybierzPlik, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this._btnWybierz, 1, 1);
            this.gTableLayoutPanel1.Controls.Add(this.gTableLayoutPanel2, 0, 3);
            this.gTableLayoutPanel1.Controls.Add(this._txtOut, 0, 4);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(96, 0);
            this.gTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 5;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(339, 168);
            this.gTableLayoutPanel1.TabIndex = 2;
            // 
            // _pbar
            // 
            this.gTableLayoutPanel1.SetColumnSpan(this._pbar, 2);
            this._pbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._pbar.Location = new System.Drawing.Point(2, 58);
            this._pbar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._pbar.Name = "_pbar";
            this._pbar.Size = new System.Drawing.Size(335, 12);
            this._pbar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this._pbar.TabIndex = 4;
            // 
            // _txtPlik
            // 
            this._txtPlik.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtPlik.EditValue = "";
            this._txtPlik.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._txtPlik.Integer = null;
            this._txtPlik.Location = new System.Drawing.Point(2, 33);
            this._txtPlik.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._txtPlik.Name = "_txtPlik";
            this._txtPlik.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtPlik.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtPlik.Properties.Appearance.Options.UseBackColor = true;
            this._txtPlik.Properties.Appearance.Options.UseFont = true;
            this._txtPlik.Properties.Appearance.Options.UseForeColor = true;
            this._txtPlik.Size = new System.Drawing.Size(307, 20);
            this._txtPlik.TabIndex = 0;
            this._txtPlik.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._txtPlik_MouseDoubleClick);
            // 
            // _lblWybierzPlik
            // 
            this._lblWybierzPlik.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gTableLayoutPanel1.SetColumnSpan(this._lblWybierzPlik, 2);
            this._lblWybierzPlik.Location = new System.Drawing.Point(2, 8);
            this._lblWybierzPlik.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._lblWybierzPlik.Name = "_lblWybierzPlik";
            this._lblWybierzPlik.Size = new System.Drawing.Size(61, 13);
            this._lblWybierzPlik.TabIndex = 1;
            this._lblWybierzPlik.Text = "Wybierz plik:";
            // 
            // _btnWybierz
            // 
            this._btnWybierz.Location = new System.Drawing.Point(313, 33);
            this._btnWybierz.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._btnWybierz.Name = "_btnWybierz";
            this._btnWybierz.Size = new System.Drawing.Size(20, 19);
            this._btnWybierz.TabIndex = 1;
            this._btnWybierz.Text = "...";
            this._btnWybierz.Click += new System.EventHandler(this._btnWybierz_Click);
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel1.SetColumnSpan(this.gTableLayoutPanel2, 2);
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Controls.Add(this._btnWyslij, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._btnAnuluj, 1, 0);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 76);
            this.gTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 1;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(335, 45);
            this.gTableLayoutPanel2.TabIndex = 5;
            // 
            // _btnWyslij
            // 
            this._btnWyslij.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnWyslij.Location = new System.Drawing.Point(90, 8);
            this._btnWyslij.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._btnWyslij.Name = "_btnWyslij";
            this._btnWyslij.Size = new System.Drawing.Size(75, 28);
            this._btnWyslij.TabIndex = 0;
            this._btnWyslij.Text = "Wyślij";
            this._btnWyslij.Click += new System.EventHandler(this._btnWyslij_Click);
            // 
            // _btnAnuluj
            // 
            this._btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnAnuluj.Location = new System.Drawing.Point(169, 8);
            this._btnAnuluj.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._btnAnuluj.Size = new System.Drawing.Size(75, 28);
            this._btnAnuluj.TabIndex = 1;
            this._btnAnuluj.Text = "Anuluj";
            this._btnAnuluj.Click += new System.EventHandler(this._btnAnuluj_Click);
            // 
            // _txtOut
            // 
            this.gTableLayoutPanel1.SetColumnSpan(this._txtOut, 2);
            this._txtOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtOut.Location = new System.Drawing.Point(2, 127);
            this._txtOut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._txtOut.Name = "_txtOut";
            this._txtOut.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtOut.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this._txtOut.Properties.Appearance.Options.UseBackColor = true;
            this._txtOut.Properties.Appearance.Options.UseFont = true;
            this._txtOut.Properties.Appearance.Options.UseForeColor = true;
            this._txtOut.Size = new System.Drawing.Size(335, 38);
            this._txtOut.TabIndex = 6;
            // 
            // _pboxFTP
            // 
            this._pboxFTP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pboxFTP.Dock = System.Windows.Forms.DockStyle.Left;
            this._pboxFTP.Image = global::LORLARIA.CM.Properties.Resources.ftp_sofware_up_128_hot;
            this._pboxFTP.Location = new System.Drawing.Point(0, 0);
            this._pboxFTP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._pboxFTP.Name = "_pboxFTP";
            this._pboxFTP.Size = new System.Drawing.Size(96, 168);
            this._pboxFTP.TabIndex = 1;
            this._pboxFTP.TabStop = false;
            // 
            // FFtpUploadFile
            // 
            this.AcceptButton = this._btnWyslij;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnAnuluj;
            this.ClientSize = new System.Drawing.Size(435, 168);
            this.Controls.Add(this.gTableLayoutPanel1);
            this.Controls.Add(this._pboxFTP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFtpUploadFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ftp - wysyłanie pliku";
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtPlik.Properties)).EndInit();
            this.gTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pboxFTP)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
