/*
 * Business plug-in for the new-web-pages component. It creates, restores, updates and removes
 * component settings through lazily built data-access objects. After a successful update or
 * removal it brings the page manager's component records into line. RestoreWWW turns one settings
 * object and the current page into the list of pages to show: it derives the row count and filters
 * from Capacity, StartIndex, WebPageRootID and Flags, then skips the first StartIndex rows.
 * Dictionary holds the plug-in name, its client ID and the numeric UI and access object IDs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N316.NewWebPages.BL.BO;

namespace LORLARIA.WA.N316.NewWebPages.BL
{
    public class NewWebPages : BusinessLogicPlugIn
    {
        private DAL _dal;
        private RBL _rbl;

        public NewWebPages(IEnvironment Environment)
            : base(Environment)
        {
            _dal = new DAL(this);
            _rbl = new RBL(Environment);
        }

        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }


        public override string Name
        {
            get { return "LORLARIA.WA.316.NewWebPages.BL"; }            
        }


        public List<BO.NewWebPages> Restore()
        {
            return _dal.NewWebPages.Restore();
        }
        
        
        /// <summary>
        /// A null ID returns null at once, without calling the data layer.
        /// </summary>
        public BO.NewWebPages Restore(long? ID)
        {
            if (!ID.HasValue)
                return null;

            return _dal.NewWebPages.Restore(ID);
        }


        public bool Update(BO.NewWebPages NewWebPages)
        {
            bool isSucessfull = true;

            // The initial true is overwritten straight away, so the result is exactly what the
            // data layer returns.
            isSucessfull = _dal.NewWebPages.Update(NewWebPages);
            if (isSucessfull)
            {
                // The component record is updated only after the settings were saved. The call
                // passes the ID, this plug-in's client ID, true and the new Name.
                _rbl.WebPageManager.WebPageComponent.Update(NewWebPages.ID, ClientID, true, NewWebPages.Name);
            }

            return isSucessfull;
        }


        public BO.NewWebPages New()
        {
            return _dal.NewWebPages.New();
        }


        public BO.NewWebPages Create(string Name, int Capacity)
        {
            // The object starts blank from the data layer and gets Name, Capacity and a default
            // "..." indicator. If the insert fails, null is returned instead of the object.
            BO.NewWebPages newWebPages = _dal.NewWebPages.New();
            newWebPages.Name = Name;
            newWebPages.Capacity = Capacity;
            newWebPages.StringMaxLenghtIndicator = "...";

            if (_dal.NewWebPages.Create(newWebPages))
            {
                return newWebPages;
            }

            return null;
        }


        public bool Create(BO.NewWebPages NewWebPages)
        {
            return _dal.NewWebPages.Create(NewWebPages);
        }


        public bool Remove(BO.NewWebPages NewWebPages)
        {
            bool isSucessfull = true;

            // A component that the page manager reports as fixed is never removed; false comes
            // back before any data is changed.
            if (_rbl.WebPageManager.WebPageComponent.IsFixedComponent(NewWebPages.ID, ClientID))
            {
                return false;
            }

            isSucessfull = _dal.NewWebPages.Remove(NewWebPages);
            if (isSucessfull)
            {
                // Component links are cleared only after the settings were removed, so a failed
                // removal leaves them in place.
                _rbl.WebPageManager.WebPageComponent.ClearByComponent(NewWebPages.ID, ClientID);
            }

            return isSucessfull;
        }


        public List<WebPage> RestoreWWW(BO.NewWebPages NewWebPages, Gemini.Core.BL.Interface.BO.IWebPage CurrentWebPage)
        {
            List<WebPage> WebPage_List = new List<WebPage>();

            int top;            
            // top is the number of rows to fetch: Capacity or 10, plus StartIndex, because the
            // first StartIndex rows are dropped later. For example, Capacity 5 and StartIndex 3
            // fetch 8 rows and keep rows 3 to 7.
            top = NewWebPages.Capacity.HasValue ? NewWebPages.Capacity.Value : 10;
            int start = 0;
            if (NewWebPages.StartIndex.HasValue)
            {                
                top += (int)NewWebPages.StartIndex;
                start = (int)NewWebPages.StartIndex;
            }
            long? webPageRootID = NewWebPages.WebPageRootID;
            // When IsWebPageRootCurrentContext is set, the current page's ID replaces the
            // configured root, so CurrentWebPage must be non-null in that case.
            if ((NewWebPages.Flags & BO.NewWebPages.FlagsType.IsWebPageRootCurrentContext) == BO.NewWebPages.FlagsType.IsWebPageRootCurrentContext)
            {
                webPageRootID = CurrentWebPage.ID;
            }

            bool? IsFolder = null;
            if ((NewWebPages.Flags & BO.NewWebPages.FlagsType.IsFolderOnly) == BO.NewWebPages.FlagsType.IsFolderOnly)
            {
                IsFolder = true;
            }
            // This check runs after IsFolderOnly, so when both flags are set IsArticleOnly wins
            // and IsFolder ends as false. When neither is set, null is sent.
            if ((NewWebPages.Flags & BO.NewWebPages.FlagsType.IsArticleOnly) == BO.NewWebPages.FlagsType.IsArticleOnly)
            {
                IsFolder = false;
            }


            List<WebPage> webPageAll = _dal.WebPage.RestoreWWWValidNewWebPagesOrderByVisitDESC(Environment.User, top, webPageRootID, NewWebPages.WebPageTemplateID, IsFolder);
            if (webPageAll.Count > 0)
            {
                // If start is at or beyond the result count, the returned list is empty. If start
                // is 0, the fetched list itself is returned, not a copy.
                if (start > 0)
                {
                    if (start < webPageAll.Count)
                    {
                        for (int i = start; i < webPageAll.Count; i++)
                        {
                            WebPage_List.Add(webPageAll[i]);
                        }
                    }
                }
                else
                    WebPage_List = webPageAll;

            }

            return WebPage_List;
        }


        /// <summary>
        /// Keeps the plug-in and creates each data-access object on first request, reusing it
        /// afterwards.
        /// </summary>
        internal class DAL
        {
            protected BusinessLogicPlugIn _businessLogicPlugIn;
            private LORLARIA.WA.N316.NewWebPages.BL.DAL.NewWebPages _dalNewWebPages;
            private LORLARIA.WA.N316.NewWebPages.BL.DAL.WebPage _dalWebPage;
            
            protected internal DAL(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                this._businessLogicPlugIn = BusinessLogicPlugIn;
            }

            internal LORLARIA.WA.N316.NewWebPages.BL.DAL.NewWebPages NewWebPages
            {
                get
                {
                    if (_dalNewWebPages == null)
                    {
                        _dalNewWebPages = new LORLARIA.WA.N316.NewWebPages.BL.DAL.NewWebPages(_businessLogicPlugIn);
                    }
                    return _dalNewWebPages;
                }
            }

            internal LORLARIA.WA.N316.NewWebPages.BL.DAL.WebPage WebPage
            {
                get
                {
                    if (_dalWebPage == null)
                    {
                        _dalWebPage = new LORLARIA.WA.N316.NewWebPages.BL.DAL.WebPage(_businessLogicPlugIn);
                    }
                    return _dalWebPage;
                }
            }
        }


        /// <summary>
        /// Gives lazy access to the page manager, built from the same environment as the plug-in.
        /// </summary>
        protected class RBL
        {
            private IEnvironment _environment;

            internal RBL(IEnvironment Environment)
            {
                _environment = Environment;
            }

            private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;
            internal LORLARIA.WA.N300.WebPageManager.BL.Manager WebPageManager
            {
                get
                {
                    if (_blWebPageManager == null)
                    {
                        _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(_environment);
                    }
                    return _blWebPageManager;
                }
            }
        }
    }

    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.WA.316.NewWebPages.BL";


        public static class Clients
        {
            /// <summary>
            /// Client IDs are offsets from a base ID obtained for the module code "316"; PlugIn is
            /// that base plus one.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("316");
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }


        public static class Objects
        {
            public static class UI
            {
                public static int NewWebPages_PageList = 101;
                public static int NewWebPages_PageEdit = 102;
            }


            public static class AC
            {
                public static int NewWebPages_Administrator = 20;
                public static int NewWebPages_Viewer = 21;
            }
        }
    }

}
