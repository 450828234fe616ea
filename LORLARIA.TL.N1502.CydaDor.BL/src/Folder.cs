/*
 * A page plug-in whose client list, from BaseCMS.GetClientList, holds only the folder client. It
 * shares its Name with StaticPage.
 */
using System;
using System.Collections.Generic;

using LORLARIA.WA.N310.StaticPage.BL;

using Gemini.Core.BL.Interface;

namespace LORLARIA.TL.N1502.CydaDor.BL
{
    public class Folder : BaseCMS
    {
        public Folder(IEnvironment Environment) : base(Environment) { }

        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        public override long ClientID { get { return Dictionary.Clients.Folder_PlugIn; } }
    }  
}
