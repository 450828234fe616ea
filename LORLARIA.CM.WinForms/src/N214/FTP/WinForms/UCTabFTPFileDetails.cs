/*
 * Shows one file's details in a two-column grid: labels beside read-only name, date and server
 * boxes, an editable title box, a link label, a check box, and a zoomed picture box in the last
 * row, which takes the leftover height. It loads no data itself; callers fill and read the
 * controls through the properties below.
 */
using System.Windows.Forms;
using Gemini.Lib.FTP;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    public partial class UCTabFTPFileDetails : TabPageContainerControl
    {
        public UCTabFTPFileDetails()
        {
            // Must run first, since it creates every control the properties return.
            InitializeComponent();

            // Filling the host lets the percent-sized column and last row stretch.
            Dock = DockStyle.Fill;

            _gPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        }

        #region Public Properties

        /// <summary>
        /// Each property returns the designer's own control, so caller changes show at once.
        /// </summary>
        public GLabel LabelFTPFileName { get { return _gLabelFTPFileName; } }

        public GTextBox TextBoxFTPFileName { get { return _gTextBoxFTPFileName; } }

        public GLabel LabelFTPFileEditDate { get { return _gLabelFTPFileEditDate; } }

        public GTextBox TextBoxFTPFileEditDate { get { return _gTextBoxFTPFileEditDate; } }

        public GLabel LabelFTPServer { get { return _gLabelFTPServer; } }

        public GTextBox TextBoxFTPServer { get { return _gTextBoxFTPServer; } }

        public GPictureBox PictureBox { get { return _gPictureBox; } }

        public GLabel LabelFTPFilePreview { get { return _gLabelFTPFilePreview; } }

        public GCheckBox CheckBoxFTPFilePreview { get { return _gCheckBoxFTPFilePreview; } }

        public GLabel LabelFTPFileTitle { get { return _gLabelFTPFileTitle; } }

        public GTextBox TextBoxFTPFileTitle { get { return _gTextBoxFTPFileTitle; } }

        public GLabel LabelURL { get { return _gLabel_URL; } }

        public GLinkLabel LinkLabelURL { get { return _gLinkLabel_URL; } }

        #endregion
    }
}
