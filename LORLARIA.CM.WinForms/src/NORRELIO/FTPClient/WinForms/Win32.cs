/*
 * Holds Windows shell interop: flags for SHGetFileInfo and its P/Invoke declaration from
 * shell32.dll.
 */
using System;
using System.Runtime.InteropServices;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms
{
    class Win32
    {
        public const uint SHGFI_ICON = 0x000000100;     // get icon
        public const uint SHGFI_LARGEICON = 0x000000000;// get large icon
        public const uint SHGFI_SMALLICON = 0x000000001;// get small icon

        /// <summary>
        /// The shell fills the passed struct; SHGFI_ICON combined with SHGFI_SMALLICON or
        /// SHGFI_LARGEICON requests an icon handle of that size.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(
        string pszPath,
        uint dwFileAttributes,
        ref SHFILEINFO psfi,
        uint cbSizeFileInfo,
        uint uFlags
        );
    }
}
