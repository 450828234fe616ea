using System;
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

using LORLARIA.WA.N310.StaticPage;

namespace LORLARIA.ZB.N1201.BaseCMS.BL
{
    public abstract class BaseCMS : WA.N310.StaticPage.BL.StaticPage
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
