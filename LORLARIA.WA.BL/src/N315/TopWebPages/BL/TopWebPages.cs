/*
 * Business logic for a configurable list of the most visited web pages. Configuration records are
 * loaded, created, updated and removed through a data layer whose objects are built on first use.
 * RestoreWWW turns one record into the actual page list. Changes to a record are mirrored in the
 * web page manager's component registry: an update is pushed there only after the database write
 * succeeds, and removal is refused for fixed components and clears the component's registrations
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N315.TopWebPages.BL
{
    /// <summary>
    /// Plugin pro zkratku TopWebPages.
    /// </summary>
    public class TopWebPages : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        /// <summary>
        /// DAL objekt.
        /// </summary>
        private DAL _dal;
        /// <summary>
        /// Related business layer
        /// </summary>
        private RBL _rbl;

        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="Environment">World.</param>
        public TopWebPages(IEnvironment Environment)
            : base(Environment)
        {
            // The DAL helper keeps this plug-in and passes it to each table object it creates; RBL
            // needs only the environment to build the web page manager.
            _dal = new DAL(this);
            _rbl = new RBL(Environment);
        }

        /// <summary>
        /// Identifikátor pluginu.
        /// </summary>
        public override long ClientID {
            // This value is passed as the client ID in every call to the web page manager below.
            get { return Dictionary.Clients.PlugIn; }
        }
        /// <summary>
        /// Název pluginu.
        /// </summary>
        public override string Name
        {
            get { return "LORLARIA.WA.315.TopWebPages.BL"; }
        }
        /// <summary>
        /// Delegates to the DAL table object's parameterless Restore and returns its list
        /// unchanged.
        /// </summary>
        public List<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages> Restore()
        {
            return _dal.TopWebPages.Restore();
        }
        /// <summary>
        /// Nahraje objekt podle zadaného ID.
        /// </summary>
        /// <param name="ID">ID objektu</param>
        /// <returns></returns>
        public LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages Restore(long? ID)
        {
            // A missing ID returns null without a database call.
            if (!ID.HasValue)
            {
                return null;
            }
            return this._dal.TopWebPages.Restore(ID);
        }
        /// <summary>
        /// Aktualizace
        /// </summary>
        public bool Update(BO.TopWebPages TopWebPages)
        {
            bool result = true;
            // The initial true is overwritten here, so the method's result is solely the DAL
            // outcome.
            result = this._dal.TopWebPages.Update(TopWebPages);            
            if (result == true)
            {
                // Runs only after a successful save and passes the component's ID, this plug-in's
                // client ID and the current Name to the web page manager.
                this._rbl.WebPageManager.WebPageComponent.Update(TopWebPages.ID, this.ClientID, true, TopWebPages.Name);
            }            
            return result;
        }
        /// <summary> 
        /// Vrací instanci nového objektu.
        /// </summary>
        /// <returns></returns>
        public BO.TopWebPages New()
        {
            return this._dal.TopWebPages.New();
        }

        /// <summary>
        /// Vytvoří objekt BO.TopWebPages s povinnýmy políčky, bez kontroly 
        /// unikátnosti a uloží jej do zdroje dat.
        /// </summary>
        /// <param name="Name">Název</param>
        /// <param name="Capacity">Kapacita</param>
        /// <returns>Instance objektu nebo null.</returns>
        public BO.TopWebPages Create(String Name, int Capacity)
        {
            BO.TopWebPages bo = this._dal.TopWebPages.New();
            bo.Name = Name;
            bo.Capacity = Capacity;
            bo.StringMaxLenghtIndicator = "...";
            // Returns the populated object only when the DAL reports success; otherwise it returns
            // null.
            if (this._dal.TopWebPages.Create(bo))
            {
                return bo;
            }
            return null;
        }
        /// <summary>
        /// Vytvoření objektu.
        /// </summary>
        /// <param name="TopWebPages">Objekt</param>
        /// <returns>True, pokud se vytvoření zdařilo.</returns>
        public bool Create(LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages TopWebPages)
        {
            return this._dal.TopWebPages.Create(TopWebPages);
        }

        /// <summary>
        /// Zrušení zaslaného objektu.
        /// </summary>
        /// <param name="TopWebPages">Objekt</param>
        /// <returns>True, pokud se podaří.</returns>
        public bool Remove(LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages TopWebPages)
        {
            bool result = true;

            // A component that the web page manager reports as fixed is not deleted; false is
            // returned before the DAL is touched.
            if (this._rbl.WebPageManager.WebPageComponent.IsFixedComponent(TopWebPages.ID, this.ClientID))
            {
                return false;
            }

            result = this._dal.TopWebPages.Remove(TopWebPages);
            
            // ruší tuto komponentu des Webpage Manageru
            if (result == true)
            {
                // Registrations are cleared only after the record removal succeeds, so a failed
                // delete leaves them in place.
                this._rbl.WebPageManager.WebPageComponent.ClearByComponent(TopWebPages.ID, this.ClientID);
            }
            return result;
        }

        /// <summary>
        /// Vrátí soupis WWW stránek, pro zvoleny okruh požadavků.
        /// </summary>
        /// <param name="TopWebPages">Konfigurační objekt TopWebPages</param>
        /// <param name="CurrentWebPage">Aktuálně prohlížená WP</param>
        /// <returns>Vrátí soupis WWW stránek, pro zvoleny okruh požadavků</returns>
        public List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreWWW(LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages TopWebPages, Gemini.Core.BL.Interface.BO.IWebPage CurrentWebPage)
        {
            List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> result = new List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>();

            //strance startindex capacity
            int beyondPage = (int)(TopWebPages.Capacity.HasValue == true ? TopWebPages.Capacity.GetValueOrDefault() : 10);
            // Capacity defaults to 10, and the number of rows requested is capacity plus
            // StartIndex, because the skipped leading rows must be fetched too. Example: Capacity
            // 5 and StartIndex 3 give beyondPage 8 and startIndex 3, so up to 8 rows are read and
            // rows 3 to 7 are kept, at most 5.
            int startIndex = 0;
            if (TopWebPages.StartIndex.HasValue == true)
            {
                beyondPage = beyondPage + (int)TopWebPages.StartIndex;
                startIndex = (int)TopWebPages.StartIndex;
            }

            DateTime? timeSpan = null;
            if (TopWebPages.TimeSpan.HasValue)
            {
                // TimeSpan counts whole days back from now; a value of 7 gives a cutoff of the
                // current local time minus 7 days, while no value leaves the cutoff null.
                timeSpan = (DateTime.Now - new TimeSpan(TopWebPages.TimeSpan.Value, 0, 0, 0));
            }

            long? webPageRootId = TopWebPages.WebPageRootID;
            // With this flag set, the currently viewed page replaces the configured root, so
            // CurrentWebPage must not be null in that case.
            if ((TopWebPages.Flags & BO.TopWebPages.FlagsType.IsWebPageRootCurrentContext) == BO.TopWebPages.FlagsType.IsWebPageRootCurrentContext)
            {
                webPageRootId = CurrentWebPage.ID;
            }

            bool? isFolder = null;
            if ((TopWebPages.Flags & BO.TopWebPages.FlagsType.IsFolderOnly) == BO.TopWebPages.FlagsType.IsFolderOnly)
            {
                isFolder = true;
            }
            // This flag is checked after IsFolderOnly, so when both flags are set isFolder ends as
            // false; when neither is set, isFolder stays null.
            if ((TopWebPages.Flags & BO.TopWebPages.FlagsType.IsArticleOnly) == BO.TopWebPages.FlagsType.IsArticleOnly)
            {
                isFolder = false;
            }
            //zavolani DAL WebPage
			List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> webPageResult = this._dal.WebPage.RestoreWWWValidTopWebPagesOrderByVisitDESC(this.Environment.User, beyondPage, timeSpan,
                webPageRootId, TopWebPages.WebPageTemplateID, isFolder);

			// An empty DAL result leaves the empty list created above.
			if (webPageResult.Count > 0)
			{
				//preskoc prvnich n-prvku
				if (startIndex > 0 && startIndex <= webPageResult.Count)
				{
					// Copies rows from startIndex onward; for example, 8 rows with startIndex 3
					// give rows 3 to 7. When startIndex equals Count nothing is copied, and a
					// startIndex above Count or below zero matches neither branch, so the result
					// stays empty.
					for (int i = startIndex; i < webPageResult.Count; i++)
					{
						result.Add(webPageResult[i]);
					}
				}
				else if (startIndex == 0)
				{
					// With nothing to skip, the DAL list itself is returned instead of a copy.
					result = webPageResult;
				}
			}

			return result;
        }
        #region DAL

        /// <summary>
        /// Data access layer
        /// </summary>
        internal class DAL
        {
            /// <summary>
            /// Plug-in objekt.
            /// </summary>
            protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;
            /// <summary>
            /// Table objects created on first use through the properties below and kept for the
            /// life of this DAL instance.
            /// </summary>
            private LORLARIA.WA.N315.TopWebPages.BL.DAL.TopWebPages _dalTopWebPages;
            private LORLARIA.WA.N315.TopWebPages.BL.DAL.WebPage _dalWebPage;

            /// <summary>
            /// Default constructor.
            /// </summary>
            /// <param name="BusinessLogicPlugIn"></param>
            protected internal DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                this._businessLogicPlugIn = BusinessLogicPlugIn;
            }

            /// <summary>
            /// TopWebPages 
            /// </summary>
            internal LORLARIA.WA.N315.TopWebPages.BL.DAL.TopWebPages TopWebPages
            {
                get
                {
                    if (this._dalTopWebPages == null)
                    {
                        // Built with the owning plug-in once, then reused by Restore, Update,
                        // Create and Remove.
                        this._dalTopWebPages = new LORLARIA.WA.N315.TopWebPages.BL.DAL.TopWebPages(this._businessLogicPlugIn);
                    }
                    return this._dalTopWebPages;
                }
            }
            internal LORLARIA.WA.N315.TopWebPages.BL.DAL.WebPage WebPage
            {
                get
                {
                    if (this._dalWebPage == null)
                    {
                        // Used only by RestoreWWW, so it is not built until a page list is first
                        // requested.
                        this._dalWebPage = new LORLARIA.WA.N315.TopWebPages.BL.DAL.WebPage(this._businessLogicPlugIn);
                    }
                    return this._dalWebPage;
                }
            }
        }
        #endregion

        #region RBL

        /// <summary>
        /// Related BusinessLogic.
        /// </summary>
        protected class RBL
        {
            private IEnvironment _environment;
            /// <summary>
            /// Created by the WebPageManager property only when Update or Remove first needs it.
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Environment"></param>
            internal RBL(IEnvironment Environment)
            {
                this._environment = Environment;
            }
            /// <summary>
            /// WebPageManager BL
            /// </summary>
            internal LORLARIA.WA.N300.WebPageManager.BL.Manager WebPageManager
            {
                get
                {
                    if (this._blWebPageManager == null)
                    {
                        // Built from the stored environment on first access and reused for all
                        // later calls.
                        this._blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(this._environment);
                    }
                    return this._blWebPageManager;
                }
            }
        }
        #endregion
    }
}
