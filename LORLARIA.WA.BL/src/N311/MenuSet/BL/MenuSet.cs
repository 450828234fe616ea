using System;
using System.Collections.Generic;

using LORLARIA.WA.N311.MenuSet.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;

namespace LORLARIA.WA.N311.MenuSet.BL
{
    /// <summary>
    /// Třída - PlugIn zapouzdřující práci s modulem.
    /// </summary>
    /// <include file='Help.xml' path='Help/Element[@name="MenuSet-MenuSet.cs"]/*' />
    public class MenuSet : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region Proměnné.

        /// <summary>
        /// Přístupové metody.
        /// </summary>
        private DAL _dal;

        /// <summary>
        /// Objekt reprezentující rizidentní BL.
        /// </summary>
        private RBL _rbl;

        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="Environment">Prostředí aplikace umožňující získat objekty systému.</param>
        public MenuSet(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            // The resident BL is created before the DAL, and both live as long as this plug-in
            // instance.
            _rbl = new RBL(Environment);
            // The DAL receives this plug-in, from which its tables later take the environment and
            // driver name.
            _dal = new MenuSet.DAL(this);
        }

        /// <summary>
        /// Název PlugIn.
        /// </summary>
        public override String Name
        {
            get
            {
                return "LORLARIA.WA.311.MenuSet.BL";
            }
        }

        /// <summary>
        /// Jednoznačný kód klienta.
        /// </summary>
        public override Int64 ClientID
        {
            get
            {
                // Must stay equal to the client ID used when registering components, because the
                // component calls below pass it as the owner key.
                return Dictionary.Clients.PlugIn;
            }
        }

        #region MenuWebPageSet.

        /// <summary>
        /// Uloží objektu MenuWebPageSet v kontextu uživatele.
        /// </summary>
        /// <param name="MenuWebPageSet">Objekt sady položek menu.</param>
        /// <returns>Vrací informaci o tom, zda je operace provedena v pořádku.</returns>
        public Boolean MenuWebPageSetCreate(MenuWebPageSet MenuWebPageSet)
        {
            return (_dal.MenuWebPageSet.Create(MenuWebPageSet));
        }

