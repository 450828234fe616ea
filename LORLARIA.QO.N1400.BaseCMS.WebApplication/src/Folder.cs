/*
 * Connects this project's folder business object to the shared folder page. BLStaticPage is
 * overridden to return a lazily created BL.Folder, so base-class code that reads BLStaticPage
 * works with it. This compiles only while BL.Folder converts to the shared StaticPage BL type.
 */
using System;

using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication
{
    public class Folder : LORLARIA.WA.N310.StaticPage.WebApplication.FolderPage
    {
        #region BL
        private LORLARIA.QO.N1400.BaseCMS.BL.Folder _blFolderPage1400;
        /// <summary>
        /// Built from Environment on first access and reused for the lifetime of the component.
        /// </summary>
        protected LORLARIA.QO.N1400.BaseCMS.BL.Folder BLFolderPage1400
        {
            get 
            {
                if (this._blFolderPage1400 == null)
                {
                    this._blFolderPage1400 = new LORLARIA.QO.N1400.BaseCMS.BL.Folder(this.Environment);
                }

                return this._blFolderPage1400; 
            }
        }
        #endregion

        #region BL
        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get { return this.BLFolderPage1400; }
        }
        #endregion

        public Folder(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam) 
            :base(WebPageComponentParam)
        {
        }
    }
}
