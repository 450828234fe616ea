/*
 * Plug-in for the FTP client. It reports its client ID from the dictionary and, during
 * initialization, registers the UCPanel control under the upload-manager object ID so the host can
 * create it.
 */
using System;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.CM.NORRELIO.FTPClient.WinForms.UploadManager;
using Gemini.Core.WinForms.Interface;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms
{
    public class PlugIn : BasePlugin
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, String ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        { }

        public override Int64 ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

        protected override void DoInitialize(IPlugInHandler Host)
        {
            Register(Dictionary.Objects.UI.UploadManager, typeof(UCPanel));
        }
    }
}
