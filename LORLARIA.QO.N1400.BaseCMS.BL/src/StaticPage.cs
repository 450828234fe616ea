/*
 * Static-page plugin registered under the StaticPage client ID (base + 1); it shares its plugin
 * name with Folder and Customer, so only ClientID tells them apart.
 */
using System;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.BL
{
    public class StaticPage : BaseCMS
    {
        public StaticPage(IEnvironment Environment) : base(Environment) { }

        public override string Name
        {
			get { return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.PLUGIN_NAME; }
        }

		public override long ClientID
        {
            get { return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.Clients.StaticPage_PlugIn; }
        }
    }
}
