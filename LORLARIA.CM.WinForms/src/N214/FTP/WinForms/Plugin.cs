/*
 * Plugs the FTP server list and FTP file list screens into the host: it reports its client ID,
 * offers both screens as menu entries, and on initialization maps each screen identifier to its
 * user control and adds an image toolbar extension.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    public class PlugIn : BasePlugin
    {
        public PlugIn(Gemini.Core.WinForms.Interface.IEnvironment Environment, IWindowsDescription WindowsDescription, String ProfileName) : base(Environment, WindowsDescription, ProfileName)
        { }

        public override long ClientID
        {
            get { return BL.Dictionary.Clients.PlugIn; }
        }

        /// <summary>
        /// Each identifier listed here is also registered to a control type in DoInitialize, so the
        /// two lists should stay in step.
        /// </summary>
        protected override List<IAccessDescription> DoGetMenuControls()
        {
            List<IAccessDescription> ret = new List<IAccessDescription>();
            ret.Add(new AccessDescription(CM.N214.FTP.BL.Dictionary.Objects.UI.FTPServerList));
            ret.Add(new AccessDescription(CM.N214.FTP.BL.Dictionary.Objects.UI.FTPFileList));
            return ret;
        }

        protected override void DoInitialize(IPlugInHandler Host)
        {
            Register(BL.Dictionary.Objects.UI.FTPServerList, typeof(UCFTPServerList));
            Register(BL.Dictionary.Objects.UI.FTPFileList, typeof(UCFTPFileList));
            // The extension is registered through a static call on HtmlRibbonToolbar and is handed
            // this plugin instance.
            HtmlRibbonToolbar.RegisterExtension(new FTPImageToolbarExtension(this));
        }
    }
}
