/*
 * Business object for CMS folders. It shares its plug-in name with the page and feedback objects,
 * so only ClientID, Folder_PlugIn, tells its records apart; the pages it makes belong to that
 * client.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;

namespace LORLARIA.ZB.N1201.BaseCMS.BL
{
    public class Folder : BaseCMS
    {
        public Folder(IEnvironment Environment) : base(Environment) { }

        #region Properties
        
        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        public override long ClientID { get { return Dictionary.Clients.Folder_PlugIn; } }

        #endregion
    }
}
