using System;
using System.ComponentModel;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;

using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.CM.N214.FTP.WinForms.Dialog;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    /// <summary>
    /// Read-only field holding one file kept on an FTP server: its button uploads a new file
    /// through the upload dialog (the image dialog when the field holds an image), the text shows
    /// the file's address, and every change of the file raises OnFileChanged. With a context set,
    /// the file is linked to that record of that client.
    /// </summary>
    public class GFTPControl : GButtonEdit
    {
        public delegate void FileChangedEventHandler();

        #region Fields

        private IEnvironment _environment;
        private IPlugIn _plugin;
        private bool _isImage;
        private LORLARIA.CM.N214.FTP.BL.FTP _blFTP;
        private FTPFile _ftpFile;
        private string _fileFilter = string.Empty;
        private long? _contextClientID;
        private long? _contextObjectID;

        #endregion

        #region Constructors

        public GFTPControl()
        {
            this.InitializeComponent();
        }

        public GFTPControl(IContainer Container)
            : base(Container)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Members

        public event FileChangedEventHandler OnFileChanged;

        /// <summary>
        /// Gives the control the environment and plug-in its dialogs and business logic run in;
        /// IsImage makes the button upload a picture.
        /// </summary>
        public void Initialize(IEnvironment Environment, IPlugIn PlugIn, bool IsImage)
        {
            _environment = Environment;
            _plugin = PlugIn;
            _isImage = IsImage;
            _blFTP = null;
        }

        /// <summary>
        /// The record (object of a client plug-in) an uploaded file is linked to.
        /// </summary>
        public void SetContext(long? ClientID, long? ObjectID)
        {
            _contextClientID = ClientID;
            _contextObjectID = ObjectID;
        }

        /// <summary>Filter of the file dialog of a file that is no image, e.g. "Obrazy|*.jpg;*.png"</summary>
        public string FileFilter
        {
            get { return _fileFilter; }
            set { _fileFilter = value; }
        }

        /// <summary>
        /// The file held; setting it shows its address and raises OnFileChanged.
        /// </summary>
        [Browsable(false)]
        public FTPFile FTPFile
        {
            get { return _ftpFile; }
            set
            {
                _ftpFile = value;
                this.EditValue = (_ftpFile != null) ? BLFTP.File.GetURL(_ftpFile) : string.Empty;

                if (OnFileChanged != null)
                    OnFileChanged();
            }
        }

        /// <summary>
        /// ID of the file held; setting it reads the file from the database (null: no file).
        /// </summary>
        [Browsable(false)]
        public long? ID
        {
            get { return (_ftpFile != null) ? _ftpFile.ID : null; }
            set { this.FTPFile = value.HasValue ? BLFTP.File.Restore(value) : null; }
        }

        /// <summary>True when the control holds a file</summary>
        public bool IsFileExist
        {
            get { return _ftpFile != null; }
        }

        /// <summary>Address of the file on the web (empty without a file)</summary>
        public string URL
        {
            get { return IsFileExist ? BLFTP.File.GetURL(_ftpFile) : string.Empty; }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Created on first use with the environment given to Initialize.
        /// </summary>
        private LORLARIA.CM.N214.FTP.BL.FTP BLFTP
        {
            get { return _blFTP ?? (_blFTP = new LORLARIA.CM.N214.FTP.BL.FTP(_environment)); }
        }

        private void InitializeComponent()
        {
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(GFTPControl_ButtonClick);
        }

        /// <summary>
        /// Uploads a new file; a cancelled dialog keeps the file held. The link of the previous
        /// file to the context goes, the new file gets one.
        /// </summary>
        private void GFTPControl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FTPFile newFile = null;

            if (_isImage)
            {
                FFTPNewImageFile dialog = Gemini.Core.WinForms.Base.Form.Create<FFTPNewImageFile>(_plugin, _environment);
                dialog.HideImageAllign();
                if (dialog.ShowDialog() == DialogResult.OK)
                    newFile = dialog.NewFTPFile;
            }
            else
            {
                FFTPNewFile dialog = Gemini.Core.WinForms.Base.Form.Create<FFTPNewFile>(_plugin, _environment);
                dialog.FileFilter = _fileFilter;
                if (dialog.ShowDialog() == DialogResult.OK)
                    newFile = dialog.NewFTPFile;
            }

            if (newFile != null)
            {
                if (_ftpFile != null)
                    BLFTP.File.RemoveContext(_ftpFile, _contextClientID, _contextObjectID);
                BLFTP.File.CreateContext(newFile, _contextClientID, _contextObjectID);

                this.FTPFile = newFile;
            }
        }

        #endregion
    }
}
