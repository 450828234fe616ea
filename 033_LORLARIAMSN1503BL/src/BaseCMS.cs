using System;
using Gemini.Core.BL.Interface;

namespace LORLARIA.MS.N1503.BL
{
    public abstract class BaseCMS : LORLARIA.WA.N310.StaticPage.BL.StaticPage
    {
        public BaseCMS(IEnvironment Environment) : base(Environment) { }
    }
}
