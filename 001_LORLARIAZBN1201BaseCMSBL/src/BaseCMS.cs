using System;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

using LORLARIA.WA.N310.StaticPage;

namespace LORLARIA.ZB.N1201.BaseCMS.BL
{
    public abstract class BaseCMS : WA.N310.StaticPage.BL.StaticPage
    {
        public BaseCMS(IEnvironment Environment) : base(Environment) { }
    }
}
