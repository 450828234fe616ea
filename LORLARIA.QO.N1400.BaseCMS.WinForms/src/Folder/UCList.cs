/*
 * Folder list screen that runs the generic static page list on the site's folder logic and limits
 * its search to that logic's client.
 */
using System;
using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.QO.N1400.BaseCMS.WinForms.Folder
{
    public class UCList : UCStaticPageList<UCStaticPageDetails,Search>
    {
        private LORLARIA.QO.N1400.BaseCMS.BL.Folder _blStaticPage;

        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                // Built on first read and reused after that. ReferenceEquals tests for null
                // without going through any overloaded equality.
                if (object.ReferenceEquals(_blStaticPage, null)) _blStaticPage = new LORLARIA.QO.N1400.BaseCMS.BL.Folder(Environment);
                return _blStaticPage;
            }
        }

        public UCList()
        {
        }

        protected override void InitAll()
        {
            base.InitAll();

            // Runs after base.InitAll, so the folder client ID is the value left in the criteria.
            // Reading BLStaticPage here creates the logic object if it does not exist yet.
            DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
        }
    }
}
