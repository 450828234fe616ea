/*
 * Applies the same pattern to a single static page. The BLStaticPage override gives the base
 * StaticPage component this site's BL.StaticPage, built from Environment on first access and
 * cached in _blStaticPage1502.
 */
using System;
using Gemini.Core.BL.Interface;
using IEnvironment = Gemini.Core.BL.Interface.IEnvironment;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N310.StaticPage.WebApplication;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.TL.N1502.CydaDor.WebApplication
{
    public class StaticPage : LORLARIA.WA.N310.StaticPage.WebApplication.StaticPage
    {
        #region Static Page OVERRIDES

        BL.StaticPage _blStaticPage1502;
        protected BL.StaticPage BLStaticPage1502
        {
            get
            {
                if (_blStaticPage1502 == null)
                {
                    _blStaticPage1502 = new BL.StaticPage((IEnvironment)Environment);
                }
                return _blStaticPage1502;
            }
        }
        /// <summary>
        /// Each read of BLStaticPage returns the same cached BL.StaticPage instance of this site.
        /// </summary>
        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage { get { return BLStaticPage1502; } }
            

        #endregion

        public StaticPage(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) { } 
      
    }
}
