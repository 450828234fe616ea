/*
 * BaseCMS limits each static-page plug-in to one client: GetClientList returns a single
 * ClientDescription built from the subclass's ClientID. Folder and StaticPage therefore differ
 * only in the client ID they supply.
 */
using System;
using System.Collections.Generic;

using LORLARIA.WA.N310.StaticPage.BL;

using Gemini.Core.BL.Interface;

namespace LORLARIA.TL.N1502.CydaDor.BL
{
    public  abstract class BaseCMS : LORLARIA.WA.N310.StaticPage.BL.StaticPage
    {
        public BaseCMS(IEnvironment Environment) : base(Environment) { }

        /// <summary>
        /// The site's pages are made under the client of the list they are made in.
        /// </summary>
        public override List<ClientDescription> GetClientList()
        {
            return new List<ClientDescription> { new ClientDescription(this, ClientID) };
        }
    }

    public class StaticPage : BaseCMS
    {    
        public StaticPage(IEnvironment Environment) : base(Environment) { }

        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        /// <summary>
        /// This is the ID that BaseCMS.GetClientList wraps for this plug-in.
        /// </summary>
        public override long ClientID { get { return Dictionary.Clients.StaticPage_PlugIn; } }
    }  
}
