/*
 * Static-page plugin registered under the Folder client ID (base + 2), which shares the plugin
 * name and the single-client list from BaseCMS.
 */
using System;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.BL
{
    public class Folder : BaseCMS
    {
        public Folder(IEnvironment Environment) : base(Environment) { }

        public override string Name
        {
			get { return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.PLUGIN_NAME; }
        }

		public override long ClientID
        {
            get { return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.Clients.Folder_PlugIn; }
        }
    }
}
