/*
 * Main menu component that writes the site's top-level pages that are visible in the menu, each
 * with URL, Title and an isActive flag. When the site has sub-menus switched on, each item's
 * visible child pages are nested in it as SubMenu entries. An item is active when it is the
 * current page or one of the current page's ancestors, which the menu BL restores. All sub-menu
 * lists are fetched before any XML is written. Errors are logged with domain and URL and rethrown.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.WA.N317.MainMenu.WebApplication
{
    
    public class MainMenu : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        private LORLARIA.WA.N317.MainMenu.BL.MainMenu _blMainMenu;

        #region Konstructory

        public MainMenu(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }
        #endregion

        #region Properties

        /// <summary>
        /// Created with Environment on first access and reused after that.
        /// </summary>
        protected LORLARIA.WA.N317.MainMenu.BL.MainMenu BLMainMenu
        {
            get
            {
                if (this._blMainMenu == null)
                    this._blMainMenu = new LORLARIA.WA.N317.MainMenu.BL.MainMenu(Environment);

                return this._blMainMenu;
            }
        }
        #endregion

        #region WebPageComponent Members

        public override long ClientID
        {
            get { return this.BLMainMenu.ClientID; }
        }

        public override bool Save()
        {
            return true;

        }

        public override void Load()
        {
            try
            {
                // Ancestor records of the current page, each carrying the ancestor's page ID.
                var thsMenuItems = this.BLMainMenu.RestoreWebPageAncestors(WebPageEngine.WebPage);

                List<long> availableParents = new List<long>();

                // Seeding the list with the current page's own ID marks its menu item active too.
                // For example, current page 12 with ancestors 5 and 1 gives {12, 5, 1}, so menu
                // items 12, 5 and 1 are active.
                availableParents.Add(WebPageEngine.WebPage.ID.Value);
                foreach (var menuItem in thsMenuItems)
                    availableParents.Add(menuItem.WebPageAncestorID.Value);


                // Only pages of the engine's web site that are marked as visible in the menu come
                // back.
                var menus = BLMainMenu.RestoreValidMenuList(WebPageEngine.WebSite, BL.MainMenu.WebPageMenuListRestoreType.OnlyMenusVisibleInMenu);

                // slovnik podmenu jako seznam
                Dictionary<long, List<global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>> subMenu = new Dictionary<long, List<global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>>();

                if (WebPageEngine.WebSite.IsSubMenuActive == true)
                {
                    // Keyed by menu page ID. Dictionary.Add throws if menus holds the same page ID
                    // twice.
                    foreach (var webPage in menus)
                        subMenu.Add(webPage.ID.Value, this.BLMainMenu.RestoreValidMenuList(WebPageEngine.WebSite, webPage, BL.MainMenu.WebPageMenuListRestoreType.OnlyMenusVisibleInMenu));
                }


                XML.Element.Start("Menus");

                foreach (var webPage in menus)
                {
                    XML.Element.Start("Menu");
                    // isActive is an attribute of Menu, so it is written right after Start and
                    // before any child elements.
                    XML.Element.Attribute("isActive", availableParents.Contains(webPage.ID.Value));

                    XML.Element.Add("URL", WebPageEngine.GetURL(webPage));
                    XML.Element.Add("Title", webPage.Title);

                    if (WebPageEngine.WebSite.IsSubMenuActive == true)
                    {
                        // This must sit inside the same IsSubMenuActive check as above. subMenu
                        // only has keys when that flag is set, and otherwise the indexer would
                        // throw. Each child page becomes a SubMenu element next to URL and Title
                        // inside Menu.
                        if (subMenu[webPage.ID.Value].Count > 0)
                            foreach (var subWebPage in subMenu[webPage.ID.Value])
                            {
                                XML.Element.Start("SubMenu");
                                XML.Element.Attribute("isActive", availableParents.Contains(subWebPage.ID.Value));

                                XML.Element.Add("URL", WebPageEngine.GetURL(subWebPage));
                                XML.Element.Add("Title", subWebPage.Title);
                                XML.Element.End();
                            }
                    }

                    XML.Element.End();
                }

                XML.Element.End();

            }
            catch (Exception ex)
            {
                // Logs the project name and domain plus URL, then rethrows to the caller.
                Gemini.Utility.Debug.Log(Environment.ProjectName, ex, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw ex;
            }


        }

        public override bool IsValid
        {
            get
            {
                return true;
            }
            
        }

        #endregion

        #region BusinessLogicPlugIn Members

        #endregion

        #region BasePlugIn Members


        public override bool IsParamKey(long ParamKey)
        {
            return false;

        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        #endregion
    }

}
