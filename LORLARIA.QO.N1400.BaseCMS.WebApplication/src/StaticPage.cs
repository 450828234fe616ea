/*
 * Connects this project's static-page business object to the shared static page. BLStaticPage is
 * overridden to return a lazily created BL.StaticPage, so base-class code reading BLStaticPage
 * uses this project's type. This compiles only while it converts to the shared StaticPage BL type.
 */
using System;

using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication
{
    public class StaticPage : LORLARIA.WA.N310.StaticPage.WebApplication.StaticPage
    {
        #region BL
        private LORLARIA.QO.N1400.BaseCMS.BL.StaticPage _blStaticPage1400;
        /// <summary>
        /// Built from Environment on first read and then reused by every later access.
        /// </summary>
        protected LORLARIA.QO.N1400.BaseCMS.BL.StaticPage BLStaticPage1400
        {
            get 
            {
                if (this._blStaticPage1400 == null)
                {
                    this._blStaticPage1400 = new LORLARIA.QO.N1400.BaseCMS.BL.StaticPage(this.Environment);
                }

                return this._blStaticPage1400; 
            }
        }
        #endregion

        #region BL
        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get { return this.BLStaticPage1400; }
        }
        #endregion

        public StaticPage(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam) 
            :base(WebPageComponentParam)
        {
        }
    }
}
