/*
 * Loads the CSS header stored for one web site through a shared business object, or starts a new
 * header bound to that site's ID when none exists, and exposes its header text and the site's
 * name.
 */
using Gemini.Core.BL.BO;
using LORLARIA.CM.N213.CSS.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.CM.N213.CSS.BL.BO;

namespace LORLARIA.CM.N213.CSS.WinForms
{
    public class CSSHeaderView : BaseView<WebSite, CSS.BL.CSS>
    {
        #region Static
        /// <summary>
        /// Shared by every instance; Initialize must run before the first constructor call, or the
        /// constructor fails on a null reference.
        /// </summary>
        private static CSS.BL.CSS _CSSBL;
        public static void Initialize(CSS.BL.CSS CSS)
        {
            _CSSBL = CSS;
        }
        #endregion Static

        private CSSHeader _CSSHeader;

        public CSSHeaderView(WebSite WebSite)
            : base(WebSite)
        {
            _CSSHeader = _CSSBL.CSSHeader.RestoreByWebSiteID(WebSite.ID);
            if (_CSSHeader == null)
            {
                // The new header only gets the site's ID here; nothing in this class saves it.
                _CSSHeader = _CSSBL.CSSHeader.New();
                _CSSHeader.WebSiteID = WebSite.ID;
            }
        }
        public CSSHeader Header
        {
            get
            {
                return (_CSSHeader);
            }
        }
        public string HeaderHTML
        {
            get
            {
                return (_CSSHeader.Header);
            }
            set
            {
                _CSSHeader.Header = value;
            }
        }


        public string WebSiteName{
            get
            {
                return (Source.Name);
            }
        }
    }
}
