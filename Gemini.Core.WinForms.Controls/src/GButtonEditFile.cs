/*
 * Lets the user pick one existing local file and tells listeners when the edited value changes.
 * The constructors hook two handlers. A button click opens an open-file dialog filtered by
 * FileFilter and writes the chosen path into Text. An edit-value change raises OnFileChanged, so
 * picking a file and typing reach listeners through the same event.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Read-only path editor whose button picks a local file through the open-file dialog; every
    /// change of the path raises OnFileChanged.
    /// </summary>
    public class GButtonEditFile : GButtonEdit
    {
        public delegate void FileChangedEventHandler();

        #region Fields

        /// <summary>
        /// Empty until set; an empty filter lets the dialog list every file.
        /// </summary>
        private string _fileFilter = string.Empty;

        #endregion

        #region Constructors

        public GButtonEditFile()
        {
            this.InitializeComponent();
        }

        public GButtonEditFile(IContainer Container)
            : base(Container)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Members

        public event FileChangedEventHandler OnFileChanged;

        /// <summary>Filter of the open-file dialog, e.g. "Obrazy|*.jpg;*.png"</summary>
        public string FileFilter
        {
            get { return _fileFilter; }
            set { _fileFilter = value; }
        }

        /// <summary>True when the path names an existing file</summary>
        public bool IsFileExist
        {
            // The empty check comes first so File.Exists is never asked about an empty path; a
            // path naming a directory gives false.
            get { return !string.IsNullOrEmpty(this.Text) && File.Exists(this.Text); }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Called once from each constructor; calling it again would subscribe both handlers twice
        /// and raise OnFileChanged twice per change.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(GButtonEditFile_ButtonClick);
            this.EditValueChanged += new EventHandler(GButtonEditFile_EditValueChanged);
        }

        private void GButtonEditFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The dialog accepts only one existing file in an existing folder, so Text
                // receives a single full path.
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                dialog.Multiselect = false;
                dialog.Filter = _fileFilter;

                // On Cancel the current path stays as it was.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Text = dialog.FileName;
                }
            }
        }

        private void GButtonEditFile_EditValueChanged(object sender, EventArgs e)
        {
            // The event has no subscribers until a screen attaches one, hence the null check; the
            // handler gets no arguments, so it reads the new path from Text or IsFileExist.
            if (OnFileChanged != null)
                OnFileChanged();
        }

        #endregion
    }
}
