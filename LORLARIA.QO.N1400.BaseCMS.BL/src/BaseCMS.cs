using System;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Utility;
using LORLARIA.WA.N310.StaticPage.BL;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using LORLARIA.WA.N310.StaticPage.BL.DBD;

namespace LORLARIA.QO.N1400.BaseCMS.BL
{
    public abstract class BaseCMS : LORLARIA.WA.N310.StaticPage.BL.StaticPage
    {
        public BaseCMS(IEnvironment Environment)
            : base(Environment)
        {
        }

        /// <summary>
        /// The site's pages are made under the client of the list they are made in.
        /// </summary>
        public override System.Collections.Generic.List<ClientDescription> GetClientList()
        {
            return new System.Collections.Generic.List<ClientDescription> { new ClientDescription(this, ClientID) };
        }
    }
}
