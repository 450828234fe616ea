/*
 * A managed copy of the Win32 SHFILEINFO structure, with fields in native order, for passing file
 * information through interop.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms
{
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// Both strings are marshaled as inline fixed-size character buffers, 260 and 80 characters
        /// long, as in the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    };
}

#pragma warning restore 1591
