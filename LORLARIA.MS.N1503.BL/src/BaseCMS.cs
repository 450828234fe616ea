using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;

namespace LORLARIA.MS.N1503.BL
{
    public abstract class BaseCMS : LORLARIA.WA.N310.StaticPage.BL.StaticPage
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
}
