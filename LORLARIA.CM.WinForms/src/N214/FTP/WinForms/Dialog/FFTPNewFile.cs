/*
 * Takes a local file, an optional title and an FTP server, creates a file record and uploads the
 * file under the record's server name. Initialize must run before the form is shown, because it
 * builds the business-logic object, loads the server list and links the file picker to the OK
 * button. Upload creates the record and then starts an FTPTransfer, whose start, progress, end and
 * error events drive the progress bar and the dialog result. The _transfer field is the shared
 * state: while it is set, Upload will not start again and Cancel stops the transfer instead of
 * closing; RemoveEvents clears it again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.CM.N214.FTP.BL;
using LORLARIA.FM.N000.Base.WinForms;
using Gemini.Lib.FTP;
using System.IO;
using DevExpress.XtraEditors;
using LORLARIA.CM.Properties;

namespace LORLARIA.CM.N214.FTP.WinForms.Dialog
{
    /// <summary>
    /// Dialog that uploads one local file to a chosen FTP server and keeps the matching file record
    /// only when the upload succeeds.
    /// </summary>
    public class FFTPNewFile : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {

        #region Events region
        /// <summary>
        /// Set once by OnActivated and never cleared.
        /// </summary>
        private bool _activated = false;

        #region Variables region
        /// <summary>
        /// Created in Initialize; Upload, Transfer_OnError and ButtonAnuluj_Click all use it, so
        /// none of them can run before Initialize.
        /// </summary>
        private global::LORLARIA.CM.N214.FTP.BL.FTP _blFTP;
        /// <summary>
        /// Holds the record made in Upload; Transfer_OnError deletes it and sets this back to null.
        /// </summary>
        private FTPFile _FTPFile = null;
        private List<FTPServer> _listFTPServer;

        /// <summary>
        /// Non-null from the moment Upload builds a transfer until RemoveEvents runs on end or
        /// error.
        /// </summary>
        private FTPTransfer _transfer;
        #endregion

        #region Form events region
        /// <summary>
        /// Builds the controls only; the caller must still call Initialize.
        /// </summary>
        public FFTPNewFile()
        {
            this.InitializeComponent();
            this.ShowCloseButton = false;
        }

        /// <summary>
        /// Null until Upload has created a record.
        /// </summary>
        public FTPFile NewFTPFile
        {
            get
            {
                return _FTPFile;
            }
        }
        #endregion

        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            // OK stays disabled until an existing file is chosen.
            this._gButtonOK.Enabled = false;

            //załaduj listę dostępnych serwerów FTP
            _blFTP = new global::LORLARIA.CM.N214.FTP.BL.FTP(Environment);
            // With an empty list the combo box is left unbound and nothing is preselected.
            _listFTPServer = _blFTP.Server.Restore();


            // For example, one server is bound and preselected with its picker hidden, while three
            // servers are bound with the picker shown.
            if (_listFTPServer.Count > 0)
            {
                _gComboBoxFTPServer.SetDataSource(_listFTPServer, new string[] { "ID", "Name" });

                // The first server is preselected. The picker is shown only when there is more
                // than one server to choose from.
                _gComboBoxFTPServer.ItemIndex = 0;
                if (_listFTPServer.Count > 1)
                {
                    this._gLabelFTPServer.Visible = true;
                    this._gComboBoxFTPServer.Visible = true;
                }
                else
                {
                    this._gLabelFTPServer.Visible = false;
                    this._gComboBoxFTPServer.Visible = false;
                }
            }

            // Each change of the chosen file re-evaluates whether OK is enabled.
            this._gButtonEditFile.OnFileChanged += new Gemini.Core.WinForms.Controls.GButtonEditFile.FileChangedEventHandler(this.ButtonEditFile_OnFileChanged);
        }

        /// <summary>
        /// Write-only pass-through to the file picker; set it before the dialog is shown so the
        /// picker uses it.
        /// </summary>
        public string FileFilter
        {
            set
            {
                this._gButtonEditFile.FileFilter = value;
            }
        }

        /// <summary>
        /// Enables OK only while the picker reports that the chosen file exists.
        /// </summary>
        private void ButtonEditFile_OnFileChanged()
        {
            if (_gButtonEditFile.IsFileExist)
            {
                this._gButtonOK.Enabled = true;
            }
            else
            {
                this._gButtonOK.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Runs the upload attempt once, on the first activation only. Later activations, such as
        /// returning focus from a message box, must not start another transfer.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_activated)
                return;
            _activated = true;
            Upload();
        }

        /// <summary>
        /// Starts the upload only when no transfer is running and a server is selected. It does
        /// nothing when the path in the file box does not name an existing file.
        /// </summary>
        private void Upload()
        {
            // The first check stops a second transfer from starting while one is running.
            if (this._transfer != null || this._gComboBoxFTPServer.GetSelectedObjectValue() == null)
                return;

            // The same path text is used for the existence check, the record and the upload.
            if (File.Exists(this._gButtonEditFile.Text))
            {
                Application.DoEvents();

                // An empty title box selects the Create overload without a title; otherwise the
                // box's text is passed as the title.
                if (this._gTextBoxTitle.IsNullOrEmpty)
                    this._FTPFile = this._blFTP.File.Create(this._gButtonEditFile.Text, (FTPServer)this._gComboBoxFTPServer.GetSelectedObjectValue());
                else
                    this._FTPFile = this._blFTP.File.Create(this._gButtonEditFile.Text, (FTPServer)this._gComboBoxFTPServer.GetSelectedObjectValue(), this._gTextBoxTitle.Text);

                // The record is created first so that its ServerName can serve as the target name
                // on the server.
                _transfer = new FTPTransfer((FTPServer)this._gComboBoxFTPServer.GetSelectedObjectValue());

                //eventy danego obiektu       
                _transfer.OnEnd += new FileEventHandler(this.Transfer_OnEnd);
                // All four handlers are attached before Upload is called, so OnStart and the first
                // progress report are not missed.
                _transfer.OnError += new FileErrorEventHandler(this.Transfer_OnError);
                _transfer.OnProgress += new FileEventHandler(this.Transfer_OnProgress);
                _transfer.OnStart += new FileEventHandler(this.Transfer_OnStart);
                // The local path is the source, and the new record's ServerName is the name on the
                // server.
                _transfer.Upload(this._gButtonEditFile.Text, this._FTPFile.ServerName);
            }
        }

        private void Transfer_OnStart(FileEventArgs Args)
        {
            _btnAnuluj.Enabled = true;

            _pbar.Minimum = 0;
            // For example, a file of 2,048 bytes gives Maximum 2048, so a reported Position of
            // 1,024 fills half the bar.
            _pbar.Maximum = (int)Args.Length;
            _pbar.Value = 0;

            // Lets the progress bar repaint and the Cancel button respond while the upload is
            // running.
            Application.DoEvents();
        }

        private void Transfer_OnProgress(FileEventArgs Args)
        {
            // Position is in the same units as the Length used for Maximum in Transfer_OnStart.
            _pbar.Value = (int)Args.Position;
            Application.DoEvents();
        }

        private void Transfer_OnEnd(FileEventArgs Args)
        {
            // The bar is reset before the handlers are detached and _transfer is cleared.
            _pbar.Value = 0;
            _btnAnuluj.Enabled = true;
            RemoveEvents();
            Application.DoEvents();

            // Setting OK closes the modal dialog; the caller then reads NewFTPFile.
            this.DialogResult = DialogResult.OK;
        }

        private void Transfer_OnError(Exception Except)
        {
            _pbar.Value = 0;
            // The error is shown first; the rest of the cleanup runs after the message box is
            // closed.
            MsgBox.Error(this.Environment, Except);
            _btnAnuluj.Enabled = true;
            RemoveEvents();
            Application.DoEvents();

            // None keeps the dialog open after a failed upload. The record created for it is
            // deleted, so NewFTPFile returns null.
            this.DialogResult = DialogResult.None;

            // The check skips the delete when no record exists.
            if (this._FTPFile != null)
            {
                this._blFTP.File.Remove(this._FTPFile);
                this._FTPFile = null;
            }
        }

        /// <summary>
        /// Also raised by the Esc key, because this button is the form's CancelButton.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (this._transfer != null)
            {
                this._btnAnuluj.Enabled = false;
                // Stop is asked of the running transfer; its record is then removed here.
                this._transfer.Stop();
                // The button's DialogResult of Cancel is assigned before this handler runs.
                // Resetting it to None keeps the dialog open while the running transfer is stopped
                // and its file record removed.
                this.DialogResult = DialogResult.None;

                if (this._FTPFile != null)
                {
                    this._blFTP.File.Remove(this._FTPFile);
                }
            }
            else
            {
                // With no transfer running, Cancel closes the dialog.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Needs a non-null _transfer; it is called from Transfer_OnEnd and Transfer_OnError. Fresh
        /// delegates still detach the handlers, because delegate equality compares target and
        /// method.
        /// </summary>
        private void RemoveEvents()
        {
            _transfer.OnEnd -= new FileEventHandler(this.Transfer_OnEnd);
            _transfer.OnError -= new FileErrorEventHandler(this.Transfer_OnError);
            _transfer.OnProgress -= new FileEventHandler(this.Transfer_OnProgress);
            _transfer.OnStart -= new FileEventHandler(this.Transfer_OnStart);
            // Clearing the field marks that no upload is in progress, so Upload may run again and
            // Cancel closes the dialog.
            _transfer = null;
        }

        /// <summary>
        /// The designer gives this button DialogResult Cancel, which is assigned before Click is
        /// raised; if Upload returns without starting a transfer, that Cancel result stays and the
        /// modal dialog closes.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.Upload();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called with disposing true, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three columns hold the image (130 px), the labels (110 px) and the inputs (the rest).
        /// Five rows hold file, title, server, a 25 px progress row and the buttons. The picture
        /// spans all five rows, and the file box is read-only, so its path comes from its button.
        /// </summary>
        private void InitializeComponent()
        {
            this._tlpFtp = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gButtonEditFile = new Gemini.Core.WinForms.Controls.GButtonEditFile();
            this._lblPlik = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelFTPServer = new Gemini.Core.WinForms.Controls.GLabel();
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._gTableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton();
            this._gComboBoxFTPServer = new Gemini.Core.WinForms.Controls.GComboBox();
            this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox();
            this._pbar = new Gemini.Core.WinForms.Controls.GProgressBar();
            this._tlpFtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            this._gTableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxFTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpFtp
            // 
            this._tlpFtp.ColumnCount = 3;
            this._tlpFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._tlpFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this._tlpFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpFtp.Controls.Add(this._gPictureBox, 0, 0);
            this._tlpFtp.Controls.Add(this._gTableLayoutPanelButtons, 2, 4);
            this._tlpFtp.Controls.Add(this._pbar, 2, 3);
            this._tlpFtp.Controls.Add(this._lblPlik, 1, 0);
            this._tlpFtp.Controls.Add(this._gButtonEditFile, 2, 0);
            this._tlpFtp.Controls.Add(this._gLabelTitle, 1, 1);
            this._tlpFtp.Controls.Add(this._gTextBoxTitle, 2, 1);
            this._tlpFtp.Controls.Add(this._gLabelFTPServer, 1, 2);
            this._tlpFtp.Controls.Add(this._gComboBoxFTPServer, 2, 2);
            this._tlpFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpFtp.Location = new System.Drawing.Point(0, 0);
            this._tlpFtp.Name = "_tlpFtp";
            this._tlpFtp.RowCount = 5;
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tlpFtp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpFtp.Size = new System.Drawing.Size(620, 146);
            this._tlpFtp.TabIndex = 3;
            // 
            // _gButtonEditFile
            // 
            this._gButtonEditFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditFile.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditFile.EditValue = "";
            this._gButtonEditFile.Location = new System.Drawing.Point(243, 3);
            this._gButtonEditFile.Name = "_gButtonEditFile";
            this._gButtonEditFile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditFile.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditFile.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditFile.Properties.Appearance.Options.UseFont = true;
            this._gButtonEditFile.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditFile.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gButtonEditFile.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gButtonEditFile.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gButtonEditFile.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gButtonEditFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditFile.Properties.ReadOnly = true;
            this._gButtonEditFile.Size = new System.Drawing.Size(374, 20);
            this._gButtonEditFile.TabIndex = 7;
            // 
            // _lblPlik
            // 
            this._lblPlik.AllowHtmlString = true;
            this._lblPlik.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblPlik.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblPlik.Location = new System.Drawing.Point(176, 6);
            this._lblPlik.Name = "_lblPlik";
            this._lblPlik.Size = new System.Drawing.Size(61, 13);
            this._lblPlik.TabIndex = 1;
            this._lblPlik.Text = "Wybierz plik:";
            // 
            // _gLabelFTPServer
            // 
            this._gLabelFTPServer.AllowHtmlString = true;
            this._gLabelFTPServer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServer.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFTPServer.Location = new System.Drawing.Point(178, 58);
            this._gLabelFTPServer.Name = "_gLabelFTPServer";
            this._gLabelFTPServer.Size = new System.Drawing.Size(59, 13);
            this._gLabelFTPServer.TabIndex = 9;
            this._gLabelFTPServer.Text = "Serwer FTP:";
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = Resources.files_down_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._tlpFtp.SetRowSpan(this._gPictureBox, 5);
            this._gPictureBox.Size = new System.Drawing.Size(124, 140);
            this._gPictureBox.TabIndex = 10;
            this._gPictureBox.TabStop = false;
            // 
            // _gTableLayoutPanelButtons
            // 
            this._gTableLayoutPanelButtons.ColumnCount = 2;
            this._gTableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButtons.Controls.Add(this._btnAnuluj, 1, 0);
            this._gTableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButtons.Location = new System.Drawing.Point(243, 106);
            this._gTableLayoutPanelButtons.Name = "_gTableLayoutPanelButtons";
            this._gTableLayoutPanelButtons.RowCount = 1;
            this._gTableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.Size = new System.Drawing.Size(374, 37);
            this._gTableLayoutPanelButtons.TabIndex = 11;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._gButtonOK.Location = new System.Drawing.Point(84, 3);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(100, 30);
            this._gButtonOK.TabIndex = 9;
            this._gButtonOK.Text = "Zapisz";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _btnAnuluj
            // 
            this._btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnAnuluj.Location = new System.Drawing.Point(190, 3);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._btnAnuluj.Size = new System.Drawing.Size(100, 30);
            this._btnAnuluj.TabIndex = 8;
            this._btnAnuluj.Text = "Anuluj";
            this._btnAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // _gComboBoxFTPServer
            // 
            this._gComboBoxFTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxFTPServer.Location = new System.Drawing.Point(243, 55);
            this._gComboBoxFTPServer.Name = "_gComboBoxFTPServer";
            this._gComboBoxFTPServer.Properties.NullText = "";
            this._gComboBoxFTPServer.SelectedItem = null;
            this._gComboBoxFTPServer.Size = new System.Drawing.Size(374, 20);
            this._gComboBoxFTPServer.TabIndex = 13;
            // 
            // _gLabelTitle
            // 
            this._gLabelTitle.AllowHtmlString = true;
            this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTitle.Location = new System.Drawing.Point(184, 32);
            this._gLabelTitle.Name = "_gLabelTitle";
            this._gLabelTitle.Size = new System.Drawing.Size(53, 13);
            this._gLabelTitle.TabIndex = 14;
            this._gLabelTitle.Text = "Tytuł pliku:";
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(243, 29);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(374, 20);
            this._gTextBoxTitle.TabIndex = 15;
            // 
            // _pbar
            // 
            this._pbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pbar.Location = new System.Drawing.Point(243, 81);
            this._pbar.Maximum = 100;
            this._pbar.Minimum = 0;
            this._pbar.Name = "_pbar";
            this._pbar.Properties.PercentView = false;
            this._pbar.Properties.Step = 1;
            this._pbar.Size = new System.Drawing.Size(374, 19);
            this._pbar.TabIndex = 16;
            this._pbar.Value = 0;
            // 
            // FFTPNewFile
            // 
            this.Appearance.Options.UseFont = true;
            this.CancelButton = this._btnAnuluj;
            this.ClientSize = new System.Drawing.Size(620, 146);
            this.Controls.Add(this._tlpFtp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFTPNewFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapisywanie pliku na serwer FTP";
            this._tlpFtp.ResumeLayout(false);
            this._tlpFtp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            this._gTableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxFTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpFtp;
        private Gemini.Core.WinForms.Controls.GLabel _lblPlik;
        private Gemini.Core.WinForms.Controls.GButtonEditFile _gButtonEditFile;
        /// <summary>
        /// The form's CancelButton, so Esc reaches ButtonAnuluj_Click.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GButton _btnAnuluj;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServer;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButtons;
        /// <summary>
        /// Its designer DialogResult is Cancel, not OK.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxFTPServer;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTitle;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        /// <summary>
        /// Its range is reset from the file length in Transfer_OnStart.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GProgressBar _pbar;
    }
}
