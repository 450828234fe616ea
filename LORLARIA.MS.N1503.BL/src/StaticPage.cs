/*
 * Static-page plug-in: its name and page behaviour come from BaseCMS, and its client is
 * StaticPage_PlugIn from Dictionary.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;

namespace LORLARIA.MS.N1503.BL
{
    public class StaticPage : BaseCMS
    {
        public StaticPage(IEnvironment Environment) : base(Environment) { }

        public override string Name { get { return Dictionary.PLUGIN_NAME; } }
        public override long ClientID { get { return Dictionary.Clients.StaticPage_PlugIn; } }
    }
}
