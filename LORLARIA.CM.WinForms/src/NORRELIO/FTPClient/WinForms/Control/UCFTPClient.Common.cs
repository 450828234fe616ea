/*
 * Holds a shared callback signature and two enumerations for the FTP client control; the delegate
 * hands a handler the control, the pressed button and its ButtonType.
 */
namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control {
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using Gemini.Core.WinForms.Controls;

    using LORLARIA.FM.N000.Base.WinForms.Controls;

    public class Common {

        #region Delegaty

        /// <summary>
        /// One handler can serve every button by switching on ButtonType.
        /// </summary>
        public delegate void ButtonEventHandler ( 
            LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control.UCFTPClient Control, 
            Gemini.Core.WinForms.Controls.GButton Button, 
            LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control.Common.ButtonType ButtonType );

        #endregion
        #region Wyliczenia

        public enum ButtonType : int {
            AddFile = 0,
            DeleteFile = 1,
            ShowFile = 2
        }

        public enum StatusType : int {
            /// <summary>
            /// Zero, so an unset StatusType reads as None.
            /// </summary>
            None = 0,
            FileUploaded = 1,
            FileNotUploaded = 2
        }

        #endregion
    }
}
