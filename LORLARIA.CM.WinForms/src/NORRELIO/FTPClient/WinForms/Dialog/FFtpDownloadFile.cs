/*
 * Downloads one file over FTP inside a modal dialog and shows the progress. The first time the
 * form is activated, it builds a transfer from FTPServerSettings and copies DestinationFileName to
 * LocalFileName, so callers set these properties before showing the form. The transfer's start,
 * progress, end and error events drive the progress bar, the red error box and DialogResult. While
 * a transfer is running, Cancel only stops it and keeps the form open; once no transfer is active,
 * Cancel closes the dialog.
 */
using System;
using System.Windows.Forms;

using Gemini.Lib.FTP;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog
{
    public partial class FFtpDownloadFile : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// OnActivated fires each time the form regains focus, so this flag makes sure the download
        /// starts only on the first activation.
        /// </summary>
        private bool _activated = false;

        private string _destinationFileName;
        private string _localFileName;
        private LORLARIA.CM.NORRELIO.FTPClient.BL.FtpServerSettings _ftpServerSettings;
        private LORLARIA.CM.NORRELIO.FTPClient.BL.FtpTransfer _transfer;
        /// <summary>
        /// Divisor that maps byte counts into the ProgressBar's int range; a value of 1 means no
        /// scaling.
        /// </summary>
        private long _pbarScale = 1;

        public FFtpDownloadFile()
        {
            InitializeComponent();
            this.ShowCloseButton = false;
        }

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn,
                                        Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);
            // The error box stays hidden until OnError puts a message in it.
            _txtOut.Visible = false;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_activated)
                return;
            _activated = true;
            this.Download();
        }

        public string DestinationFileName
        {
            get { return _destinationFileName; }
            set
            {
                _destinationFileName = value;
                // Shows the remote name in the read-only box above the progress bar.
                _txtFile.Text = _destinationFileName;
            }
        }

        public string LocalFileName
        {
            get { return _localFileName; }
            set { _localFileName = value; }
        }

        public LORLARIA.CM.NORRELIO.FTPClient.BL.FtpServerSettings FTPServerSettings
        {
            get { return _ftpServerSettings; }
            set { _ftpServerSettings = value; }
        }

        private void Download()
        {
            // A non-null transfer means a download is already running, so a second one is not
            // started.
            if (_transfer != null)                    // Transfer w toku
                return;
            Application.DoEvents();                   // Odtwórz okno
            _txtOut.Visible = false;                  // Ukryj pole wyjściowe
            _transfer = new LORLARIA.CM.NORRELIO.FTPClient.BL.FtpTransfer(_ftpServerSettings); // Stwórz obiekt transferu
            _transfer.OnEnd += new FileEventHandler(_transfer_OnEnd); // Podłącz do zdarzeń
            _transfer.OnError += new FileErrorEventHandler(_transfer_OnError);
            _transfer.OnProgress += new FileEventHandler(_transfer_OnProgress);
            _transfer.OnStart += new FileEventHandler(_transfer_OnStart);
            _transfer.Download(_destinationFileName,_localFileName);
        }

        // Transfer rozpoczęty
        private void _transfer_OnStart(FileEventArgs Args)
        {
            _btnAnuluj.Enabled = true;                // Włącz przycisk
            _pbar.Minimum = 0;                        // Ustaw zakres
            // Example: a 3,000,000,000-byte file gives 3,000,000,000 / 2,147,483,647 = 1, plus 1 =
            // scale 2, so Maximum becomes 1,500,000,000. Any length below int.MaxValue, including
            // 0, gives scale 1.
            _pbarScale = Args.Length / int.MaxValue + 1;
            _pbar.Maximum = (int)(Args.Length / _pbarScale);
            _pbar.Value = 0;
            Application.DoEvents();                   // Odświerz okno
        }

        // Transfer trwa
        private void _transfer_OnProgress(FileEventArgs Args)
        {
            // Position is divided by the same scale as Length, so Value stays within
            // Minimum..Maximum.
            _pbar.Value = (int)(Args.Position / _pbarScale);
            Application.DoEvents();
        }

        // Transfer zakończony
        private void _transfer_OnEnd(FileEventArgs Args)
        {
            _pbar.Value = 0;                          // Zeruj pasek
            _btnAnuluj.Enabled = true;                // Włącz przycisk
            _transfer.OnEnd -= new FileEventHandler(_transfer_OnEnd); // Odłącz od zdarzeń
            _transfer.OnError -= new FileErrorEventHandler(_transfer_OnError);
            _transfer.OnProgress -= new FileEventHandler(_transfer_OnProgress);
            _transfer.OnStart -= new FileEventHandler(_transfer_OnStart);
            Application.DoEvents();
            // With the transfer cleared, Cancel closes the form and Download could start again.
            _transfer = null;
            // Setting a result closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        // Błąd podczas pobierania pliku
        private void _transfer_OnError(Exception Except)
        {
            _pbar.Value = 0;
            _txtOut.Visible = true;
            _txtOut.Text = Except.Message;
            _btnAnuluj.Enabled = true;                // Włącz przycisk
            _transfer.OnEnd -= new FileEventHandler(_transfer_OnEnd); // Odłącz od zdarzeń
            _transfer.OnError -= new FileErrorEventHandler(_transfer_OnError);
            _transfer.OnProgress -= new FileEventHandler(_transfer_OnProgress);
            _transfer.OnStart -= new FileEventHandler(_transfer_OnStart);
            _transfer = null;
            Application.DoEvents();
            // None keeps the form open so the error message can be read, and the next Cancel click
            // closes it.
            this.DialogResult = DialogResult.None;
        }

        private void _btnAnuluj_Click(object sender, EventArgs e)
        {
            if (_transfer != null)
            {
                _btnAnuluj.Enabled = false;
                _transfer.Stop();
                // The button's own DialogResult is Cancel, so it is reset to None here to keep the
                // form from closing while the transfer stops.
                this.DialogResult = DialogResult.None;
                return;
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
