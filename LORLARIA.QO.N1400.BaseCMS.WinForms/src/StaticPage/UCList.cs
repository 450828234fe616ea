/*
 * Static page list screen that runs the generic list on the site's static page logic and narrows
 * its search to that logic's client.
 */
using System;
using LORLARIA.WA.N310.StaticPage.BL;
using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.QO.N1400.BaseCMS.WinForms.StaticPage
{
    public class UCList : UCStaticPageList<UCStaticPageDetails,Search>
    {
        /// <summary>
        /// Typed as the generic logic, but the getter always stores the site's own StaticPage
        /// subclass here.
        /// </summary>
        private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage;

        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                // Created once, on first read, and reused after that.
                if (object.ReferenceEquals(_blStaticPage, null)) _blStaticPage = new LORLARIA.QO.N1400.BaseCMS.BL.StaticPage(Environment);
                return _blStaticPage;
            }
        }

        public UCList()
        {
        }

        protected override void InitAll()
        {
            base.InitAll();

            // Set after base.InitAll, so this client ID is the value left in the criteria. The
            // read may create the logic object.
            DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
        }
    }
}
