using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.QO.N1400.BaseCMS.WinForms.Folder
{
    /// <summary>
    /// Folder editing screen: the generic base on the site's own business logic.
    /// </summary>
    public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
    {
        /// <summary>
        /// The site's own folder logic, so that its pages are made and kept under its client.
        /// </summary>
        private LORLARIA.QO.N1400.BaseCMS.BL.Folder _blStaticPage = null;
        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get { if (_blStaticPage == null) { _blStaticPage = new LORLARIA.QO.N1400.BaseCMS.BL.Folder((Gemini.Core.BL.Interface.IEnvironment)Environment); } return _blStaticPage; }
        }

        public UCEdit()
        {
        }
    }
}