        /// <summary>
        /// Aktualizuje objekt MenuWebPageSet v kontextu uživatele.
        /// </summary>
        /// <param name="MenuWebPageSet">Objekt sady položek menu.</param>
        /// <returns>Vrací informaci o tom, zda je operace provedena v pořádku.</returns>
        public Boolean MenuWebPageSetUpdate(MenuWebPageSet MenuWebPageSet)
        {
            // The component registry is touched only after the set row is saved; a failed update
            // returns false and leaves the registry unchanged.
            if (_dal.MenuWebPageSet.Update(MenuWebPageSet))
            {
                // Uses the direct item query to decide whether the set has any items; a null list
                // counts as empty.
                List<MenuWebPage> Items = MenuWebPageRestoreDirect(MenuWebPageSet);
                Boolean ContainItems = Items != null ? Items.Count > 0 : false;

                // The cast calls the base plug-in's ClientID explicitly; the registry entry is
                // keyed by set ID plus this client ID and gets the current title and item flag.
                _rbl.WebPageManager.WebPageComponent.Update(MenuWebPageSet.ID, ((Gemini.Core.BL.Base.BasePlugIn<Gemini.Core.BL.Interface.IEnvironment, Gemini.Core.BL.Interface.IBusinessLogicPlugInDecription>)this).ClientID, ContainItems, MenuWebPageSet.Title);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Odstraní objekt MenuWebPageSet v kontextu uživatele.
        /// </summary>
        /// <param name="MenuWebPageSet">Objekt sady položek menu.</param>
        /// <returns>Vrací informaci o tom, zda je operace provedena v pořádku.</returns>
        public Boolean MenuWebPageSetRemove(MenuWebPageSet MenuWebPageSet)
        {
            // The registry entries are cleared only when the database remove succeeded, so a
            // failed remove leaves the component registered.
            if (_dal.MenuWebPageSet.Remove(MenuWebPageSet))
            {
                _rbl.WebPageManager.WebPageComponent.ClearByComponent(MenuWebPageSet.ID, ((Gemini.Core.BL.Base.BasePlugIn<Gemini.Core.BL.Interface.IEnvironment, Gemini.Core.BL.Interface.IBusinessLogicPlugInDecription>)this).ClientID);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Vrací novou instaci objektu MenuWebPageSet.
        /// </summary>
        /// <returns>Vrací novou instaci objektu MenuWebPageSet.</returns>
        public MenuWebPageSet MenuWebPageSetNew()
        {
            return _dal.MenuWebPageSet.New();
        }

        /// <summary>
        /// Vrací hodnotu objektu MenuWebPageSet podle zadaného jména.
        /// </summary>
        /// <param name="Name">Jméno</param>
        /// <returns>Vrací hodnotu objektu MenuWebPageSet podle zadaného jména.</returns>
        public MenuWebPageSet MenuWebPageSetRestore(String Name)
        {
            return _dal.MenuWebPageSet.RestoreByName(Name);
        }

        /// <summary>
        /// Vrací hodnotu objektu MenuWebPageSet podle zadaného ID.
        /// </summary>
        /// <param name="ID">Identifikátor objektu MenuWebPageSet.</param>
        /// <returns>Vrací hodnotu objektu MenuWebPageSet podle zadaného ID.</returns>
        public MenuWebPageSet MenuWebPageSetRestore(Int64? ID)
        {
            return _dal.MenuWebPageSet.Restore(ID);
        }

        /// <summary>
        /// Vrací kolekci všech platných objektů MenuWebPageSet v kontextu uživatele.
        /// </summary>
        /// <returns>Vrací kolekci všech platných objektů MenuWebPageSet v kontextu uživatele.</returns>
        public List<MenuWebPageSet> MenuWebPageSetRestore()
        {
            return _dal.MenuWebPageSet.Restore();
        }

        #endregion

        #region MenuWebPage.

        /// <summary>
        /// Uloží objekt MenuWebPage v kontextu uživatele.
        /// </summary>
        /// <param name="MenuWebPage">Položka menu.</param>
        /// <returns>Vrací informaci o tom, zda je operace provedena v pořádku.</returns>
        public Boolean MenuWebPageCreate(MenuWebPage MenuWebPage)
        {
            return (_dal.MenuWebPage.Create(MenuWebPage));
        }

        /// <summary>
        /// Aktualizuje objekt MenuWebPage v kontextu uživatele.
        /// </summary>
        /// <param name="MenuWebPage">Položka menu.</param>
        /// <returns>Vrací informaci o tom, zda je operace provedena v pořádku.</returns>
        public Boolean MenuWebPageUpdate(MenuWebPage MenuWebPage)
        {
            return (_dal.MenuWebPage.Update(MenuWebPage));
        }

        /// <summary>
        /// Odstraní objekt MenuWebPage v kontextu uživatele.
        /// </summary>
        /// <param name="MenuWebPage">Položka menu.</param>
        /// <returns>Vrací informaci o tom, zda je operace provedena v pořádku.</returns>
        public Boolean MenuWebPageRemove(MenuWebPage MenuWebPage)
        {
            return _dal.MenuWebPage.Remove(MenuWebPage);
        }

        /// <summary>
        /// Vrací novou instanci objektu MenuWebPage.
        /// </summary>
        /// <returns>Vrací novou instanci objektu MenuWebPage.</returns>
        public MenuWebPage MenuWebPageNew()
        {
            // New items start valid from one day ago, so an item saved right away is already
            // within its validity window, even with small clock differences.
            MenuWebPage retVal = _dal.MenuWebPage.New();

            retVal.ValidDateStart = System.DateTime.Now.AddDays(-1.0);

            return retVal;
        }

        /// <summary>
        /// Vrací kolekci všech platných objektů MenuWebPage v kontextu uživatele.
        /// </summary>
        /// <returns>Vrací kolekci všech platných objektů MenuWebPage v kontextu uživatele.</returns>
        public List<MenuWebPage> MenuWebPageRestore()
        {
            return _dal.MenuWebPage.Restore();
        }

        /// <summary>
        /// Vrací kolekci všech objektů MenuWebPage v zadané sadě.
        /// </summary>
        /// <param name="SetName">Jméno sady.</param>
        /// <returns>Vrací kolekci všech objektů MenuWebPage v zadané sadě.</returns>
        public List<MenuWebPage> MenuWebPageRestore(String SetName)
        {
            // An unknown set name yields an empty list rather than null, via the null check in the
            // overload.
            return MenuWebPageRestore(_dal.MenuWebPageSet.RestoreByName(SetName));
        }

        /// <summary>
        /// Vrací kolekci všech objektů MenuWebPage v zadané sadě.
        /// </summary>
        /// <param name="MenuWebPageSet">Sada.</param>
        /// <returns>Vrací kolekci všech objektů MenuWebPage v zadané sadě.</returns>
        public List<MenuWebPage> MenuWebPageRestore(MenuWebPageSet MenuWebPageSet)
        {
            // A null set gives a new empty list; callers can iterate the result without a null
            // check.
            return MenuWebPageSet == null ? new List<MenuWebPage>() : _dal.MenuWebPage.Restore(MenuWebPageSet);
        }

        /// <summary>
        /// Vrací kolekci všech objektů MenuWebPage v zadané sadě.
        /// </summary>
        /// <param name="MenuWebPageSet">Sada.</param>
        /// <returns>Vrací kolekci všech objektů MenuWebPage v zadané sadě.</returns>
        public List<MenuWebPage> MenuWebPageRestoreDirect(MenuWebPageSet MenuWebPageSet)
        {
            return MenuWebPageSet == null ? new List<MenuWebPage>() : _dal.MenuWebPage.RestoreDirect(MenuWebPageSet);
        }

        #endregion

        /// <summary>
        /// Přistupové metody.
        /// </summary>
        protected class DAL
        {
            #region Proměnné.

            /// <summary>
            /// Objekt PlugIn.
            /// </summary>
            protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn = null;

            /// <summary>
            /// Databázová operace.
            /// </summary>
            private LORLARIA.WA.N311.MenuSet.BL.DAL.MenuWebPage _dalMenuWebPage = null;

            /// <summary>
            /// Databázová operace.
            /// </summary>
            private LORLARIA.WA.N311.MenuSet.BL.DAL.MenuWebPageSet _dalMenuWebPageSet = null;

            #endregion

            /// <summary>
            /// Konstruktor.
            /// </summary>
            /// <param name="BusinessLogicPlugIn">PlugIn.</param>
            protected internal DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            /// <summary>
            /// Databázová operace.
            /// </summary>
            internal LORLARIA.WA.N311.MenuSet.BL.DAL.MenuWebPage MenuWebPage
            {
                get
                {
                    // Created lazily on first access and then reused; this check has no locking,
                    // so concurrent first calls may each create an instance.
                    if (_dalMenuWebPage == null)
                    {
                        _dalMenuWebPage = new LORLARIA.WA.N311.MenuSet.BL.DAL.MenuWebPage(_businessLogicPlugIn);
                    }

                    return _dalMenuWebPage;
                }
            }

            /// <summary>
            /// Databázová operace.
            /// </summary>
            internal LORLARIA.WA.N311.MenuSet.BL.DAL.MenuWebPageSet MenuWebPageSet
            {
                get
                {
                    if (_dalMenuWebPageSet == null)
                    {
                        _dalMenuWebPageSet = new LORLARIA.WA.N311.MenuSet.BL.DAL.MenuWebPageSet(_businessLogicPlugIn);
                    }

                    return _dalMenuWebPageSet;
                }
            }
        }

        /// <summary>
        /// Objekt rerezentující rizidentní BL.
        /// </summary>
        protected class RBL
        {
            #region Resident.BL.

            /// <summary>
            /// Prostředí aplikace umožňující získat objekty systému.
            /// </summary>
            private Gemini.Core.BL.Interface.IEnvironment _environment;

            /// <summary>
            /// BL rerezentující třídu zapouzdřující práci s objekty webových stránek.
            /// </summary>
            private Manager _blWebPageManager;

            /// <summary>
            /// Konstruktor.
            /// </summary>
            /// <param name="Environment">Prostředí aplikace umožňující získat objekty systému.</param>
            internal RBL(Gemini.Core.BL.Interface.IEnvironment Environment)
            {
                _environment = Environment;

                // The web page manager is built once from the same environment and shared by all
                // calls through this plug-in.
                _blWebPageManager = new Manager(_environment);
            }

            /// <summary>
            /// BL rerezentující třídu zapouzdřující práci s objekty webových stránek.
            /// </summary>
            internal Manager WebPageManager { get { return _blWebPageManager; } }
            
            #endregion
        }
    }
}
