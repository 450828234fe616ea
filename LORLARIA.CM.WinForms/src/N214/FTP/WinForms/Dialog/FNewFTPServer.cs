using System;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms;
using FTPServer = LORLARIA.CM.N214.FTP.BL.BO.FTPServer;

namespace LORLARIA.CM.N214.FTP.WinForms.Dialog
{
    /// <summary>
    /// Okno tworzenia nowego serwera FTP: nazwa serwera, reszta ustawień w szczegółach listy.
    /// </summary>
    public partial class FNewFTPServer : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Fields

        private LORLARIA.CM.N214.FTP.BL.FTP _blFTP;
        private FTPServer _newFTPServer;

        #endregion

        #region Properties

        protected LORLARIA.CM.N214.FTP.BL.FTP BLFTP
        {
            get { return _blFTP ?? (_blFTP = new LORLARIA.CM.N214.FTP.BL.FTP(this.Environment)); }
        }

        /// <summary>
        /// Created and saved once, at the first read, from the name typed. A blank name yields
        /// null and saves nothing.
        /// </summary>
        public FTPServer NewFTPServer
        {
            get
            {
                if (_newFTPServer == null && _textBoxFTPServerName.Text.Trim().Length > 0)
                {
                    _newFTPServer = BLFTP.Server.New();
                    _newFTPServer.Name = _textBoxFTPServerName.Text.Trim();
                    BLFTP.Server.Save(_newFTPServer);
                }

                return _newFTPServer;
            }
        }

        #endregion

        #region Constructors

        public FNewFTPServer()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event handlers

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (_textBoxFTPServerName.Text.Trim() != String.Empty)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // None keeps the dialog open so the name can be given.
                this.DialogResult = DialogResult.None;
                MsgBox.Warning(this.Environment, this, String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _labelFTPServerName.Text.Replace(":", "")));
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
