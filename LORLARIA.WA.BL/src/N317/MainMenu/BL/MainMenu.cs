/*
 * Plug-in that serves menu data for a site. It restores the valid menu pages under a parent page
 * for the current environment user, sorted by weight or by title, and lists a page's ancestors.
 * Both data-access objects are created once in the constructor and reused by every call.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N317.MainMenu.BL
{
    public class MainMenu : BusinessLogicPlugIn
    {
        #region Daily

        private DAL.WebPage _dalWebPage;
        private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageAncestor _dalWebPageAncestor;

        #endregion
        
        /// <summary>
        /// OnlyMenusVisibleInMenu has the value 1, the same as OrderByWeightASC, so it selects the
        /// weight-ordered query.
        /// </summary>
        public enum WebPageMenuListRestoreType : int
        {
            OrderByWeightASC = 1,
            OrderByTitleASC = 2,
            OnlyMenusVisibleInMenu = OrderByWeightASC,
        }

        public MainMenu(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dalWebPage = new DAL.WebPage(this);
            _dalWebPageAncestor = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageAncestor(this);
        }

        /// <summary>
        /// Passes a null parent page; what a null parent selects is left to the data-access query.
        /// </summary>
        public List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreValidMenuList(IWebSite WebSite, WebPageMenuListRestoreType WebPageMenuListRestoreType)
        {
            return this.RestoreValidMenuList(WebSite, null, WebPageMenuListRestoreType);
        }
        public List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreValidMenuList(IWebSite WebSite, IWebPage ParentWebPage, WebPageMenuListRestoreType WebPageMenuListRestoreType)
        {
            // Only OrderByTitleASC (2) picks title order. Every other value, including
            // OnlyMenusVisibleInMenu and any undefined number, falls through to weight order.
            switch (WebPageMenuListRestoreType)
            {
                case WebPageMenuListRestoreType.OrderByTitleASC:
                    return _dalWebPage.RestoreWWWValidMenuByParentIDOrderByTitleASC(Environment.User, WebSite, ParentWebPage);
                case WebPageMenuListRestoreType.OrderByWeightASC:
                default:
                    return _dalWebPage.RestoreWWWValidMenuByParentIDOrderByWeightASC(Environment.User, WebSite, ParentWebPage);
            }
        }
        /// <summary>
        /// A null page returns an empty list instead of querying.
        /// </summary>
        public List<WebPageAncestor> RestoreWebPageAncestors(IWebPage WebPage)
        {
            if (WebPage == null)
                return new List<WebPageAncestor>();
            return _dalWebPageAncestor.Restore(WebPage);
        }
        
        public override Int64 ClientID { get { return Dictionary.Clients.PlugIn; } }
        /// <summary>
        /// Fixed name under which this plug-in identifies itself; ClientID above comes from the
        /// shared Dictionary.
        /// </summary>
        public override String Name { get { return "PI.WA.317.MainMenu.BL"; } }
    }
}
