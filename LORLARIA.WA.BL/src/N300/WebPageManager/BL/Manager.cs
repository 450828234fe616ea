/*
 * Implements the business layer of a web page manager plug-in. The layer covers domains, websites,
 * site and page templates, pages, page components (slots), ancestor rows, translations and group
 * access. Manager is the entry point: it builds its DAL and RBL repositories at once and creates
 * each nested BL helper on first use. Every helper reaches the data layer and its sibling helpers
 * through BLP, which is this Manager. Page-level operations chain across helpers. Saving or
 * syncing a page's components ends by recomputing the page's IsComponentsValid flag. Removing a
 * website cascades through its page tree, template links and default domain before the website row
 * itself is deleted. WebPageTemplateInfo parses the XML held in a page template into slot
 * descriptions, which UpdateWebPageComponents uses to create, adjust or delete a page's component
 * rows.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using BusinessLogicPlugIn=Gemini.Core.BL.Base.BusinessLogicPlugIn;
using BusinessLogicPlugInClass=Gemini.Core.BL.Base.BusinessLogicPlugInClass<LORLARIA.WA.N300.WebPageManager.BL.Manager>;
using IBaseUnique=Gemini.Core.BL.Interface.BO.IBaseUnique<System.Nullable<long>>;
using IBORestoreByID = Gemini.Core.BL.Interface.IBORestoreByID;
using MethodResult=Gemini.Core.BL.Base.MethodResult;

namespace LORLARIA.WA.N300.WebPageManager.BL
{
    /// <summary>
    /// Root plug-in object. The DAL and RBL repositories are created in the constructor. Each BL
    /// helper property builds its helper on first access and returns the same instance afterwards,
    /// so all callers of one Manager share them.
    /// </summary>
    public class Manager : BusinessLogicPlugIn
    {
        #region Account
        private const string ACCOUNT_OBJECT_WEBSITE_NAME = "WebSite_{0}";
        private const string ACCOUNT_OBJECT_WEBPAGE_DETAILS = "WebSite_{0}_WebPageDetails";
        private const string ACCOUNT_ROLE_ADMINISTRATOR_NAME = "WebSite_{0}_Administrator";
        private const string ACCOUNT_ROLE_CONTENT_ADMINISTRATOR_NAME = "WebSite_{0}_ContentAdministrator";
        private const string ACCOUNT_ROLE_VIEW_NAME = "WebSite_{0}_View";
        private const int ACCOUNT_OBJECT_BID = 10000;
        #endregion
        
        /// <summary>
        /// Returned by the Name override, so it identifies this plug-in to the base
        /// BusinessLogicPlugIn infrastructure.
        /// </summary>
        private const string NAME = "LORLARIA.WA.300.WebPageManager.BL";

        #region Private Members
        private DomainBL _domain;
        private WebSiteWebPageTemplateBL _WebSiteWebPageTemplateBL;
        private WebPageTemplateBL _webPageTemplate;
        private WebPageComponentBL _webPageComponent;
        private WebPageAncestorBL _webPageAncestor;
        private WebSiteBL _webSite;
        private WebPageViewBL _webPageView;
        private WebPageGroupBL _webPageGroupBL;
        private WebPageTranslationBL _webPageTranslationMenager;
        private WebSiteTemplateBL _webSiteTemplate;
        private DALRepository _dal;
        private RBLRepository _rbl;
        private WebPageBL _webPage;
        #endregion

        #region Constructors
        /// <summary>
        /// Both repositories receive this Manager, so every DAL and RBL object built later is tied
        /// to this instance and its Environment.
        /// </summary>
        public Manager(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dal = new DALRepository(this);
            _rbl = new RBLRepository(this);
        }
        #endregion

        #region Properties
        public override long ClientID
        {
            get
            {
                return Dictionary.Clients.PlugIn;
            }
        }

        public override string Name
        {
            get
            {
                return NAME;
            }
        }

        protected DALRepository DAL
        {
            get
            {
                return _dal;
            }
        }

        protected RBLRepository RBL
        {
            get
            {
                return _rbl;
            }
        }

        /// <summary>
        /// Lazily built helper for domains. The same lazy pattern is used by every BL property
        /// below: a null field is filled on first read and reused afterwards.
        /// </summary>
        public DomainBL Domain
        {
            get
            {
                if (_domain == null)
                {
                    _domain = new DomainBL(this);
                }
                return _domain;
            }
        }

        public WebSiteWebPageTemplateBL WebSiteWebPageTemplate
        {
            get
            {
                if (_WebSiteWebPageTemplateBL == null)
                {
                    _WebSiteWebPageTemplateBL = new WebSiteWebPageTemplateBL(this);
                }
                return _WebSiteWebPageTemplateBL;
            }
        }

        public WebPageTemplateBL WebPageTemplate
        {
            get
            {
                if (_webPageTemplate == null)
                {
                    _webPageTemplate = new WebPageTemplateBL(this);
                }
                return _webPageTemplate;
            }
        }

        public WebPageComponentBL WebPageComponent
        {
            get
            {
                if (_webPageComponent == null)
                {
                    _webPageComponent = new WebPageComponentBL(this);
                }
                return _webPageComponent;
            }
        }

        public WebPageAncestorBL WebPageAncestor
        {
            get
            {
                if (_webPageAncestor == null)
                {
                    _webPageAncestor = new WebPageAncestorBL(this);
                }
                return _webPageAncestor;
            }
        }

        public WebSiteBL WebSite
        {
            get
            {
                if (_webSite == null)
                {
                    _webSite = new WebSiteBL(this);
                }
                return _webSite;
            }
        }

        public WebPageViewBL WebPageView
        {
            get
            {
                if (_webPageView == null)
                {
                    _webPageView = new WebPageViewBL(this);
                }
                return _webPageView;
            }
        }

        public WebPageGroupBL WebPageGroup
        {
            get
            {
                if (_webPageGroupBL == null)
                {
                    _webPageGroupBL = new WebPageGroupBL(this);
                }
                return _webPageGroupBL;
            }
        }

        public WebPageTranslationBL WebPageTranslation
        {
            get
            {
                if (_webPageTranslationMenager == null)
                {
                    _webPageTranslationMenager = new WebPageTranslationBL(this);
                }
                return _webPageTranslationMenager;
            }
        }

        public WebSiteTemplateBL WebSiteTemplate
        {
            get
            {
                if (_webSiteTemplate == null)
                {
                    _webSiteTemplate = new WebSiteTemplateBL(this);
                }
                return _webSiteTemplate;
            }
        }

        public WebPageBL WebPage
        {
            get
            {
                if (_webPage == null)
                {
                    _webPage = new WebPageBL(this);
                }
                return _webPage;
            }
        }
        #endregion

        #region BL
        #region DomainBL
        /// <summary>
        /// Domain business rules: address normalisation on save, finding which domains are still
        /// free to be a website's default, and refusing removal while a website uses the domain.
        /// </summary>
        public class DomainBL : BusinessLogicPlugInClass
        {
            public DomainBL(Manager BL)
                : base(BL)
            {

            }

            /// <summary>
            /// Upsert keyed on ID: an ID means Update, no ID means Create. A null Domain yields an
            /// unsuccessful result without touching the DAL.
            /// </summary>
            public MethodResult Save(Domain Domain)
            {
                MethodResult V_Result = new MethodResult();
                if (Domain != null)
                {
                    // Strips surrounding whitespace, then every trailing slash, so for example "
                    // shop// " is stored as "shop". The loop stops at an empty string, so an
                    // address made only of slashes becomes "".
                    Domain.Address = Domain.Address.Trim();
                    while (Domain.Address.EndsWith("/") && Domain.Address.Length > 0)
                    {
                        Domain.Address = Domain.Address.Substring(0, Domain.Address.Length - 1);
                    }

                    if (Domain.ID.HasValue)
                    {
                        V_Result.SetSuccess = BLP.DAL.Domain.Update(Domain);
                    }
                    else
                    {
                        V_Result.SetSuccess = BLP.DAL.Domain.Create(Domain);
                    }
                }
                else
                {
                    V_Result.SetSuccess = false;
                }
                return V_Result;
            }

            public List<Domain> Restore()
            {
                return BLP.DAL.Domain.Restore();
            }

            public Domain Restore(long? ID)
            {
                return BLP.DAL.Domain.Restore(ID);
            }
            
            /// <summary>
            /// Looks up the site's DefaultDomainID. What comes back when that ID is null depends on
            /// DAL.Domain.Restore(long?).
            /// </summary>
            public Domain RestoreDefault(WebSite WebSite)
            {
                return BLP.DAL.Domain.Restore(WebSite.DefaultDomainID);
            }

            /// <summary>
            /// With no website given, no site is skipped, so every domain already set as some
            /// site's default is excluded.
            /// </summary>
            public List<Domain> RestoreAvailable()
            {
                return RestoreAvailable(null as WebSite);
            }

            /// <summary>
            /// Builds the set of DefaultDomainIDs used by all websites except the given one, then
            /// returns the stored domains not in that set. Passing the site being edited keeps its
            /// own current domain selectable. Example: sites S1 (domain 4) and S2 (domain 7),
            /// called for S1, with domains 4, 7 and 9 gives 4 and 9. D.ID.Value assumes every
            /// restored domain has an ID.
            /// </summary>
            public List<Domain> RestoreAvailable(WebSite WebSite)
            {
                List<WebSite> L_WebSite = BLP.DAL.WebSite.Restore();
                List<long> L_Domians = new List<long>();
                foreach (WebSite WS in L_WebSite)
                {
                    if (WebSite != null)
                    {
                        if (WS.ID == WebSite.ID)
                        {
                            continue;
                        }
                    }
                    if (WS.DefaultDomainID != null)
                    {
                        L_Domians.Add(WS.DefaultDomainID.Value);
                    }
                }
                List<Domain> L_Domain = BLP.DAL.Domain.Restore();
                List<Domain> L_DomainAvailable = new List<Domain>();
                foreach (Domain D in L_Domain)
                {
                    if (!L_Domians.Contains(D.ID.Value))

                    {
                        L_DomainAvailable.Add(D);
                    }
                }
                return L_DomainAvailable;
            }

            /// <summary>
            /// Convenience factory: sets the address, then runs it through Save, so it gets the
            /// same trimming. Returns the stored domain, or null when the save did not succeed.
            /// </summary>
            public Domain Create(string DomainAddress)
            {
                Domain D = BLP.DAL.Domain.New();
                D.Address = DomainAddress;
                if (this.Save(D).Success)
                {
                    return D;
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// The result starts as successful and is only turned into a failure by the in-use
            /// check or by a failed DAL remove. A domain found attached to a website is never
            /// deleted; the message is formatted with the domain ID.
            /// </summary>
            public MethodResult Remove(Domain Domain)
            {
                MethodResult V_Result = new MethodResult();
                V_Result.SetSuccess = true;
                WebSite WebSite = this.BLP.DAL.WebSite.Restore(Domain);
                if (WebSite != null)
                {
                    V_Result.Add(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, Domain.ID), false);
                }
                if (V_Result.Success)
                {
                    Boolean V_Success = BLP.DAL.Domain.Remove(Domain);
                    if (!V_Success)
                    {
                        V_Result.Add(string.Format(Gemini.Dictionary.Text.RemoveFailed.Value, Domain.ID), false);
                    }
                }
                return V_Result;
            }

            public Domain New()
            {
                return BLP.DAL.Domain.New();
            }
        }
        #endregion

        #region WebSiteWebPageTemplateBL
        /// <summary>
        /// Maintains the many-to-many link rows between websites and page templates.
        /// </summary>
        public class WebSiteWebPageTemplateBL : BusinessLogicPlugInClass
        {
            public WebSiteWebPageTemplateBL(Manager BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Restores and removes one link at a time until the restore returns null, so every
            /// matching link row for the pair is deleted, duplicates included.
            /// </summary>
            public bool Remove(WebSite WebSite, WebPageTemplate WebPageTemplate)
            {
                bool V_Success = true;
                for (WebSite_WebPageTemplate WebSite_WebPageTemplate = BLP.DAL.WebSite_WebPageTemplate.Restore(WebSite, WebPageTemplate); WebSite_WebPageTemplate != null; WebSite_WebPageTemplate = BLP.DAL.WebSite_WebPageTemplate.Restore(WebSite, WebPageTemplate))
                {
                    BLP.DAL.WebSite_WebPageTemplate.Remove(WebSite_WebPageTemplate);
                }
                return V_Success;
            }

            public WebSite_WebPageTemplate Restore(WebSite WebSite, WebPageTemplate WebPageTemplate)
            {
                return BLP.DAL.WebSite_WebPageTemplate.Restore(WebSite, WebPageTemplate);
            }

            /// <summary>
            /// Idempotent: if a link for the pair already exists it is returned unchanged.
            /// Otherwise a new link is filled from both IDs and created. The new object is returned
            /// whatever the DAL create reports.
            /// </summary>
            public WebSite_WebPageTemplate Create(WebSite WebSite, WebPageTemplate WebPageTemplate)
            {

                WebSite_WebPageTemplate V_BO = Restore(WebSite, WebPageTemplate);
                if (V_BO == null)
                {
                    V_BO = BLP.DAL.WebSite_WebPageTemplate.New();
                    V_BO.WebPageTemplateID = WebPageTemplate.ID;
                    V_BO.WebSiteID = WebSite.ID;
                    BLP.DAL.WebSite_WebPageTemplate.Create(V_BO);
                }
                return V_BO;
            }
        }
        #endregion

        #region WebPageTemplateBL
        /// <summary>
        /// Page template rules plus a nested helper for the ordered component list of a template.
        /// </summary>
        public class WebPageTemplateBL : BusinessLogicPlugInClass
        {
            /// <summary>
            /// Backing field for the lazily built Component helper.
            /// </summary>
            private ComponentBL _Component;

            public WebPageTemplateBL(Manager BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Upsert keyed on ID, like the other Save methods. WebPageTemplate must not be null,
            /// because ID is read directly.
            /// </summary>
            public MethodResult Save(WebPageTemplate WebPageTemplate)
            {
                MethodResult V_Result = new MethodResult();
                if (WebPageTemplate.ID.HasValue)
                {
                    V_Result.SetSuccess = BLP.DAL.WebPageTemplate.Update(WebPageTemplate);
                }
                else
                {
                    V_Result.SetSuccess = BLP.DAL.WebPageTemplate.Create(WebPageTemplate);
                }

                return V_Result;
            }

            /// <summary>
            /// Counts pages whose WebPageTemplateID equals this template through the admin search.
            /// Any count above zero blocks the delete with an in-use message, so a template is
            /// removable only when no page refers to it.
            /// </summary>
            public MethodResult Remove(WebPageTemplate WebPageTemplate)
            {
                MethodResult V_Result = new MethodResult();
                V_Result.SetSuccess = true;
                WebPage.Search W_Search = new WebPage.Search();

                W_Search.WebPageTemplateID = WebPageTemplate.ID;
                if (this.BLP.DAL.WebPage.CountAdminBySearch(W_Search)>0)
                {
                    V_Result.Add(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, WebPageTemplate.ID), false);
                }
                if (V_Result.Success)
                {
                    Boolean V_Success = BLP.DAL.WebPageTemplate.Remove(WebPageTemplate);
                    if (!V_Success)
                    {
                        V_Result.Add(string.Format(Gemini.Dictionary.Text.RemoveFailed.Value, WebPageTemplate.ID), false);
                    }
                }
                return V_Result;
            }

            public List<WebPageTemplate> Restore()
            {
                return BLP.DAL.WebPageTemplate.Restore();
            }

            public WebPageTemplate Restore(long? ID)
            {
                return BLP.DAL.WebPageTemplate.Restore(ID);
            }

            
            public WebPageTemplate RestoreByName(string Name)
            {
                return BLP.DAL.WebPageTemplate.RestoreByName(Name);
            }

            public WebPageTemplate RestoreByFileName(string FileName)
            {
                return BLP.DAL.WebPageTemplate.RestoreByFileName(FileName);
            }

            /// <summary>
            /// Resolves the template through the page's WebPageTemplateID rather than through a
            /// join.
            /// </summary>
            public WebPageTemplate Restore(WebPage WebPage)
            {
                return BLP.DAL.WebPageTemplate.Restore(WebPage.WebPageTemplateID);
            }
            public List<WebPageTemplate> Restore(WebSite WebSite)
            {
                return BLP.DAL.WebPageTemplate.Restore(WebSite);
            }
            /// <summary>
            /// New templates start with no flags; the object is returned whether or not the DAL
            /// create succeeded.
            /// </summary>
            public WebPageTemplate Create(string Name, string FileName)
            {
                WebPageTemplate V_WebPageTemplate = BLP.DAL.WebPageTemplate.New();
                V_WebPageTemplate.Name = Name;
                V_WebPageTemplate.FileName = FileName;
                V_WebPageTemplate.Flags = BO.WebPageTemplate.FlagsType.None;
                BLP.DAL.WebPageTemplate.Create(V_WebPageTemplate);

                return V_WebPageTemplate;
            }

            /// <summary>
            /// Sets IsFolder to false explicitly, so pages created from a fresh template default to
            /// non-folder pages (see WebPageBL.New, which copies IsFolder from the template).
            /// </summary>
            public WebPageTemplate New()
            {
                WebPageTemplate V_WebPageTemplate = BLP.DAL.WebPageTemplate.New();
                V_WebPageTemplate.IsFolder = false;
                return V_WebPageTemplate;
            }

            /// <summary>
            /// Passes BLP, the owning Manager, so the nested helper reaches the same DAL
            /// repository.
            /// </summary>
            public ComponentBL Component
            {
                get
                {
                    if (_Component == null)
                    {
                        _Component = new ComponentBL(BLP);
                    }
                    return _Component;
                }
            }

            #region ComponentBL
            /// <summary>
            /// Component rows of a page template, with their Weight used as a sort position.
            /// </summary>
            public class ComponentBL : BusinessLogicPlugInClass
            {
                public ComponentBL(Manager BL)
                    : base(BL)
                {
                }

                public List<WebPageTemplate_Component> Restore(WebPageTemplate WebPageTemplate)
                {

                    return BLP.DAL.WebPageTemplate_Component.Restore(WebPageTemplate);

                }

                public List<WebPageTemplate_Component> Restore(WebPage WebPage)
                {

                    return BLP.DAL.WebPageTemplate_Component.Restore(WebPage);

                }

                /// <summary>
                /// DAL exceptions are caught and recorded in the MethodResult instead of
                /// propagating, so callers must check the result.
                /// </summary>
                public MethodResult Save(WebPageTemplate_Component WebPageTemplate_Component)
                {
                    MethodResult V_Result = new MethodResult();
                    try
                    {
                        if (WebPageTemplate_Component.ID.HasValue)
                        {
                            V_Result.SetSuccess = BLP.DAL.WebPageTemplate_Component.Update(WebPageTemplate_Component);
                        }
                        else
                        {
                            V_Result.SetSuccess = BLP.DAL.WebPageTemplate_Component.Create(WebPageTemplate_Component);
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        V_Result.Add(ex);
                    }
                    return V_Result;
                }

                /// <summary>
                /// The parent template is restored before the row is deleted, because afterwards
                /// the component can no longer lead to it. The template's remaining components are
                /// then renumbered 1..n in the order the DAL returns them. Example: weights 1, 2, 4
                /// become 1, 2, 3. Exceptions are folded into the result.
                /// </summary>
                public MethodResult Remove(WebPageTemplate_Component WebPageTemplate_Component)
                {
                    MethodResult V_Result = new MethodResult();
                    try
                    {
                        WebPageTemplate V_WBPT =
                            BLP.DAL.WebPageTemplate.Restore(WebPageTemplate_Component);
                        V_Result.SetSuccess = BLP.DAL.WebPageTemplate_Component.Remove(WebPageTemplate_Component);
                        if (V_Result.Success)
                        {
                           List<WebPageTemplate_Component> V_WBTC =  BLP.DAL.WebPageTemplate_Component.Restore(V_WBPT);

                           int W_Weigth = 1;
                           foreach (WebPageTemplate_Component V_WPTC in V_WBTC)
                           {
                               V_WPTC.Weight=W_Weigth;
                               V_Result.SetSuccess = BLP.DAL.WebPageTemplate_Component.Update(V_WPTC);
                               W_Weigth++;
                           }


                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        V_Result.Add(ex);
                    }
                    return V_Result;
                }

                public WebPageTemplate_Component New()
                {
                    return BLP.DAL.WebPageTemplate_Component.New();
                }
                public int Count()
                {
                    return BLP.DAL.WebPageTemplate_Component.Count();
                }
                /// <summary>
                /// Exchanges the two Weight values in memory and persists both. Because &amp;&amp;
                /// short-circuits, a failed update of A means B is never written, although B's
                /// in-memory weight has already changed. A null argument returns false before
                /// anything is modified.
                /// </summary>
                public bool Swap(WebPageTemplate_Component WebPageTemplate_Component_A, WebPageTemplate_Component WebPageTemplate_Component_B)
                {
                    if (WebPageTemplate_Component_A == null || WebPageTemplate_Component_B == null)
                    {
                        return false;
                    }
                    int? V_Temp = WebPageTemplate_Component_A.Weight;
                    WebPageTemplate_Component_A.Weight = WebPageTemplate_Component_B.Weight;
                    WebPageTemplate_Component_B.Weight = V_Temp;

                    return BLP.DAL.WebPageTemplate_Component.Update(WebPageTemplate_Component_A) &&
                           BLP.DAL.WebPageTemplate_Component.Update(WebPageTemplate_Component_B);
                }
            }
            #endregion


        }
        #endregion

        #region WebPageComponentBL
        /// <summary>
        /// Page component slots: each row ties a page and a SlotID to a chosen component
        /// (ComponentID/ComponentClientID), optionally a template-fixed component
        /// (FixedComponentID), and validity and title data.
        /// </summary>
        public class WebPageComponentBL : BusinessLogicPlugInClass
        {
            public WebPageComponentBL(Manager BL)
                : base(BL)
            {

            }
            public bool Update(WebPageComponent WebPageComponent)
            {
                return BLP.DAL.WebPageComponent.Update(WebPageComponent);
            }
            /// <summary>
            /// Propagates a component's new title and validity to every row that uses it, both as
            /// the chosen and as the fixed component. It then recomputes IsComponentsValid for
            /// every page the DAL reports as using the component, because those page-level flags
            /// depend on the row validity. The two DAL results are ANDed; the per-page
            /// recomputation results are not part of the return value.
            /// </summary>
            public bool Update(long? ComponentID, long? ComponentClientID, bool IsValid, string Title)
            {
                bool V_Success = true;

                V_Success &= BLP.DAL.WebPageComponent.Update(ComponentID, ComponentClientID, Title, IsValid);
                V_Success &= BLP.DAL.WebPageComponent.UpdateFixed(ComponentID, ComponentClientID, Title, IsValid);

                List<WebPage> V_ListWP =  BLP.DAL.WebPage.RestoreAdminByComponentIDComponentClientID(ComponentID, ComponentClientID);
                foreach (WebPage WebPage in V_ListWP)
                {
                    BLP.WebPage.UpdateIsComponentsValid(WebPage);
                }
                return V_Success;
            }
            /// <summary>
            /// Upsert of the chosen component for one slot. Returns null when the page or either ID
            /// is missing, or when the DAL write fails. An existing slot row keeps its title,
            /// validity and fixed component; only the component IDs change. Page validity is not
            /// recomputed here.
            /// </summary>
            public WebPageComponent Save(WebPage WebPage, int SlotID, long? ComponentID, long? ComponentClientID)
            {
                if (WebPage == null || !ComponentID.HasValue || !ComponentClientID.HasValue)
                {
                    return null;
                }

                WebPageComponent V_WPC = Restore(WebPage, SlotID);

                if (V_WPC == null)
                {
                    V_WPC = New();
                    V_WPC.SlotID = SlotID;
                    V_WPC.WebPageID = WebPage.ID;
                    V_WPC.ComponentID = ComponentID;
                    V_WPC.ComponentClientID = ComponentClientID;
                    if (BLP.DAL.WebPageComponent.Create(V_WPC))
                    {
                        return V_WPC;
                    }

                    return null;
                }
                else
                {
                    V_WPC.ComponentID = ComponentID;
                    V_WPC.ComponentClientID = ComponentClientID;

                    if (BLP.DAL.WebPageComponent.Update(V_WPC))
                    {
                        return V_WPC;
                    }

                    return null;
                }
            }


            public bool Remove(WebPageComponent WebPageComponent)
            {
                return BLP.DAL.WebPageComponent.Remove(WebPageComponent);
            }

            /// <summary>
            /// Deletes every component row of the page through a search filtered only by WebPageID.
            /// </summary>
            public bool Remove(WebPage WebPage)
            {
                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.WebPageID = WebPage.ID;

                return BLP.DAL.WebPageComponent.Remove(V_Search);
            }

            /// <summary>
            /// Same as removing all rows of the page, but the search is narrowed to one SlotID.
            /// </summary>
            public bool Remove(WebPage WebPage, int SlotID)
            {
                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.WebPageID = WebPage.ID;
                V_Search.SlotID = SlotID;

                return BLP.DAL.WebPageComponent.Remove(V_Search);
            }
            /// <summary>
            /// Empties the slot instead of deleting it, so the slot row and any FixedComponentID
            /// stay and template sync still recognises the slot. A missing slot row counts as
            /// already clear and returns true; a null page returns false. The page's
            /// IsComponentsValid flag is not recalculated here.
            /// </summary>
            public bool Clear(WebPage WebPage, int SlotID)
            {
                if (WebPage == null)
                {
                    return false;
                }
                WebPageComponent V_WPC = Restore(WebPage, SlotID);
                if (V_WPC != null)
                {
                    V_WPC.ComponentID = null;
                    V_WPC.IsValid = false;
                    V_WPC.Title = null;
                    return BLP.DAL.WebPageComponent.Update(V_WPC);
                }
                return true;
            }
            /// <summary>
            /// Same emptying as the slot overload, applied to a row already in hand; null returns
            /// false.
            /// </summary>
            public bool Clear(WebPageComponent WebPageComponent)
            {
                if (WebPageComponent == null)
                {
                    return false;
                }
                WebPageComponent.ComponentID = null;
                WebPageComponent.IsValid = false;
                WebPageComponent.Title = null;
                return BLP.DAL.WebPageComponent.Update(WebPageComponent);
            }

            /// <summary>
            /// Both IDs must be present, otherwise nothing is done and false is returned. After the
            /// DAL clears every row using the component, each affected page has its
            /// IsComponentsValid recomputed, since a mandatory slot may have lost its component.
            /// </summary>
            public bool ClearByComponent(long? ComponentID, long? ComponentClientID)
            {
                bool V_Success = true;

                if (!ComponentID.HasValue || !ComponentClientID.HasValue)
                {
                    return false;
                }

                BLP.DAL.WebPageComponent.Clear(ComponentID, ComponentClientID);

                List<WebPage> V_ListWP = BLP.DAL.WebPage.RestoreAdminByComponentIDComponentClientID(ComponentID, ComponentClientID);

                foreach (WebPage WebPage in V_ListWP)
                {
                    BLP.WebPage.UpdateIsComponentsValid(WebPage);
                }

                return V_Success;
            }

            /// <summary>
            /// True when at least one row has this component as its template-fixed component
            /// (FixedComponentID), as opposed to a chosen one.
            /// </summary>
            public bool IsFixedComponent(long? ComponentID, long? ComponentClientID)
            {
                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.FixedComponentID = ComponentID;
                V_Search.ComponentClientID = ComponentClientID;

                if (BLP.DAL.WebPageComponent.Count(V_Search) > 0)
                {
                    return true;
                }
                return false;
            }


            /// <summary>
            /// True when at least one row has this component chosen in ComponentID; fixed-only
            /// usage is not counted.
            /// </summary>
            public bool IsUsedComponent(long? ComponentID, long? ComponentClientID)
            {
                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.ComponentID = ComponentID;
                V_Search.ComponentClientID = ComponentClientID;

                if (BLP.DAL.WebPageComponent.Count(V_Search) > 0)
                {
                    return true;
                }
                return false;
            }
            public List<WebPageComponent> Restore()
            {

                return BLP.DAL.WebPageComponent.Restore();

            }
            /// <summary>
            /// RestoreTopOne returns a single row even if several rows match the page and slot, so
            /// callers see one component per slot.
            /// </summary>
            public WebPageComponent Restore(WebPage WebPage, int SlotID)
            {
                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.WebPageID = WebPage.ID;
                V_Search.SlotID = SlotID;

                return BLP.DAL.WebPageComponent.RestoreTopOne(V_Search);
            }

            public List<WebPageComponent> Restore(WebPage WebPage)
            {
                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.WebPageID = WebPage.ID;


                return BLP.DAL.WebPageComponent.Restore(V_Search);
            }

            /// <summary>
            /// Keys rows by SlotID in ascending order. Rows without a SlotID are skipped. For
            /// duplicate slots the first row returned by the DAL wins, and later ones are left out
            /// of the dictionary, so template sync never touches them.
            /// </summary>
            public SortedDictionary<int, WebPageComponent> RestoreDictionary(WebPage WebPage)
            {

                WebPageComponent.Search V_Search = new WebPageComponent.Search();

                V_Search.WebPageID = WebPage.ID;

                List<WebPageComponent> V_List = BLP.DAL.WebPageComponent.Restore(V_Search);
                SortedDictionary<int, WebPageComponent> V_Dict = new SortedDictionary<int, WebPageComponent>();

                foreach (WebPageComponent V_BO in V_List)
                {
                    if (V_BO.SlotID.HasValue)
                    {
                        if (!V_Dict.ContainsKey(V_BO.SlotID.Value))
                        {
                            V_Dict.Add(V_BO.SlotID.Value, V_BO);
                        }
                    }
                }
                return V_Dict;
            }

            public bool Create(WebPageComponent WebPageComponent)
            {
                return BLP.DAL.WebPageComponent.Create(WebPageComponent);
            }
            public WebPageComponent New()
            {

                return BLP.DAL.WebPageComponent.New();

            }

        }
        #endregion

        #region WebPageAncestorBL
        /// <summary>
        /// Ancestor rows store, for each page, one row per page above it in the parent chain.
        /// </summary>
        public class WebPageAncestorBL : BusinessLogicPlugInClass
        {
            public WebPageAncestorBL(Manager BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Deletes each ancestor row of the page individually. Results are ANDed, so one
            /// failure makes the return false but the loop still tries the rest.
            /// </summary>
            public bool Remove(WebPage WebPage)
            {
                bool V_Success = true;
                List<WebPageAncestor> V_ListWebPageAncestor = BLP.DAL.WebPageAncestor.Restore(WebPage);

                foreach (WebPageAncestor WBPA in V_ListWebPageAncestor)
                {
                    V_Success &= BLP.DAL.WebPageAncestor.Remove(WBPA);
                }
                return V_Success;
            }

            public List<WebPageAncestor> Restore(WebPage WebPage)
            {
                return BLP.DAL.WebPageAncestor.Restore(WebPage);
                    

            }
        }
        #endregion

        #region WebSiteBL
        /// <summary>
        /// Website lifecycle, including the cascade that removes pages, template links and the
        /// default-domain link.
        /// </summary>
        public class WebSiteBL : BusinessLogicPlugInClass
        {
            public WebSiteBL(Manager BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Order matters. Each root page is removed recursively, which removes its whole
            /// subtree. The site's template link rows are removed next. The default domain is then
            /// detached by nulling its WebSiteID, so it can be reused. The website row goes last.
            /// Any exception stops the cascade and is recorded in the result.
            /// </summary>
            public MethodResult Remove(WebSite WebSite)
            {
                MethodResult V_Result = new MethodResult();
                try
                {
                    List<WebPage> V_ListWebPages = BLP.WebPage.RestoreRootPages(WebSite);
                    foreach (WebPage WebPage in V_ListWebPages)
                    {
                        V_Result.Add(BLP.WebPage.Remove(WebSite, WebPage));
                    }
                    List<WebSite_WebPageTemplate> V_ListWebSite_WebPageTemplate =
                        BLP.DAL.WebSite_WebPageTemplate.Restore(WebSite);
                    foreach (WebSite_WebPageTemplate V_BO in V_ListWebSite_WebPageTemplate)
                    {
                        V_Result.SetSuccess = BLP.DAL.WebSite_WebPageTemplate.Remove(V_BO);
                    }
                    Domain V_Domain=BLP.DAL.Domain.Restore(WebSite.DefaultDomainID);
                    if (V_Domain != null)
                    {
                        V_Domain.WebSiteID = null;
                        V_Result.SetSuccess = BLP.DAL.Domain.Update(V_Domain);
                    }

                    V_Result.SetSuccess = BLP.DAL.WebSite.Remove(WebSite);

                }
                catch (global::System.Exception ex)
                {
                    V_Result.Add(ex);
                }

                return V_Result;
            }

            public List<WebSite> Restore()
            {
                return BLP.DAL.WebSite.Restore();
            }

            public List<WebSite> Restore(WebPageTemplate WebPageTemplate)
            {
                return BLP.DAL.WebSite.Restore(WebPageTemplate);
            }
            public WebSite Restore(long? ID)
            {
                return BLP.DAL.WebSite.Restore(ID);
            }

            public WebSite Restore(WebPage WebPage)
            {
                return BLP.DAL.WebSite.Restore(WebPage.WebSiteID);
            }

            /// <summary>
            /// Treats the unique object's ID as a website ID; it only makes sense when a
            /// website-like object is passed.
            /// </summary>
            public WebSite Restore(IBaseUnique BO)
            {
                return Restore(BO.ID);
            }

            public WebSite RestoreByAddress(string Address)
            {
                return BLP.DAL.WebSite.RestoreByAddress(Address);
            }
            /// <summary>
            /// After a successful create or update, the default domain's WebSiteID is pointed at
            /// this site so the domain side of the link matches. The returned result reflects only
            /// the website write, not the domain update. A null website gives an unsuccessful
            /// result.
            /// </summary>
            public MethodResult Save(WebSite WebSite)
            {
                MethodResult V_MR = new MethodResult();

                if (WebSite == null)
                {
                    V_MR.SetSuccess = false;
                }
                else
                {

                    if (WebSite.ID.HasValue)
                    {
                        V_MR.SetSuccess = BLP.DAL.WebSite.Update(WebSite);
                    }
                    else
                    {
                        V_MR.SetSuccess = BLP.DAL.WebSite.Create(WebSite);
                    }
                    if (V_MR.Success)
                    {
                        Domain V_Domain = BLP.DAL.Domain.Restore(WebSite.DefaultDomainID);
                        if (V_Domain != null)
                        {
                            V_Domain.WebSiteID = WebSite.ID;
                            BLP.DAL.Domain.Update(V_Domain);
                        }
                    }
                }
                return V_MR;
            }

            public WebSite New()
            {
                return BLP.DAL.WebSite.New();
            }

            public Boolean IsAvailableView(Gemini.Core.BL.Interface.BO.IUser User, WebSite WebSite)
            {
                bool V_Result = true;
                return V_Result;
            }
            public Boolean IsAvailableAdministration(Gemini.Core.BL.Interface.BO.IUser User, WebSite WebSite)
            {
                bool V_Result = true;
                return V_Result;
            }
            public Boolean IsAvailableContentAdministration(Gemini.Core.BL.Interface.BO.IUser User, WebSite WebSite)
            {
                bool V_Result = true;
                return V_Result;
            }

        }
        #endregion

        #region WebPageViewBL
        /// <summary>
        /// Read-only access to the page view objects, which the DAL builds separately from the
        /// WebPage table objects.
        /// </summary>
        public class WebPageViewBL : BusinessLogicPlugInClass
        {
            public WebPageViewBL(Manager BL)
                : base(BL)
            {
            }

            public List<BO.View.WebPage> Restore(WebPage.Search Search)
            {
                return BLP.DAL.WebPageView.Restore(Search);
            }

            public BO.View.WebPage Restore(IBaseUnique BO)
            {
                return BLP.DAL.WebPageView.Restore(BO);
            }
            /// <summary>
            /// The count comes from DAL.WebPage, not from the view DAL, so it counts pages without
            /// any search filter.
            /// </summary>
            public int Count()
            {
                return BLP.DAL.WebPage.Count();
            }
        }
        #endregion

        #region WebPageGroupBL
        /// <summary>
        /// Access rows linking a page to an account group, with an IsEnabled flag.
        /// </summary>
        public class WebPageGroupBL : BusinessLogicPlugInClass
        {
            public WebPageGroupBL(Manager BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Deletes every group row of the page in one DAL call.
            /// </summary>
            public bool Remove(WebPage WebPage)
            {

                return BLP.DAL.WebPage_Group.Remove(WebPage);

            }


            /// <summary>
            /// Returns null early when either argument is null, instead of letting the DAL see it.
            /// </summary>
            public WebPage_Group Restore(WebPage WebPage, LORLARIA.FM.N001.Account.BL.BO.Group Group)
            {
                if (WebPage == null || Group == null)
                {

                    return null;
                }

                return BLP.DAL.WebPage_Group.Restore(WebPage, Group);

            }


            public List<WebPage_Group> Restore(WebPage WebPage)
            {

                return BLP.DAL.WebPage_Group.Restore(WebPage);

            }

            public WebPage_Group New()
            {

                return BLP.DAL.WebPage_Group.New();

            }

            /// <summary>
            /// Upsert on ID. The DAL's boolean result is returned directly instead of a
            /// MethodResult.
            /// </summary>
            public bool Save(WebPage_Group WebPage_Group)
            {
                if (WebPage_Group.ID.HasValue)
                {
                    return BLP.DAL.WebPage_Group.Update(WebPage_Group);
                }
                else
                {
                    return BLP.DAL.WebPage_Group.Create(WebPage_Group);
                }
            }
        }
        #endregion

        #region WebPageTranslationBL
        /// <summary>
        /// Translations are stored as directed rows: (WebPageID, WebPageTranslationID, ISO639_3),
        /// where the language is that of the translated page. A linked pair therefore needs two
        /// rows, one in each direction.
        /// </summary>
        public class WebPageTranslationBL : BusinessLogicPlugInClass
        {
            public WebPageTranslationBL(Manager BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Links two pages as translations of each other. Example: A in "eng" and B in "deu"
            /// need rows (A→B, deu) and (B→A, eng). If both rows exist nothing changes and true is
            /// returned. If either is missing, A's current translation into B's language and B's
            /// into A's are deleted first, so each page keeps one link per language, and then each
            /// missing direction is created.
            /// </summary>
            public bool Create(WebPage WebPage_A, WebPage WebPage_B)
            {
                bool V_Success = true;

                WebPageTranslation V_WebPageTranslation = null;

                if (
                     BLP.DAL.WebPageTranslation.Restore(WebPage_A, WebPage_B, WebPage_B.ISO639_3) == null
                     ||
                     BLP.DAL.WebPageTranslation.Restore(WebPage_B, WebPage_A, WebPage_A.ISO639_3) == null
                    )
                {
                    Remove(WebPage_A, WebPage_B.ISO639_3);
                    Remove(WebPage_B, WebPage_A.ISO639_3);
                    if (BLP.DAL.WebPageTranslation.Restore(WebPage_A, WebPage_B, WebPage_B.ISO639_3) == null)
                    {
                        V_WebPageTranslation = BLP.DAL.WebPageTranslation.New();
                        V_WebPageTranslation.ISO639_3 = WebPage_B.ISO639_3;
                        V_WebPageTranslation.WebPageID = WebPage_A.ID;
                        V_WebPageTranslation.WebPageTranslationID = WebPage_B.ID;
                        V_Success &= BLP.DAL.WebPageTranslation.Create(V_WebPageTranslation);
                    }
                    if (BLP.DAL.WebPageTranslation.Restore(WebPage_B, WebPage_A, WebPage_A.ISO639_3) == null)
                    {
                        V_WebPageTranslation = BLP.DAL.WebPageTranslation.New();
                        V_WebPageTranslation.ISO639_3 = WebPage_A.ISO639_3;
                        V_WebPageTranslation.WebPageID = WebPage_B.ID;
                        V_WebPageTranslation.WebPageTranslationID = WebPage_A.ID;
                        V_Success &= BLP.DAL.WebPageTranslation.Create(V_WebPageTranslation);
                    }

                }
                return V_Success;
            }

            /// <summary>
            /// Removes the pair in both directions; a missing row is skipped and does not count as
            /// a failure.
            /// </summary>
            public bool Remove(WebPage WebPage_A, WebPage WebPage_B)
            {
                bool V_Success = true;
                WebPageTranslation V_WebPageTranslation = BLP.DAL.WebPageTranslation.Restore(WebPage_A, WebPage_B, WebPage_B.ISO639_3);
                if (V_WebPageTranslation != null)
                {
                    V_Success &= BLP.DAL.WebPageTranslation.Remove(V_WebPageTranslation);
                }

                V_WebPageTranslation = BLP.DAL.WebPageTranslation.Restore(WebPage_B, WebPage_A, WebPage_A.ISO639_3);
                if (V_WebPageTranslation != null)
                {
                    V_Success &= BLP.DAL.WebPageTranslation.Remove(V_WebPageTranslation);
                }
                return V_Success;
            }

            /// <summary>
            /// Removes rows where the page is the source, then rows where it is the target, so no
            /// row references the page afterwards. Results are ANDed and every row is attempted.
            /// </summary>
            public bool Remove(WebPage WebPage)
            {
                bool V_Success = true;

                List<WebPageTranslation> V_WebPageTranslation = null;

                V_WebPageTranslation = BLP.DAL.WebPageTranslation.Restore(WebPage);


                foreach (WebPageTranslation V_WPS in V_WebPageTranslation)
                {
                    V_Success &= BLP.DAL.WebPageTranslation.Remove(V_WPS);
                }

                V_WebPageTranslation = BLP.DAL.WebPageTranslation.RestoreByWebPageTranslation(WebPage);


                foreach (WebPageTranslation V_WPS in V_WebPageTranslation)
                {
                    V_Success &= BLP.DAL.WebPageTranslation.Remove(V_WPS);
                }

                return V_Success;
            }

            /// <summary>
            /// Removes at most one row: the page's translation into the given language, as found by
            /// a single restore.
            /// </summary>
            public bool Remove(WebPage WebPage, string ISO639_3)
            {
                bool V_Success = true;

                WebPageTranslation V_WebPageTranslation = null;

                V_WebPageTranslation = BLP.DAL.WebPageTranslation.Restore(WebPage, ISO639_3);

                if (V_WebPageTranslation != null)
                {
                    V_Success &= BLP.DAL.WebPageTranslation.Remove(V_WebPageTranslation);
                }

                return V_Success;
            }

            /// <summary>
            /// Removes every translation row in the given language across all pages, for use when a
            /// language is dropped.
            /// </summary>
            public bool Remove(Gemini.Configuration.XML.BL.BO.LanguageDescription LanguageDescription)
            {
                bool V_Success = true;

                List<WebPageTranslation> V_WebPageTranslation = null;

                V_WebPageTranslation = BLP.DAL.WebPageTranslation.Restore(LanguageDescription.ISO639_3);


                foreach (WebPageTranslation V_WPS in V_WebPageTranslation)
                {
                    V_Success &= BLP.DAL.WebPageTranslation.Remove(V_WPS);
                }


                return V_Success;
            }
            public WebPageTranslation New()
            {
                return BLP.DAL.WebPageTranslation.New();
            }

            /// <summary>
            /// Follows the page's translation row for the language to the translated page itself.
            /// Returns null when no such row exists.
            /// </summary>
            public WebPage Restore(Gemini.Core.BL.Interface.BO.IWebPage WebPage, string ISO639_3)
            {
                WebPage V_WebPage = null;

                WebPageTranslation V_WebPageTranslation = BLP.DAL.WebPageTranslation.Restore(WebPage, ISO639_3);

                if (V_WebPageTranslation != null)
                {
                    V_WebPage = BLP.DAL.WebPage.Restore(V_WebPageTranslation.WebPageTranslationID);
                }
                return V_WebPage;

            }

            public List<WebPageTranslation> Restore(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
            {


                return BLP.DAL.WebPageTranslation.Restore(WebPage);


            }
        }
        #endregion

        #region WebSiteTemplateBL
        /// <summary>
        /// Website templates, guarded against removal while any website uses them as
        /// DefaultTemplateID.
        /// </summary>
        public class WebSiteTemplateBL : BusinessLogicPlugInClass
        {
            public WebSiteTemplateBL(Manager BL)
                : base(BL)
            {
            }

            public MethodResult Save(WebSiteTemplate WebSiteTemplate)
            {
                MethodResult V_Result = new MethodResult();
                if (WebSiteTemplate.ID.HasValue)
                {
                    V_Result.SetSuccess = BLP.DAL.WebSiteTemplate.Update(WebSiteTemplate);
                }
                else
                {
                    V_Result.SetSuccess = BLP.DAL.WebSiteTemplate.Create(WebSiteTemplate);
                }

                return V_Result;
            }

            /// <summary>
            /// Scans all websites and stops at the first one whose DefaultTemplateID matches. A
            /// single hit is enough to refuse the delete, so at most one in-use message is added.
            /// </summary>
            public MethodResult Remove(WebSiteTemplate WebSiteTemplate)
            {
                MethodResult V_Result = new MethodResult();
                V_Result.SetSuccess = true;
                List<WebSite> V_LWS = BLP.DAL.WebSite.Restore();
                foreach (WebSite WBS in V_LWS)
                {
                    if (WBS.DefaultTemplateID == WebSiteTemplate.ID)
                    {
                        V_Result.Add(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, WebSiteTemplate.ID), false);
                        break;    
                    }
                    
                }
                if (V_Result.Success)
                {
                    Boolean V_Success = BLP.DAL.WebSiteTemplate.Remove(WebSiteTemplate);
                    if (!V_Success)
                    {
                        V_Result.Add(string.Format(Gemini.Dictionary.Text.RemoveFailed.Value, WebSiteTemplate.ID), false);
                    }
                }
                return V_Result;
            }

            public List<WebSiteTemplate> Restore()
            {
                return BLP.DAL.WebSiteTemplate.Restore();
            }

            public WebSiteTemplate Restore(long? ID)
            {
                return BLP.DAL.WebSiteTemplate.Restore(ID);
            }

            public WebSiteTemplate RestoreByName(string Name)
            {
                return BLP.DAL.WebSiteTemplate.RestoreByName(Name);
            }

            public WebSiteTemplate RestoreByFileName(string FileName)
            {
                return BLP.DAL.WebSiteTemplate.RestoreByFileName(FileName);
            }

            /// <summary>
            /// New site templates start with no flags; the object is returned even if the DAL
            /// create reports failure.
            /// </summary>
            public WebSiteTemplate Create(string Name, string FileName)
            {

                WebSiteTemplate V_WebSiteTemplate = BLP.DAL.WebSiteTemplate.New();
                V_WebSiteTemplate.Name = Name;
                V_WebSiteTemplate.FileName = FileName;
                V_WebSiteTemplate.Flags = BO.WebSiteTemplate.FlagsType.None;
                BLP.DAL.WebSiteTemplate.Create(V_WebSiteTemplate);

                return V_WebSiteTemplate;
            }
        }
        #endregion
        #endregion

        #region DAL
        /// <summary>
        /// Holds one DAL object per entity. Each is created on first property access with the
        /// shared plug-in and reused afterwards.
        /// </summary>
        protected class DALRepository
        {
            #region definition
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.Domain _dalDomain;
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage _dalWebPage;
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage_Group _dalWebPage_Group;
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate _dalWebPageTemplate;
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate_Component _dalWebPageTemplate_Component;
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite _dalWebSite;
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite_WebPageTemplate _dalWebSite_WebPageTemplate;

            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageAncestor _dalWebPageAncestor;

            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTranslation _dalWebPageTranslation;

            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageComponent _dalWebPageComponent;

            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageVisit _dalWebPageVisit;

            private LORLARIA.WA.N300.WebPageManager.BL.DAL.View.WebPage _dalWebPageView;

            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSiteTemplate _dalWebSiteTemplate;

            #endregion
            /// <summary>
            /// Keeps the plug-in so DAL objects created later share its context.
            /// </summary>
            internal DALRepository(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            #region implementation
            #region WebPage_Group
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage_Group WebPage_Group
            {
                get
                {
                    if (_dalWebPage_Group == null)
                    {
                        _dalWebPage_Group = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage_Group(_businessLogicPlugIn);
                    }
                    return _dalWebPage_Group;
                }
            }
            #endregion

            #region WebPageView
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.View.WebPage WebPageView
            {
                get
                {
                    if (_dalWebPageView == null)
                    {
                        _dalWebPageView = new LORLARIA.WA.N300.WebPageManager.BL.DAL.View.WebPage(_businessLogicPlugIn);
                    }
                    return _dalWebPageView;
                }
            }
            #endregion

            #region WebPageVisit
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageVisit WebPageVisit
            {
                get
                {
                    if (_dalWebPageVisit == null)
                    {
                        _dalWebPageVisit = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageVisit(_businessLogicPlugIn);
                    }
                    return _dalWebPageVisit;
                }
            }
            #endregion

            #region WebPageComponent
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageComponent WebPageComponent
            {
                get
                {
                    if (_dalWebPageComponent == null)
                    {
                        _dalWebPageComponent = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageComponent(_businessLogicPlugIn);
                    }
                    return _dalWebPageComponent;
                }
            }
            #endregion



            #region WebPageAncestor
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageAncestor WebPageAncestor
            {
                get
                {
                    if (_dalWebPageAncestor == null)
                    {
                        _dalWebPageAncestor = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageAncestor(_businessLogicPlugIn);
                    }
                    return _dalWebPageAncestor;
                }
            }
            #endregion

            #region WebPageTranslation
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTranslation WebPageTranslation
            {
                get
                {
                    if (_dalWebPageTranslation == null)
                    {
                        _dalWebPageTranslation = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTranslation(_businessLogicPlugIn);
                    }
                    return _dalWebPageTranslation;
                }
            }
            #endregion

            #region Domain
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.Domain Domain
            {
                get
                {
                    if (_dalDomain == null)
                    {
                        _dalDomain = new LORLARIA.WA.N300.WebPageManager.BL.DAL.Domain(_businessLogicPlugIn);
                    }
                    return _dalDomain;
                }
            }
            #endregion

            #region WebPage
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage WebPage
            {
                get
                {
                    if (_dalWebPage == null)
                    {
                        _dalWebPage = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage(_businessLogicPlugIn);
                    }
                    return _dalWebPage;
                }
            }
            #endregion

            #region WebPageTemplate
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate WebPageTemplate
            {
                get
                {
                    if (_dalWebPageTemplate == null)
                    {
                        _dalWebPageTemplate = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate(_businessLogicPlugIn);
                    }
                    return _dalWebPageTemplate;
                }
            }
            #endregion

            #region WebPageTemplate_Component
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate_Component WebPageTemplate_Component
            {
                get
                {
                    if (_dalWebPageTemplate_Component == null)
                    {
                        _dalWebPageTemplate_Component = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate_Component(_businessLogicPlugIn);
                    }
                    return _dalWebPageTemplate_Component;
                }
            }
            #endregion

            #region WebSite
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite WebSite
            {
                get
                {
                    if (_dalWebSite == null)
                    {
                        _dalWebSite = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite(_businessLogicPlugIn);
                    }
                    return _dalWebSite;
                }
            }
            #endregion

            #region WebSite_WebPageTemplate
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite_WebPageTemplate WebSite_WebPageTemplate
            {
                get
                {
                    if (_dalWebSite_WebPageTemplate == null)
                    {
                        _dalWebSite_WebPageTemplate = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite_WebPageTemplate(_businessLogicPlugIn);
                    }
                    return _dalWebSite_WebPageTemplate;
                }
            }
            #endregion

            #region WebSiteTemplate
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSiteTemplate WebSiteTemplate
            {
                get
                {
                    if (_dalWebSiteTemplate == null)
                    {
                        _dalWebSiteTemplate = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSiteTemplate(_businessLogicPlugIn);
                    }
                    return _dalWebSiteTemplate;
                }
            }
            #endregion

            #region Private Members
            private BusinessLogicPlugIn _businessLogicPlugIn;
            #endregion
            #endregion
        }
        #endregion

        /// <summary>
        /// Describes one slot or component entry of a page template, parsed from a child element of
        /// the template's XML. Instances are built only through TemplatesList, because the
        /// constructor is private.
        /// </summary>
        public class WebPageTemplateInfo
        {
            private const string WEB_APPLICATION_PATH = "WebApplicationPath";
            private const string VIEW_SEPARATOR = "_";

            private string _templateName = string.Empty;
            private string _name = string.Empty;
            private string _componentName = string.Empty;
            private string _view = string.Empty;
            private string _slotName = string.Empty;
            private int? _slotID=null;
            private long? _defaultObjectID=null;
            private long? _clientID = null;
            private bool? _isMandatory = false;

            /// <summary>
            /// A null node leaves every field at its initial value. Attributes are read through the
            /// XML utility helpers. IsMandatory is true only when the integer attribute equals 1.
            /// Two combinations are rejected with an exception: a default ComponentID without a
            /// SlotID, and a default ComponentID without a ClientID, because a fixed component must
            /// be placed in a slot and identified by client.
            /// </summary>
            private WebPageTemplateInfo(XmlNode XmlNode)
            {
                if (XmlNode == null)
                {
                    return;
                }
                _componentName = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Gemini.Dictionary.Attribute.ComponentName);
                _name = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Gemini.Dictionary.Attribute.Name);
                _view = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Gemini.Dictionary.Attribute.View, string.Empty);
                _slotID = Gemini.Utility.XML.Attribute.Get.IntNullable(XmlNode, Gemini.Dictionary.Attribute.SlotID, null);
                _slotName = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Gemini.Dictionary.Attribute.SlotName, string.Empty);
                _defaultObjectID = Gemini.Utility.XML.Attribute.Get.LongNullable(XmlNode, Gemini.Dictionary.Attribute.ComponentID, null);
                _clientID = Gemini.Utility.XML.Attribute.Get.LongNullable(XmlNode, Gemini.Dictionary.Attribute.ClientID, null);
                _isMandatory = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Gemini.Dictionary.Attribute.IsMandatory) == 1 ? true : false;


                if (_defaultObjectID.HasValue && !_slotID.HasValue)
                {
                    throw new Gemini.Core.BL.Base.Exception(string.Format("Błędny template strony {0}. Dla komponentu {1} ustalono domyslny component bez podania slotu", TemplateName, Name));
                }

                if (_defaultObjectID.HasValue && !_clientID.HasValue)
                {
                    throw new Gemini.Core.BL.Base.Exception(string.Format("Brak ClientID przy podanym ComponentID dla komponentu {0} z templatu {1}", Name, TemplateName));
                }
            }
            public string TemplateName
            {
                get
                {
                    return _templateName;
                }
            }
            public string ComponentName
            {
                get
                {
                    return _componentName;
                }
            }

            public string View
            {
                get
                {
                    return _view;
                }
            }

            public string Name
            {
                get
                {
                    return _name;
                }
            }

            public int? SlotID
            {
                get
                {
                    return _slotID;
                }
            }
            public long? DefaultObjectID
            {
                get
                {
                    return _defaultObjectID;
                }
            }
            public long? ClientID
            {
                get
                {
                    return _clientID;
                }
            }

            public bool? IsMandatory
            {
                get
                {
                    return _isMandatory;
                }
            }

            /// <summary>
            /// Returns the slot's name as written in the template XML, unlike SlotName below.
            /// </summary>
            public string SlotFullName
            {
                get
                {
                    return _slotName;
                }
            }

            /// <summary>
            /// Generated label built from the numeric slot, with a trailing space. For slot 3 it
            /// returns "Slot 3 ", and with no slot it returns "Slot  ".
            /// </summary>
            public string SlotName
            {
                get
                {
                    return string.Format("Slot {0} ", _slotID);
                }
            }


            /// <summary>
            /// Resolves the page's site and template, then parses the template's XML.
            /// </summary>
            public static List<WebPageTemplateInfo> TemplatesList(Manager Manager, WebPage WebPage)
            {
                WebSite V_WBS = Manager.WebSite.Restore(WebPage);
                WebPageTemplate V_WBPT = Manager.WebPageTemplate.Restore(WebPage);
                return TemplatesList(Manager, V_WBS, WebPage, V_WBPT);
            }
            /// <summary>
            /// Parses WebPageTemplate.Value as XML, and malformed XML makes LoadXml throw. Only
            /// element children of the root become entries; comments and text nodes are skipped.
            /// Entries without a SlotID are kept. A SlotID seen twice throws, so the slot numbers
            /// in the returned list are unique. Example: slots 1, 2, 1 fail on the third element.
            /// </summary>
            public static List<WebPageTemplateInfo> TemplatesList(Manager Manager, WebSite WebSite, WebPage WebPage, WebPageTemplate WebPageTemplate)
            {
                XmlDocument V_DocumentWebPageTemplate = new XmlDocument();
                V_DocumentWebPageTemplate.LoadXml(WebPageTemplate.Value);

                List<WebPageTemplateInfo> V_List = new List<WebPageTemplateInfo>();
                List<Int32> V_Slots = new List<int>(); 
                WebPageTemplateInfo V_Info = null;
                foreach (XmlNode V_XmlNode in V_DocumentWebPageTemplate.DocumentElement.ChildNodes)
                {
                    if (V_XmlNode.NodeType == XmlNodeType.Element)
                    {
                        V_Info = new WebPageTemplateInfo(V_XmlNode);

                        if (V_Info.SlotID != null)
                        {
                            if (V_Slots.Contains(V_Info.SlotID.Value))
                            {
                                throw new Gemini.Core.BL.Base.Exception(string.Format("W templacie stony {0} powiela się SlotID {1}", V_Info.Name, V_Info.SlotID));
                            }
                            V_Slots.Add(V_Info.SlotID.Value);
                        }

                        V_List.Add(V_Info);
                    }
                }

               
                return V_List;
            }
        }
        #region RBL
        /// <summary>
        /// Lazily builds the objects of the other plug-ins (author and account), each from this
        /// plug-in's Environment.
        /// </summary>
        protected class RBLRepository
        {
            #region definition
            private LORLARIA.FM.N004.Author.BL.Author _author;
            private LORLARIA.FM.N001.Account.BL.Account _account;
            #endregion
            internal RBLRepository(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            #region implementation
            #region Author
            internal LORLARIA.FM.N004.Author.BL.Author Author
            {
                get
                {
                    if (_author == null)
                    {
                        _author = new LORLARIA.FM.N004.Author.BL.Author(_businessLogicPlugIn.Environment);
                    }
                    return _author;
                }
            }
            #endregion

            #region Account
            internal LORLARIA.FM.N001.Account.BL.Account Account
            {
                get
                {
                    if (_account == null)
                    {
                        _account = new LORLARIA.FM.N001.Account.BL.Account(_businessLogicPlugIn.Environment);
                    }
                    return _account;
                }
            }
            #endregion

            #region Private Members
            private BusinessLogicPlugIn _businessLogicPlugIn;
            #endregion
            #endregion
        }
        #endregion

        #region WebPage
        /// <summary>
        /// FolderOnly (1) and ArticleOnly (2) combine into ForldeAndArticle (3). Standard is an
        /// alias of FolderOnly, so it filters to folders. All is an alias of ForldeAndArticle and
        /// applies no filter.
        /// </summary>
        public enum WebPageType : int
        {
            FolderOnly=1,
            ArticleOnly=2,
            ForldeAndArticle=3,
            Standard=FolderOnly, All=ForldeAndArticle,
        }

        /// <summary>
        /// Page operations: save with URL checks, component sync and validity, ancestor
        /// maintenance, tree moves, removal cascades, visits and child queries. It also serves
        /// restore-by-ID through IBORestoreByID.
        /// </summary>
        public class WebPageBL : BusinessLogicPlugInClass, IBORestoreByID
        {
            #region Constructors
            public WebPageBL(Manager BL)
                : base(BL)
            {
            }
            #endregion

            #region public methods

            /// <summary>
            /// Create or update webPage
            /// </summary>
            public MethodResult Save(WebPage WebPage)
            {
                // The URL is normalised with the HTML extension before the uniqueness check, so
                // the check and the stored value agree. An existing page is saved through
                // UpdateIsComponentsValid, which recomputes the flag and then writes the page, so
                // one update stores both the edits and the flag. A new page is simply created. A
                // URL conflict adds the URLAlredyUsed message, and nothing is written.
                MethodResult V_Result = new MethodResult();

                WebPage.URL = Gemini.Utility.Normalize.URL(WebPage.URL, Gemini.Dictionary.FileExtention.HTML);

                if (BLP.WebPage.IsValidURL(WebPage, WebPage.URL))
                {
                    try
                    {
                        if (WebPage.ID.HasValue)
                        {
                            V_Result.SetSuccess = UpdateIsComponentsValid(WebPage);
                        }
                        else
                        {

                            V_Result.SetSuccess = BLP.DAL.WebPage.Create(WebPage);
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        V_Result.Add(ex);
                    }
                }
                else
                {
                    V_Result.Add(string.Format(Dictionary.Text.URLAlredyUsed.Value, WebPage.URL), false);
                }

                return V_Result;
            }

            /// <summary>
            /// A page is valid when every mandatory slot has a usable component. A chosen component
            /// (ComponentID) takes precedence and needs IsValid true; without one, the fixed
            /// component needs IsFixedValid true. Non-mandatory rows are ignored, and no rows means
            /// valid. Example: mandatory slot with a chosen component whose IsValid is null gives
            /// invalid even if its fixed component is valid. The loop stops at the first failure
            /// and the page is always written with the result.
            /// </summary>
            public bool UpdateIsComponentsValid(WebPage WebPage)
            {

                bool V_IsValid = true;
                WebPageComponent.Search V_WBCSearch = new WebPageComponent.Search();
                V_WBCSearch.WebPageID = WebPage.ID;
                List<WebPageComponent> V_Components = BLP.DAL.WebPageComponent.Restore(V_WBCSearch);
                foreach (WebPageComponent V_WBCComponent in V_Components)
                {
                    if (V_WBCComponent.IsMandatory==true)
                    {
                        if (V_WBCComponent.ComponentID == null && V_WBCComponent.FixedComponentID == null)
                        {
                            V_IsValid = false;
                            break;
                        }

                        if (V_WBCComponent.ComponentID != null)
                        {
                            if (V_WBCComponent.IsValid == false || V_WBCComponent.IsValid == null)
                            {
                                V_IsValid = false;
                                break;
                            }
                        }
                        else if (V_WBCComponent.FixedComponentID != null)
                        {
                            if (V_WBCComponent.IsFixedValid == false || V_WBCComponent.IsFixedValid == null)
                            {
                                V_IsValid = false;
                                break;
                            }
                        }
                    }

                }
                WebPage.IsComponentsValid = V_IsValid;

                return BLP.DAL.WebPage.Update(WebPage);

            }

            /// <summary>
            /// Rebuilds the template slot list from the page's own template and applies it.
            /// </summary>
            public void UpdateWebPageComponents(WebPage WebPage)
            {
                UpdateWebPageComponents(WebPage,Manager.WebPageTemplateInfo.TemplatesList(BLP,WebPage));
            }

            /// <summary>
            /// Syncs the page's slot rows with the template. A matching slot row gets
            /// FixedComponentID and IsMandatory updated only when they differ. A missing slot gets
            /// a new row whose IsValid is true only if a fixed component exists. Rows for slots the
            /// template no longer has are deleted, and validity is recomputed. Example: template
            /// {1,2}, page rows {2,5} gives slot 2 adjusted, 1 created, 5 removed. Existing rows
            /// keep their ComponentClientID.
            /// </summary>
            public void UpdateWebPageComponents(WebPage WebPage, IList<WebPageTemplateInfo> ListWebPageTemplateInfo)
            {
                SortedDictionary<int, WebPageComponent> V_ListCurrentComponents = BLP.WebPageComponent.RestoreDictionary(WebPage);
                List<int> V_ListTemplateSlotID = new List<int>();

                WebPageComponent V_WPC;

                foreach (WebPageTemplateInfo V_Info in ListWebPageTemplateInfo)
                {
                    if (V_Info.SlotID != null)
                    {
                        V_ListTemplateSlotID.Add(V_Info.SlotID.Value);
                        if (V_ListCurrentComponents.ContainsKey(V_Info.SlotID.Value))
                        {
                            if ((V_ListCurrentComponents[V_Info.SlotID.Value].FixedComponentID == V_Info.DefaultObjectID) &&
                                (V_ListCurrentComponents[V_Info.SlotID.Value].IsMandatory == V_Info.IsMandatory)
                                )
                            {

                                continue;
                            }
                            V_ListCurrentComponents[V_Info.SlotID.Value].FixedComponentID = V_Info.DefaultObjectID;
                            V_ListCurrentComponents[V_Info.SlotID.Value].IsMandatory= V_Info.IsMandatory;
                            BLP.DAL.WebPageComponent.Update(V_ListCurrentComponents[V_Info.SlotID.Value]);
                        }
                        else
                        {
                            V_WPC = BLP.WebPageComponent.New();
                            V_WPC.SlotID = V_Info.SlotID;
                            V_WPC.ComponentClientID = V_Info.ClientID;
                            V_WPC.FixedComponentID = V_Info.DefaultObjectID;
                            V_WPC.IsMandatory = V_Info.IsMandatory;
                            V_WPC.WebPageID = WebPage.ID;
                            V_WPC.IsValid = V_WPC.FixedComponentID!=null;
                            BLP.DAL.WebPageComponent.Create(V_WPC);
                        }
                    }
                }

                foreach (KeyValuePair<int, WebPageComponent> V_KWPC in V_ListCurrentComponents)
                {
                    if (!V_ListTemplateSlotID.Contains(V_KWPC.Key))
                    {
                        BLP.DAL.WebPageComponent.Remove(V_KWPC.Value);
                    }
                }

                UpdateIsComponentsValid(WebPage);
                    
                
            }
            /// <summary>
            /// A page that points to itself as parent is made a root first. Its ancestor rows are
            /// then rebuilt, and the same is done recursively for each child, since a descendant's
            /// chain passes through this page. Recursion depth equals the subtree depth.
            /// </summary>
            public void UpdateAncestorList(WebPage WebPage)
            {
                if (WebPage.ID == WebPage.WebPageParentID)
                {
                    WebPage.WebPageParentID = null;
                    BLP.DAL.WebPage.Update(WebPage);
                }
                // Removed current Ancestor List
                List<WebPageAncestor> V_WPAListAncestor = BLP.DAL.WebPageAncestor.Restore(WebPage);
                foreach (WebPageAncestor WBPA in V_WPAListAncestor)
                {
                    BLP.DAL.WebPageAncestor.Remove(WBPA);
                }
                // Created current Ancestor List
                CreateAncestorList(WebPage);

                // Updated child
                List<WebPage> V_ListChild = RestoreChildList(WebPage);
                foreach (WebPage W_Child in V_ListChild)
                {
                    UpdateAncestorList(W_Child);
                }
            }

            /// <summary>
            /// Walks up WebPageParentID, adding one ancestor row per page reached, until the parent
            /// restore returns null. A page reached twice means a cycle. The cycle is broken by
            /// clearing the parent of the last ancestor added, and the walk ends. Example: P→A→B→A
            /// creates rows (P,A) and (P,B), then sets B's parent to null.
            /// </summary>
            private void CreateAncestorList(WebPage WebPage)
            {
                List<long> V_CreatedList = new List<long>();

                WebPage V_WP = WebPage;
                WebPage V_LastWebPage = null;
                do
                {
                    V_WP = BLP.WebPage.RestoreByID(V_WP.WebPageParentID);
                    if (V_WP != null)
                    {
                        if (!V_CreatedList.Contains(V_WP.ID.Value))
                        {
                            WebPageAncestor V_WBPA = this.BLP.DAL.WebPageAncestor.New();
                            V_WBPA.WebPageAncestorID = V_WP.ID;
                            V_WBPA.WebPageID = WebPage.ID;
                            BLP.DAL.WebPageAncestor.Create(V_WBPA);
                            V_CreatedList.Add(V_WP.ID.Value);
                            V_LastWebPage = V_WP;
                        }
                        else
                        {
                            if (V_LastWebPage == null)
                            {
                                return;
                            }
                            V_LastWebPage.WebPageParentID = null;
                            BLP.DAL.WebPage.Update(V_LastWebPage);
                            return;
                        }
                        
                    }
                } while (V_WP != null);
            }

            /// <summary>
            /// Children are fetched before anything is deleted. The page's component, ancestor and
            /// group rows are removed, then each child subtree recursively, then the page row, so
            /// descendants disappear before their parent. An exception anywhere stops the cascade
            /// and is recorded in the result.
            /// </summary>
            public MethodResult Remove(WebSite WebSite, WebPage WebPage)
            {
                MethodResult V_Result = new MethodResult();
                try
                {
                    List<WebPage> V_ListChild = BLP.DAL.WebPage.RestoreAdminChildListOrderByIsFolderWeightASC(WebSite, WebPage, null);

                    V_Result.SetSuccess = BLP.WebPageComponent.Remove(WebPage);
                    V_Result.SetSuccess = BLP.WebPageAncestor.Remove(WebPage);
                    V_Result.SetSuccess = BLP.WebPageGroup.Remove(WebPage);

                    foreach (WebPage W_Child in V_ListChild)
                    {

                        V_Result.Add(this.Remove(WebSite, W_Child));
                    }

                    V_Result.SetSuccess = BLP.DAL.WebPage.Remove(WebPage);
                }
                catch (global::System.Exception ex)
                {
                    V_Result.Add(ex);
                }
                return V_Result;
            }

            /// <summary>
            /// Resolves the page's website first, because child lookup in the cascade is scoped to
            /// a site.
            /// </summary>
            public MethodResult Remove(WebPage WebPage)
            {
                WebSite V_WBS = this.BLP.WebSite.Restore(WebPage);
                return this.Remove(V_WBS, WebPage);
            }

            /// <summary>
            /// A null Popularity counts as 0, so the first visit sets it to 1. Each call also
            /// records a WebPageVisit row. &amp;= always runs the right-hand call, so the page
            /// update is attempted even if the visit insert failed.
            /// </summary>
            public bool UpdateVisit(WebPage WebPage)
            {
                bool V_Success = true;
                WebPageVisit V_WPV;
                if (WebPage.Popularity!=null)
                {
                    WebPage.Popularity = WebPage.Popularity + 1;
                }
                else
                {
                    WebPage.Popularity = 1;
                }
                
                V_WPV = BLP.DAL.WebPageVisit.New();
                V_WPV.WebPageID = WebPage.ID;
                V_Success &= BLP.DAL.WebPageVisit.Create(V_WPV);
                V_Success &= this.BLP.DAL.WebPage.Update(WebPage);
                
                    
                    
                    
                return V_Success;
            }


            public string DefaultURL(WebPage WebPage)
            {
                Domain V_Domain = this.BLP.DAL.Domain.RestoreDefault(WebPage);
                return V_Domain + WebPage.URL;
            }
            #endregion

            #region Select
            public List<WebPage> Restore()
            {

               return BLP.DAL.WebPage.Restore();

            }
            /// <summary>
            /// Maps the page type to the DAL's IsFolder filter: ArticleOnly gives false, FolderOnly
            /// (and Standard) gives true, and anything else gives null, which means no filter. A
            /// null website returns an empty list without querying; a null page asks for root
            /// pages. Results come back ordered by IsFolder and Weight ascending.
            /// </summary>
            public List<WebPage> RestoreChildList(WebSite WebSite, WebPage WebPage, Manager.WebPageType WebPageType)
            {
                if (WebSite == null)
                {
                    return new List<WebPage>();
                }
                bool? V_IsFolder = null;
                switch(WebPageType)
                {
                    case Manager.WebPageType.ArticleOnly:
                        V_IsFolder = false;
                        break;
                    case Manager.WebPageType.FolderOnly:
                        V_IsFolder = true;
                        break;
                    case Manager.WebPageType.ForldeAndArticle:
                        V_IsFolder = null;
                        break;
                    default:
                        V_IsFolder = null;
                        break;
                }

                return BLP.DAL.WebPage.RestoreAdminChildListOrderByIsFolderWeightASC(WebSite, WebPage, V_IsFolder);

            }

            public List<WebPage> RestoreChildList(WebSite WebSite, WebPage WebPage)
            {
                return this.RestoreChildList(WebSite, WebPage, Manager.WebPageType.ForldeAndArticle);
            }

            /// <summary>
            /// Resolves the website from the page itself and returns both folders and articles.
            /// </summary>
            public List<WebPage> RestoreChildList(WebPage WebPage)
            {
                return this.RestoreChildList(this.BLP.DAL.WebSite.Restore(WebPage), WebPage, Manager.WebPageType.ForldeAndArticle);
            }
            /// <summary>
            /// A null parent page selects the site's top-level pages.
            /// </summary>
            public List<WebPage> RestoreRootPages(WebSite WebSite)
            {
                return this.RestoreChildList(WebSite, null);
            }
            /// <summary>
            /// Same type-to-IsFolder mapping as RestoreChildList, but counts instead of loading. A
            /// null website gives 0.
            /// </summary>
            public int CountChildren(WebSite WebSite, WebPage WebPage, Manager.WebPageType WebPageType)
            {
                if (WebSite == null)
                {
                    return 0;
                }
                bool? V_IsFolder = null;
                switch (WebPageType)
                {
                    case Manager.WebPageType.ArticleOnly:
                        V_IsFolder = false;
                        break;
                    case Manager.WebPageType.FolderOnly:
                        V_IsFolder = true;
                        break;
                    case Manager.WebPageType.ForldeAndArticle:
                        V_IsFolder = null;
                        break;
                    default:
                        V_IsFolder = null;
                        break;
                }

                return BLP.DAL.WebPage.CountAdminByWebSiteIDWebPageParentIDIsFolder(WebSite, WebPage, V_IsFolder);
            }

            public int CountChildren(WebPage WebPage, Manager.WebPageType WebPageType)
            {
                return this.CountChildren(this.BLP.DAL.WebSite.Restore(WebPage), WebPage, WebPageType);
            }

            public int CountChildren(WebSite WebSite, WebPage WebPage)
            {
                return this.CountChildren(WebSite, WebPage, Manager.WebPageType.ForldeAndArticle);
            }

            public int CountChildren(WebPage WebPage)
            {
                return this.CountChildren(this.BLP.DAL.WebSite.Restore(WebPage), WebPage, Manager.WebPageType.ForldeAndArticle);
            }



            /// <summary>
            /// A null website returns an empty list; otherwise the DAL returns the site's
            /// qualifying pages ordered by date ascending.
            /// </summary>
            public List<WebPage> GoogleMap(WebSite WebSite)
            {
                if (WebSite == null)
                {
                    return new List<WebPage>();
                }

                return BLP.DAL.WebPage.RestoreGoogleValidByWebSiteOrderByDateASC(WebSite);

            }

            /// <summary>
            /// Admin search with results newest first by create date; CountSerch applies the same
            /// search as a count.
            /// </summary>
            public List<WebPage> Search(WebPage.Search Search)
            {

                return BLP.DAL.WebPage.RestoreAdminBySearchOrderByCreateDateDESC(Search);
            }

            public int CountSerch(WebPage.Search Search)
            {

                return BLP.DAL.WebPage.CountAdminBySearch(Search);
            }


            public List<WebPage> RestoreRelatedWebPages(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
            {
                return BLP.DAL.WebPage.RestoreRelatedWebPages(WebPage);
            }

            public WebPage RestoreByID(long? ID)
            {

                return  BLP.DAL.WebPage.Restore(ID);
            }

            public WebPage New()
            {
                return BLP.DAL.WebPage.New();
            }

            /// <summary>
            /// Pages start visible in SEO, structure and summary views. Folder status comes from
            /// the template, and folder pages also auto-load children in the tree view. Weight
            /// starts at 32767 and, once the page is created, is set to its new ID, so pages sort
            /// in creation order: ID 57 gives Weight 57. Only a non-empty URL triggers the DAL
            /// create. Access for the anonymous-user group is always added and enabled.
            /// </summary>
            public WebPage New(WebPageTemplate WebPageTemplate, WebSite WebSite, WebPage WebPageParent, string ISO639_2, string Title, string URL)
            {
                WebPage V_WebPage = BLP.DAL.WebPage.New();

                V_WebPage.URL = URL;
                V_WebPage.IsSEOVisible = true;
                V_WebPage.IsStructureVisible = true;
                V_WebPage.IsSummaryVisible = true;
                V_WebPage.IsStructureVisible = true;
                V_WebPage.ISO639_3 = ISO639_2;
                V_WebPage.MetaDescription = null;
                V_WebPage.MetaKeywords = null;
                V_WebPage.Title = Title;
                V_WebPage.WebPageParentID = WebPageParent == null ? (long?)null : WebPageParent.ID;
                V_WebPage.WebPageTemplateID = WebPageTemplate.ID;
                V_WebPage.WebSiteID = WebSite.ID;
                V_WebPage.Weight = 32767;
                V_WebPage.IsFolder = WebPageTemplate.IsFolder;
                if (V_WebPage.IsFolder == true)
                {
                    V_WebPage.IsAutomateLoadChildInTreeView = true;
                }
                if (!string.IsNullOrEmpty(V_WebPage.URL))
                {
                    BLP.DAL.WebPage.Create(V_WebPage);
                    V_WebPage.Weight = V_WebPage.ID;
                    BLP.DAL.WebPage.Update(V_WebPage);
                }

                WebPage_Group V_WebPage_Group = BLP.WebPageGroup.New();
                V_WebPage_Group.WebPageID = V_WebPage.ID;
                V_WebPage_Group.GroupID = BLP.RBL.Account.Group.RestoreAnonymouUser().ID;
                V_WebPage_Group.IsEnabled = true;
                BLP.WebPageGroup.Save(V_WebPage_Group);

                return V_WebPage;
            }


            #endregion

            /// <summary>
            /// Swaps the two Weight values to reorder siblings. &amp;= means both updates are
            /// attempted even if the first fails.
            /// </summary>
            public bool SwitchWeigh(WebPage WebPageA, WebPage WebPageB)
            {
                bool V_Success = true;
                long? V_Weight = WebPageA.Weight;
                WebPageA.Weight = WebPageB.Weight;
                WebPageB.Weight = V_Weight;
                
                V_Success &= BLP.DAL.WebPage.Update(WebPageA);
                V_Success &= BLP.DAL.WebPage.Update(WebPageB);

                return V_Success;

            }

            /// <summary>
            /// A parent change is written only when it actually differs, and is followed by an
            /// ancestor rebuild for the page and its subtree. A null parent makes the page a root.
            /// If the target site differs from the page's site, the page and its descendants are
            /// moved, and that move's result is returned in place of the parent-change result.
            /// ParentWebSite must not be null.
            /// </summary>
            public bool ChangeParent(WebPage WebPage, WebPage ParentWebPage, WebSite ParentWebSite)
            {
                bool V_Success = true;

                if (ParentWebPage != null)
                {
                    if (WebPage.WebPageParentID != ParentWebPage.ID)
                    {
                        WebPage.WebPageParentID = ParentWebPage.ID;
                        V_Success &= BLP.DAL.WebPage.Update(WebPage);
                        this.UpdateAncestorList(WebPage);
                    }
                }
                else
                {
                    if (WebPage.WebPageParentID != null)
                    {
                        WebPage.WebPageParentID = null;
                        V_Success &= BLP.DAL.WebPage.Update(WebPage);
                        this.UpdateAncestorList(WebPage);
                    }
                }
                if (WebPage.WebSiteID != ParentWebSite.ID)
                {
                    return this.UpdateWebSite(WebPage, ParentWebSite);
                }
                return V_Success;
            }

            /// <summary>
            /// Children are restored before WebSiteID changes, so the child lookup still resolves
            /// the page's current site. Each child subtree is then moved recursively. A page
            /// already on the target site returns true without any write.
            /// </summary>
            private bool UpdateWebSite(WebPage WebPage, WebSite NewWebSite)
            {
                if (WebPage.WebSiteID == NewWebSite.ID)
                {
                    return true;
                }
                bool V_Success = true;
                List<WebPage> V_WebPage = RestoreChildList(WebPage);
                WebPage.WebSiteID = NewWebSite.ID;
                BLP.DAL.WebPage.Update(WebPage);
                foreach (WebPage W_Child in V_WebPage)
                {
                    V_Success &= this.UpdateWebSite(W_Child, NewWebSite);
                }
                return V_Success;

            }

            /// <summary>
            /// A URL is free for a page when no page uses it, when the page using it is this one,
            /// or when that page belongs to another website. Uniqueness is therefore per site.
            /// Example: URL taken by page 5 on site 1 blocks page 8 on site 1 but not page 8 on
            /// site 2.
            /// </summary>
            public bool IsValidURL(WebPage WebPage, string URL)
            {
                WebPage V_WebPage = BLP.DAL.WebPage.RestoreAdminByURL(URL);
                if (V_WebPage != null)
                {
                    if (V_WebPage.ID != WebPage.ID)
                    {
                        return (V_WebPage.WebSiteID != WebPage.WebSiteID);
                    }
                }
                return true;
            }

            /// <summary>
            /// Site-level check for a URL not yet tied to a page: free unless the page found with
            /// it is on this site.
            /// </summary>
            public bool IsValidURL(WebSite WebSite, string URL)
            {
                WebPage V_WebPage = BLP.DAL.WebPage.RestoreAdminByURL(URL);
                if (V_WebPage != null)
                {
                    return (V_WebPage.WebSiteID != WebSite.ID);
                }
                return true;
            }
            #region IBORestoreByID Members

            /// <summary>
            /// Explicit interface implementation that forwards to the public RestoreByID, so
            /// generic callers get a WebPage as IBaseUnique.
            /// </summary>
            IBaseUnique IBORestoreByID.RestoreByID(long? ID)
            {
                return RestoreByID(ID);
            }

            #endregion
        }
        #endregion
    }
}
