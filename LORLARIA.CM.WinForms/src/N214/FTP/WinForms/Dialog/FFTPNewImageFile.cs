/*
 * Runs a dialog that uploads one local image to an FTP server and then reports its web address,
 * pixel size, title and alignment to the caller. Initialize must run first: it creates the
 * business object, loads the server list and shows a server combo only when there are several
 * servers. Upload can start from the OK button or on the form's first activation. It reads the
 * image size, creates the server-side file record and starts an FTPTransfer whose events drive the
 * progress bar. A finished upload closes the dialog with OK, while an error deletes the record and
 * keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.CM.N214.FTP.BL;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.FM.N000.Base.WinForms;
using Gemini.Dictionary;
using Gemini.Lib.FTP;
using MSDN.Html.Editor;

namespace LORLARIA.CM.N214.FTP.WinForms.Dialog
{
    public class FFTPNewImageFile : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        public FFTPNewImageFile()
        {
            InitializeComponent();

            this.ShowCloseButton = false;
        }

        #region Zmienne globalne

        private Boolean _activated = false;

        private BL.FTP _blFTP = null;
        private FTPServer _FTPServer = null;
        private FTPFile _FTPFile = null;
        private List<FTPServer> _listFTPServer = null;
        /// <summary>
        /// Holds the running transfer, and Upload and ButtonAnuluj_Click use its null state as the
        /// busy flag.
        /// </summary>
        private FTPTransfer _transfer = null;
        private Image _image = null;
        /// <summary>
        /// These stay null until Upload reads an image, and they keep their values even if the
        /// transfer later fails.
        /// </summary>
        private Int32? _Width = null;
        private Int32? _Height = null;

        #endregion

        #region Propoerties

        public FTPFile NewFTPFile
        {
            get { return _FTPFile; }
        }

        public String ImageHref
        {
            // This is only meaningful after a successful upload. Before then, or after a failed
            // one, _FTPFile is null.
            get { return String.Format("{0}{1}", _FTPServer.HttpAccess, _FTPFile.ServerName); }
        }

        public ImageAlignOption ImageAligment
        {
            // Left is passed to GetSelectedEnum as the fallback value.
            get { return _gComboBoxImageAligment.GetSelectedEnum<ImageAlignOption>(ImageAlignOption.Left); }

        }

        public Int32? ImageWidth
        {
            get { return _Width; }
        }

        public Int32? ImageHeight
        {
            get { return _Height; }
        }

        public String ImageTitle
        {
            // The text is trimmed, so " Sea " gives "Sea" and a title of only spaces becomes
            // empty; Upload stores this value with the file record.
            get { return _gTextBoxImageTitle.Text.Trim(); }
        }

        #endregion

        #region Metody

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            // OK stays disabled until a file is picked.
            _gButtonOK.Enabled = false;

            // Upload, the error handler and the cancel handler all reach the business layer
            // through this object, so Upload cannot run before Initialize.
            _blFTP = new BL.FTP(Environment);

            _listFTPServer = _blFTP.Server.Restore();

            // When the combo is shown, ButtonFileList_Click and Upload read the chosen server from
            // it again.
            if (_listFTPServer.Count > 1)
            {
                _gComboBoxFTPServer.SetDataSource(_listFTPServer, "ID", "Name");
            }
            else
            {
                this.SetRowHidden(_gTableLayoutPanel, _gComboBoxFTPServer);
            }

            // This needs at least one configured server; an empty list throws
            // ArgumentOutOfRangeException here. With exactly one server its row stays hidden and
            // that server is always used.
            _FTPServer = _listFTPServer[0];
            
            _gComboBoxImageAligment.SetDataSourceEnum<ImageAlignOption>();
            // The default is picked by position, so reordering ImageAlignOption changes it.
            _gComboBoxImageAligment.ItemIndex = 3;

            // From here on, OK's enabled state follows whether the picked file exists.
            _gButtonEditFile.OnFileChanged += new GButtonEditFile.FileChangedEventHandler(ButtonEditFile_OnFileChanged);
        }

        public void HideImageAllign()
        {
            // Only the row is hidden; ImageAligment still reads the combo, which keeps the default
            // set in Initialize.
            this.SetRowHidden(_gTableLayoutPanel, _gLabelImageAligment);
        }

        #endregion

        #region Obsługa zdarzeń

        void ButtonEditFile_OnFileChanged()
        {
            if (_gButtonEditFile.IsFileExist)
                _gButtonOK.Enabled = true;
            else
                _gButtonOK.Enabled = false;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Activated fires each time the form regains focus, so this flag limits the automatic
            // upload to the first activation. If no file is chosen yet, File.Exists fails and
            // nothing starts.
            if (_activated)
                return;
            _activated = true;

            Upload();
        }

        private void Upload()
        {
            // The combo is read again at upload time so that a server change made after picking
            // the file still counts.
            if (_gComboBoxFTPServer.Visible)
                _FTPServer = (FTPServer)_gComboBoxFTPServer.GetSelectedObjectValue();

            // A non-null _transfer means an upload is still running, so a second click does
            // nothing. RemoveEvents clears it to allow a retry.
            if (_transfer != null || _FTPServer == null)
                return;

            if (System.IO.File.Exists(_gButtonEditFile.Text))
            {
                // This lets queued window messages, such as repaints, run before the file is read.
                Application.DoEvents();
                // Image.FromFile keeps the file locked until the image is disposed. The image is
                // read here only for its width and height, then disposed before the same file is
                // uploaded.
                _image = Image.FromFile(_gButtonEditFile.Text);
                if (_image != null)
                {
                    // These are pixel sizes, so an 800×600 image gives an ImageWidth of 800 and an
                    // ImageHeight of 600.
                    _Width = _image.Width;
                    _Height = _image.Height;

                    _image.Dispose();
                    _image = null;
                }

                // The file record is created before the transfer because its ServerName is the
                // upload target. It is removed again on error or cancel.
                _FTPFile = _blFTP.File.Create(_gButtonEditFile.Text, _FTPServer, ImageTitle);

                // A new transfer is built for each upload, and all four handlers are attached
                // before Upload is called so no event is raised without a listener.
                _transfer = new FTPTransfer(_FTPServer);
                _transfer.OnEnd += new FileEventHandler(Transfer_OnEnd);
                _transfer.OnError += new FileErrorEventHandler(Transfer_OnError);
                _transfer.OnProgress += new FileEventHandler(Transfer_OnProgress);
                _transfer.OnStart += new FileEventHandler(Transfer_OnStart);
                _transfer.Upload(_gButtonEditFile.Text, _FTPFile.ServerName);
            }
        }

        void Transfer_OnStart(FileEventArgs Args)
        {
            // Cancel becomes usable once bytes start moving; the click handler then stops the
            // transfer instead of closing.
            _btnAnuluj.Enabled = true;
            // Progress is counted in bytes. Position values in Transfer_OnProgress must stay
            // within this maximum.
            _pbar.Maximum = (Int32)Args.Length;
            Application.DoEvents();
        }

        void Transfer_OnProgress(FileEventArgs Args)
        {
            // For example, Position 51200 with Length 102400 fills half the bar.
            _pbar.Value = (Int32)Args.Position;
            Application.DoEvents();
        }

        void Transfer_OnEnd(FileEventArgs Args)
        {
            // The bar is reset so that it starts empty on a later upload.
            _pbar.Value = 0;

            _btnAnuluj.Enabled = true;

            // This must run before the dialog closes; it detaches the handlers and clears
            // _transfer.
            RemoveEvents();

            Application.DoEvents();

            // OK closes the dialog. The caller then reads NewFTPFile, ImageHref and the size
            // properties.
            this.DialogResult = DialogResult.OK;
        }

        void Transfer_OnError(Exception Except)
        {
            _pbar.Value = 0;

            // The error is shown before the record is deleted, so the user sees why the upload
            // failed.
            MsgBox.Error(base.Environment, Except);

            _btnAnuluj.Enabled = true;

            RemoveEvents();

            Application.DoEvents();

            // None keeps the dialog open so the user can retry or cancel.
            this.DialogResult = DialogResult.None;

            // This deletes the record that Upload created, so NewFTPFile returns null after a
            // failed upload.
            if (_FTPFile != null)
            {
                _blFTP.File.Remove(_FTPFile);
                _FTPFile = null;
            }
        }

        /// <summary>
        /// zamknięte okno
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            // A running transfer is stopped instead of closing the dialog; with nothing running,
            // Cancel simply closes it.
            if (_transfer != null)
            {
                // Disabling the button blocks a second Stop while the first is being handled.
                _btnAnuluj.Enabled = false;
                _transfer.Stop();

                // The button's own Cancel result is set before Click runs. Setting None here
                // overrides it, so the dialog stays open while the stopped upload's record is
                // removed.
                this.DialogResult = DialogResult.None;
                if (_FTPFile != null)
                {
                    // The record Upload created for the stopped transfer is deleted from the
                    // server list.
                    _blFTP.File.Remove(_FTPFile);
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        void RemoveEvents()
        {
            // Removing a freshly built delegate works because delegate equality compares the
            // target and method, not the instance.
            _transfer.OnEnd -= new FileEventHandler(Transfer_OnEnd);
            _transfer.OnError -= new FileErrorEventHandler(Transfer_OnError);
            _transfer.OnProgress -= new FileEventHandler(Transfer_OnProgress);
            _transfer.OnStart -= new FileEventHandler(Transfer_OnStart);
            // Clearing this field lets Upload start another transfer.
            _transfer = null;
        }

        private void ButtonFileList_Click(object sender, EventArgs e)
        {
            // Only one existing file matching the picture filter can be chosen.
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.Multiselect = false;
            dialog.Filter = FileFilters.Picture;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Picking a file does not start the upload; it only fills the path that Upload
                // reads later.
                _gButtonEditFile.Text = dialog.FileName;

                if (_gComboBoxFTPServer.Visible)
                    _FTPServer = (FTPServer)_gComboBoxFTPServer.GetSelectedObjectValue();

                // OK is enabled only when a server is also known; a combo with no selection leaves
                // it off.
                if (_FTPServer != null)
                    _gButtonOK.Enabled = true;
            }
            else
            {
                // A cancelled file dialog keeps the earlier selection. OK is disabled only if no
                // file was ever chosen.
                if (String.IsNullOrEmpty(_gButtonEditFile.Text))
                    _gButtonOK.Enabled = false;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Both OK and the first activation use the same Upload path, so its busy check also
            // blocks a second start from here.
            Upload();
        }

        #endregion

        #region Kod wygenerowany automatycznie
        /// <summary>
        /// This container holds designer components and is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GTableLayoutPanel _gTableLayoutPanel;
        private GLabel _lblPlik;
        private GButtonEditFile _gButtonEditFile;
        private GButton _btnAnuluj;
        private GLabel _gLabelFTPServer;
        private GTableLayoutPanel _gTableLayoutPanelButtons;
        private GButton _gButtonOK;
        private GComboBox _gComboBoxFTPServer;
        private GLabel _gLabelImageTitle;
        private GLabel _gLabelImageAligment;
        private GTextBox _gTextBoxImageTitle;
        private GComboBox _gComboBoxImageAligment;
        private GPictureBox _gPictureBox;
        private GProgressBar _pbar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column table: a picture spanning all rows, a label column and an input
        /// column. Rows 0–3 hold the file, server, title and alignment, row 4 holds the progress
        /// bar and row 5 holds the OK and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gTableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton();
            this._gLabelImageTitle = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelImageAligment = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxImageTitle = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gComboBoxImageAligment = new Gemini.Core.WinForms.Controls.GComboBox();
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._pbar = new Gemini.Core.WinForms.Controls.GProgressBar();
            this._lblPlik = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelFTPServer = new Gemini.Core.WinForms.Controls.GLabel();
            this._gButtonEditFile = new Gemini.Core.WinForms.Controls.GButtonEditFile();
            this._gComboBoxFTPServer = new Gemini.Core.WinForms.Controls.GComboBox();
            this._gTableLayoutPanel.SuspendLayout();
            this._gTableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxImageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxImageAligment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxFTPServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButtons, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gLabelImageTitle, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gLabelImageAligment, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxImageTitle, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxImageAligment, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._pbar, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._lblPlik, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServer, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditFile, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxFTPServer, 2, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 6;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(620, 172);
            this._gTableLayoutPanel.TabIndex = 3;
            // 
            // _gTableLayoutPanelButtons
            // 
            this._gTableLayoutPanelButtons.ColumnCount = 2;
            this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButtons, 2);
            this._gTableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButtons.Controls.Add(this._btnAnuluj, 1, 0);
            this._gTableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButtons.Location = new System.Drawing.Point(133, 132);
            this._gTableLayoutPanelButtons.Name = "_gTableLayoutPanelButtons";
            this._gTableLayoutPanelButtons.RowCount = 1;
            this._gTableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.Size = new System.Drawing.Size(484, 37);
            this._gTableLayoutPanelButtons.TabIndex = 11;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._gButtonOK.Location = new System.Drawing.Point(139, 3);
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
            this._btnAnuluj.Location = new System.Drawing.Point(245, 3);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._btnAnuluj.Size = new System.Drawing.Size(100, 30);
            this._btnAnuluj.TabIndex = 8;
            this._btnAnuluj.Text = "Anuluj";
            this._btnAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // _gLabelImageTitle
            // 
            this._gLabelImageTitle.AllowHtmlString = true;
            this._gLabelImageTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImageTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelImageTitle.Location = new System.Drawing.Point(208, 58);
            this._gLabelImageTitle.Name = "_gLabelImageTitle";
            this._gLabelImageTitle.Size = new System.Drawing.Size(29, 13);
            this._gLabelImageTitle.TabIndex = 14;
            this._gLabelImageTitle.Text = "Tytuł:";
            // 
            // _gLabelImageAligment
            // 
            this._gLabelImageAligment.AllowHtmlString = true;
            this._gLabelImageAligment.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImageAligment.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelImageAligment.Location = new System.Drawing.Point(187, 84);
            this._gLabelImageAligment.Name = "_gLabelImageAligment";
            this._gLabelImageAligment.Size = new System.Drawing.Size(50, 13);
            this._gLabelImageAligment.TabIndex = 15;
            this._gLabelImageAligment.Text = "Położenie:";
            // 
            // _gTextBoxImageTitle
            // 
            this._gTextBoxImageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxImageTitle.EditValue = "";
            this._gTextBoxImageTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.AlphaNumeric;
            this._gTextBoxImageTitle.Integer = null;
            this._gTextBoxImageTitle.Location = new System.Drawing.Point(243, 55);
            this._gTextBoxImageTitle.Long = null;
            this._gTextBoxImageTitle.Name = "_gTextBoxImageTitle";
            this._gTextBoxImageTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxImageTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxImageTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxImageTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxImageTitle.Size = new System.Drawing.Size(374, 20);
            this._gTextBoxImageTitle.TabIndex = 16;
            // 
            // _gComboBoxImageAligment
            // 
            this._gComboBoxImageAligment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxImageAligment.Location = new System.Drawing.Point(243, 81);
            this._gComboBoxImageAligment.Name = "_gComboBoxImageAligment";
            this._gComboBoxImageAligment.Properties.NullText = "";
            this._gComboBoxImageAligment.SelectedItem = null;
            this._gComboBoxImageAligment.Size = new System.Drawing.Size(374, 20);
            this._gComboBoxImageAligment.TabIndex = 17;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.CM.Properties.Resources.photo_album_down_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 6);
            this._gPictureBox.Size = new System.Drawing.Size(124, 166);
            this._gPictureBox.TabIndex = 18;
            this._gPictureBox.TabStop = false;
            // 
            // _pbar
            // 
            this._pbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pbar.Location = new System.Drawing.Point(243, 107);
            this._pbar.Maximum = 100;
            this._pbar.Minimum = 0;
            this._pbar.Name = "_pbar";
            this._pbar.Properties.PercentView = false;
            this._pbar.Properties.Step = 1;
            this._pbar.Size = new System.Drawing.Size(374, 19);
            this._pbar.TabIndex = 19;
            this._pbar.Value = 0;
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
            this._gLabelFTPServer.Location = new System.Drawing.Point(178, 32);
            this._gLabelFTPServer.Name = "_gLabelFTPServer";
            this._gLabelFTPServer.Size = new System.Drawing.Size(59, 13);
            this._gLabelFTPServer.TabIndex = 9;
            this._gLabelFTPServer.Text = "Serwer FTP:";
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
            // _gComboBoxFTPServer
            // 
            this._gComboBoxFTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxFTPServer.Location = new System.Drawing.Point(243, 29);
            this._gComboBoxFTPServer.Name = "_gComboBoxFTPServer";
            this._gComboBoxFTPServer.Properties.NullText = "";
            this._gComboBoxFTPServer.SelectedItem = null;
            this._gComboBoxFTPServer.Size = new System.Drawing.Size(374, 20);
            this._gComboBoxFTPServer.TabIndex = 13;
            // 
            // FFTPNewImageFile
            // 
            this.Appearance.Options.UseFont = true;
            this.CancelButton = this._btnAnuluj;
            this.ClientSize = new System.Drawing.Size(620, 172);
            this.Controls.Add(this._gTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFTPNewImageFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapisywanie pliku graficznego na serwer FTP";
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            this._gTableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxImageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxImageAligment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxFTPServer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
