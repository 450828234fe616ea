/*
 * Resolves the page for an incoming request from the environment's domain and URL, and a
 * constructor fixes its site, domain and page template. Everything page rendering needs is then
 * served from lazily filled per-instance caches. The template XML yields component descriptors,
 * and the stored page–component relations map slots to component IDs. Reflection instantiates only
 * the components that pass the slot and validity rules. The engine also builds URLs, meta data,
 * child-page lists and XSL transforms, and hands out sub-engines that share its repositories and
 * object cache. A static, lock-guarded cache keeps parsed template configs only while an option
 * flag enables it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.Types;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using WebPage = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;
using WebPageComponent = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent;

namespace LORLARIA.WA.N300.WebPageManager.BL
{
    /// <summary>
    /// Składnik wyrzuca normalny WebPage HTML nie będący odpowiedzią na EVENT
    ///    Zadania:
    ///     - obsługa składników strony,
    ///     - obsługa aktualizacji wyeksponowanego widoku.
    /// </summary>
    public class Engine : Gemini.Core.BL.Base.BusinessLogicPlugIn, IWebPageEngine
    {
        #region Constants

        /// <summary>
        /// Nazwa wtyczki
        /// </summary>
        private const string NAME = "PI.WA.300.WebPage.BL";

        /// <summary>
        /// Domain format
        /// </summary>
        public const string DOMAIN_FORMAT = ":{0}";
        #endregion

        #region Member variables

        /// <summary>
        /// Resource version
        /// </summary>
        private int? _resoursesVersion = null;

        /// <summary>
        /// Converter warstwy DAL
        /// </summary>
        private DALRepository _dal = null;

        /// <summary>
        /// Opcje aplikacji
        /// </summary>
        private Dictionary.WebApplicationOptionsFlagsType _webApplicationOptions;

        /// <summary>
        /// Czy engineer aplikacji pobiera dane z cache
        /// </summary>
        private bool _isCaschWebPageTemplate = false;

        /// <summary>
        /// Dictionary komponentow
        /// </summary>
        Dictionary<string, IWebPageComponent> _webPageComponents = null;

        /// <summary>
        /// Dictionary deskryptorów komponentów
        /// </summary>
        Dictionary<string, ComponentDescription> _componentDescriptions = null;

        /// <summary>
        /// Lista komponentów na stronie podpiętych do slotów wg SlotID
        /// </summary>
        SortedDictionary<int, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent> _webPageComponentBySlot = null;

        /// <summary>
        /// Dictionary wszystkich subengine wynikających z aplikacji
        /// </summary>
        Dictionary<long, Engine> _webPageSubEnginesDictionary = null;

        /// <summary>
        /// Aktualna witryna
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite _webSite;

        /// <summary>
        /// Aktualna domena
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.BO.Domain _domain;

        /// <summary>
        /// Aktualna strona
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage _webPage;

        /// <summary>
        /// Szablon aktualnej strony
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate _webPageTemplate;

        /// <summary>
        /// XSL File Name szablonu witryny
        /// </summary>
        private string _xslWebSiteFileName;

        /// <summary>
        /// XSL szablonu strony
        /// </summary>
        private XslCompiledTransform _xslWebPageTemplate;

        /// <summary>
        /// XSL szablonu witryny
        /// </summary>
        private XslCompiledTransform _xslWebSiteTemplate;

        /// <summary>
        /// Konfiguracja komponentów strony
        /// </summary>
        private IWebPageComponentConfig _webPageComponentConfig;

        /// <summary>
        /// HTMLCode
        /// </summary>
        private Dictionary<string, string> _HTMLCode;

        /// <summary>
        /// URL referrer
        /// </summary>
        private string _URLReferrer;

        /// <summary>
        /// URL żądania
        /// </summary>
        private string _requestURL;

        /// <summary>
        /// URL redirect
        /// </summary>
        private string _redirectURL;

        /// <summary>
        /// Meta description
        /// </summary>
        private string _metaDescription;

        /// <summary>
        /// Meta keywords
        /// </summary>
        private string _metaKeywords;

        /// <summary>
        /// URL domeny DEFAULT
        /// </summary>
        private string _defaultDomainURL;

        /// <summary>
        /// Czy jest redirect
        /// </summary>
        private bool _isRedirect;

        /// <summary>
        /// Cache obiektów biznesowych
        /// </summary>
        private BOCasch _boCasch;

        /// <summary>
        /// Warstwa przetwarzania danych
        /// </summary>
        private RBLRepository _rbl;

        /// <summary>
        /// Port serwera
        /// </summary>
        private int _port = 80;

        /// <summary>
        /// Czy użytkownik ma prawa do danej strony
        /// </summary>
        private bool? _hasUserWebPageRights = null;

        /// <summary>
        /// Ścieżka Global Assembly Cache
        /// </summary>
        private string _globalAssemblyCachePath = string.Empty;

        /// <summary>
        /// Cache konfiguracji szablonów wg witryny, języka i nazwy szablonu
        /// </summary>
        private static Dictionary<long, Dictionary<string, Dictionary<string, TemplateConfig>>> _dictionaryWebSite_ISO639_3_TemplateConfig = null;

        /// <summary>
        /// Blokada cache konfiguracji szablonów
        /// </summary>
        private static object TEMPLATE_CONFIG_LOCK = new object();
        #endregion

        #region Properties

        /// <summary>
        /// HTMLCode
        /// </summary>
        public Dictionary<string, string> HTMLCode
        {
            // Created on first read, so callers never receive null, and every later read returns
            // the same dictionary for callers to fill and read. Sub-engines start with their own
            // empty instance because Initialize(Engine) does not copy this field.
            get
            {
                if (_HTMLCode == null)
                {
                    _HTMLCode = new Dictionary<string, string>();
                }
                return _HTMLCode;
            }
        }

        /// <summary>
        /// Aktualna strona
        /// </summary>
        public Gemini.Core.BL.Interface.BO.IWebSite WebSite
        {
            // Exposes the typed CurrentWebSite through the interface, so callers outside this
            // class see only IWebSite.
            get { return this.CurrentWebSite; }
        }

        /// <summary>
        /// Aktualna strona
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite CurrentWebSite
        {
            get { return _webSite; }
            // Assigning a site also looks up its site-level XSL template through _dal, so
            // Initialize must have created the repositories before any constructor assigns this
            // property. A site without a template makes the assignment throw, which aborts engine
            // construction. Assigning null skips the lookup and leaves the previous file name in
            // place.
            set
            {
                _webSite = value;

                #region XlsWebSiteTemplate
                if (_webSite != null)
                {
                    WebSiteTemplate xslWebSiteTemplate = _dal.WebSiteTemplate.Restore(_webSite);

                    if (xslWebSiteTemplate != null)
                    {
                        _xslWebSiteFileName = xslWebSiteTemplate.FileName;
                    }
                    else
                    {
                        throw new Gemini.Core.BL.Base.Exception("Brak zdefiniowanej template XSL dla WebSite.");
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// XSL File Name szablonu witryny
        /// </summary>
        private string XSLWebSiteFileName
        {
            get { return _xslWebSiteFileName; }
        }


        /// <summary>
        /// Aktualna strona
        /// </summary>
        public Gemini.Core.BL.Interface.BO.IWebPage WebPage
        {
            get { return _webPage; }
        }
        /// <summary>
        /// Zwraca URL strony
        /// </summary>
        public string GetURL(IWebPage WebPage)
        {
            // Pages on the current site are prefixed with DomainURL, which carries the current
            // domain and any non-standard port. Pages on another site get that site's default
            // domain address with no port suffix. Example: current domain address A, port 8080 and
            // page URL /news give A:8080/news. The same URL on a foreign site gives that site's
            // default address followed by /news.
            string url = string.Empty;

            if (this.CurrentWebSite.ID == WebPage.WebSiteID)
            {
                url = DomainURL + WebPage.URL;
            }
            else
            {
                // The foreign site and its default domain are fetched through the shared object
                // cache, so repeated links to one site query the database once.
                WebSite webSite = _boCasch.RestoreWebSite(WebPage.WebSiteID);
                url = _boCasch.RestoreDomain(webSite.DefaultDomainID).Address + WebPage.URL;
            }
            return url;
        }
        /// <summary>
        /// Pobiera adres URL defaultowej strony
        /// </summary>
        public string DefaultWebSiteURL
        {
            get
            {

                // Returns null when no site is set or the site's default page cannot be restored.
                // Otherwise GetURL builds the URL, so a default page that belongs to another site
                // gets that site's domain instead of the current one.
                if (this.WebSite != null)
                {
                    WebPage webPage = _boCasch.RestoreWebPage(this.WebSite.DefaultWebPageID);
                    if (webPage != null)
                    {
                        return GetURL(webPage);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Pobiera adres URL aktualnej strony
        /// </summary>
        public string WebPageURL
        {
            // Built by GetURL from the current page on every read. Because DomainURL is cached,
            // the result is stable once the domain has been read.
            get { return this.GetURL(_webPage); }
        }

        /// <summary>
        /// Pobiera adres URL domeny DEFAULT
        /// </summary>
        public string DomainURL
        {
            get
            {
                // Computed once per engine and reused, so _domain must be settled before the first
                // read; the request constructor finishes its redirect swap before returning. The
                // port is appended through DOMAIN_FORMAT only when it differs from the HTTP port
                // constant. Address A with port 8080 gives A:8080, while the HTTP port gives A
                // alone.
                if (_defaultDomainURL == null)
                    _defaultDomainURL = Domain.Address + (Gemini.Dictionary.ServerPorts.HTTP != _port ? string.Format(DOMAIN_FORMAT, _port) : string.Empty);
                return _defaultDomainURL;
            }
        }

        /// <summary>
        /// Pobiera domenę aktualnej strony
        /// </summary>
        public LORLARIA.WA.N300.WebPageManager.BL.BO.Domain Domain
        {
            get
            {
                // The request constructor assigns the matched domain directly. The WebPageID
                // constructor leaves it unset, so the first read here falls back to the site's
                // default domain through the object cache. Without a site the read throws instead
                // of returning null.
                if (_domain == null)
                {
                    if (this.CurrentWebSite == null)
                    {
                        throw new Gemini.Core.BL.Base.Exception("Brak zdefiniowanej domeny dla WebSite oraz WebSite jest nieokreślony.");
                    }
                    _domain = _boCasch.RestoreDomain(this.CurrentWebSite.DefaultDomainID);
                }
                return _domain;
            }
        }

        /// <summary>
        /// URL redirect
        /// </summary>
        public string RedirectURL
        {
            get
            {
                // Recomputed only while the domain requested a permanent redirect and a request
                // URL is known. In that case the current page URL replaces the requested path and
                // the query string is kept. Otherwise the last computed value is returned, which
                // is null until such a recomputation has happened.
                if (IsRedirect && !string.IsNullOrEmpty(_requestURL))
                {
                    // Split cuts at every '?', and only the piece after the first one is carried
                    // over. /old?a=1 becomes the page URL plus ?a=1, and /old?a=1?b keeps only
                    // a=1.
                    string[] splitUrl = _requestURL.Split('?');

                    if (splitUrl.Length > 1)
                    {
                        _redirectURL = string.Format("{0}?{1}", this.WebPageURL, splitUrl[1]);
                    }
                    else
                    {
                        _redirectURL = this.WebPageURL;
                    }
                }
                return _redirectURL;
            }
        }

        /// <summary>
        /// URL referrer
        /// </summary>
        public string URLReferrer
        {
            // The stored referrer is prefixed with DomainURL. Sub-engines built from a parent
            // never receive _URLReferrer, so for them this yields DomainURL alone, since
            // concatenating null adds nothing.
            get { return DomainURL + _URLReferrer; }
        }

        /// <summary>
        /// Meta description
        /// </summary>
        public string WebPageMetaDescription
        {
            get
            {
                // Computed once per engine. A non-empty page value wins. Otherwise the first
                // component answering param key 11 supplies the value. If none does, the empty
                // string is stored, so later reads skip the scan.
                if (_metaDescription == null)
                {
                    if (string.IsNullOrEmpty(WebPage.MetaDescription))
                    {
                        _metaDescription = string.Empty;
                        // Enumerating WebPageComponentsDictionary builds and instantiates every
                        // page component on first use, so this read can be costly and can throw
                        // component-loading errors. Dictionary enumeration order decides which
                        // component wins when several answer the key.
                        foreach (IWebPageComponent component in this.WebPageComponentsDictionary.Values)
                        {
                            if (component.IsParamKey(11L))
                            {
                                _metaDescription = (string)component.GetParamKey(11L);
                                break;
                            }
                        }
                    }
                    else
                    {
                        _metaDescription = WebPage.MetaDescription;
                    }
                }
                return _metaDescription;
            }
        }

        /// <summary>
        /// Meta keywords
        /// </summary>
        public string WebPageMetaKeywords
        {
            get
            {
                // The page's own keywords are taken first. The value of the first component
                // answering param key 10 is appended directly, with no separator: page keywords
                // a,b and component value c give a,bc. If both are null the field stays null, so
                // the next read scans the components again.
                if (_metaKeywords == null)
                {
                    _metaKeywords = WebPage.MetaKeywords;
                    foreach (IWebPageComponent component in this.WebPageComponentsDictionary.Values)
                    {
                        if (component.IsParamKey(10L))
                        {
                            _metaKeywords += (string)component.GetParamKey(10L);
                            break;
                        }
                    }
                }
                return _metaKeywords;
            }
        }

        /// <summary>
        /// Czy któryś z komponentów legitymuje się paramKey
        /// </summary>
        public bool IsParamKey(long ParamKey)
        {
            // True as soon as any loaded component answers the key. Components that were skipped
            // during loading are not in the dictionary and are never consulted. The first call
            // loads all components.
            foreach (IWebPageComponent webPageComponent in this.WebPageComponentsDictionary.Values)
            {
                if (webPageComponent.IsParamKey(ParamKey))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Czy użytkownik jest autoryzowany (różny od domyślnego użytkownika witryny)
        /// </summary>
        public bool IsUserAuthorized
        {
            get
            {
                // Visitors without a signed-in account run as the site's DefaultUserID. A user
                // therefore counts as authorized only when one is present and differs from that
                // default user.
                if (this.Environment.User == null) return false;
                if (this.Environment.User.ID == this.WebSite.DefaultUserID) return false;
                return true;
            }
        }

        /// <summary>
        /// Czy użytkownik ma prawa do danej strony
        /// </summary>
        public bool HasUserWebPageRights
        {
            get
            {
                // Looked up once per engine from the page-to-group relation for the current user.
                // A missing relation or an unset IsEnabled both store false. The stored answer is
                // reused for every later read on this engine, even if the rights change in the
                // meantime.
                if (!_hasUserWebPageRights.HasValue)
                {
                    WebPage_Group webPage_Group = _dal.WebPage_Group.Restore(_webPage, this.Environment.User);
                    if (webPage_Group == null)
                        _hasUserWebPageRights = false;
                    else
                        _hasUserWebPageRights = (webPage_Group.IsEnabled.HasValue) ? webPage_Group.IsEnabled.Value : false;
                }
                // After the block above the nullable always holds a value, so the false fallback
                // only mirrors the rule used when the value was stored.
                return (_hasUserWebPageRights.HasValue) ? _hasUserWebPageRights.Value : false;
            }
        }

        /// <summary>
        /// Get value of param key
        /// </summary>
        public object GetParamKey(long ParamKey, params object[] Params)
        {
            // Delegates to the first component that answers the key, in dictionary enumeration
            // order, and passes Params through unchanged. A null result means either that no
            // component answers or that the answering component returned null.
            foreach (IWebPageComponent webPageComponent in this.WebPageComponentsDictionary.Values)
            {
                if (webPageComponent.IsParamKey(ParamKey))
                    return webPageComponent.GetParamKey(ParamKey, Params);
            }
            return null;
        }

        /// <summary>
        /// Czy kompresować pliki HTML dla witryny
        /// </summary>
        public bool IsHTMLCompress
        {
            get
            {
                // False when no site is set. Otherwise the IsHTMLCompress bit is tested by masking
                // the site's flags, so other flag bits do not affect the result.
                return (this.WebSite != null) &&
                       ((this.CurrentWebSite.Flags & LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite.FlagsType.IsHTMLCompress) == LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite.FlagsType.IsHTMLCompress);
            }
        }

        /// <summary>
        /// Czy jest redirect
        /// </summary>
        public bool IsRedirect
        {
            get
            {
                return _isRedirect;
            }
        }

        /// <summary>
        /// Czy jest dostęp do strony
        /// </summary>
        public bool IsAccessGranted
        {
            get
            {
                // Applies the same rule as HasUserWebPageRights, but queries again on every read.
                // A missing environment, user or page yields false instead of a query.
                if (this.Environment != null && this.Environment.User != null && _webPage != null)
                {
                    WebPage_Group webPage_Group = _dal.WebPage_Group.Restore(_webPage, this.Environment.User);
                    if (webPage_Group != null)
                    {
                        bool? IsEnabled = webPage_Group.IsEnabled;
                        return (IsEnabled.HasValue) ? IsEnabled.Value : false;
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Resources Version
        /// </summary>
        public string ResoursesVersion
        {
            get
            {
                // Initialize reads the version with 0 as the fallback, so an unset version gives
                // the empty string. Only a positive value is formatted into the ResoursesVersion
                // text template.
                if (_resoursesVersion.HasValue && _resoursesVersion.Value > 0)
                    return string.Format(Dictionary.Text.ResoursesVersion.Value, _resoursesVersion.Value);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// pobiera informację o klasach inlajna CSS
        /// </summary>
        public List<string> CSSInlineClass
        {
            get
            {
                // Queries the CSS template on every read; this engine keeps nothing.
                return _rbl.CSS.CSSTemplate.RestoreStyle();
            }
        }

        /// <summary>
        /// Update statistic
        /// </summary>
        private void UpdateStatistic()
        {
            // Counts a visit only for pages whose IsSummaryVisible is explicitly true; null and
            // false are both skipped. The request constructor calls this only when the
            // WebPageStatistic config parameter is exactly "1".
            if (_webPage != null)
            {
                if (_webPage.IsSummaryVisible.HasValue && _webPage.IsSummaryVisible.Value)
                {
                    _rbl.Manager.WebPage.UpdateVisit(_webPage);
                }
            }
        }

        /// <summary>
        /// Cache obiektów biznesowych
        /// </summary>
        public BOCasch Casch
        {
            // Initialize(Engine) hands this cache by reference to every sub-engine created through
            // the indexer. Pages, sites, domains and templates restored by any engine in that tree
            // are therefore visible to all of them.
            get { return _boCasch; }
        }
        #endregion

        #region IWebPageEngine Members

        /// <summary>
        /// Pobiera lub ustawia główny komponent strony (jeżeli komponent jest)
        /// </summary>
        public WebPageComponent MainComponent
        {
            get
            {
                // Returns the relation on the lowest slot ID, because SortedDictionary enumerates
                // keys in ascending order: relations on slots 3 and 1 give the one on slot 1. Null
                // when no stored relation of the page has a slot.
                WebPageComponent component = null;
                if (this.ComponentBySlot.Count > 0)
                {
                    foreach (KeyValuePair<int, WebPageComponent> s in this.ComponentBySlot)
                    {
                        component = s.Value; break;
                    }
                }
                return component;
            }
        }
        /// <summary>
        /// Looks only at the relation on the lowest slot. When that relation has no
        /// ComponentClientID the result is null, and later slots are not checked. Otherwise the
        /// client is restored through the account service.
        /// </summary>
        public LORLARIA.FM.N001.Account.BL.BO.Client MainComponentClient
        {
            get
            {
                LORLARIA.FM.N001.Account.BL.BO.Client client = null;
                if (this.ComponentBySlot.Count > 0)
                {
                    foreach (KeyValuePair<int, WebPageComponent> s in this.ComponentBySlot)
                    {
                        if (!s.Value.ComponentClientID.HasValue) break;
                        client = _rbl.Account.Client.Restore(s.Value.ComponentClientID);
                        break;
                    }
                }
                return client;
            }
        }

        /// <summary>
        /// Lista komponentów strony z podziałem wg slotów, klucz WebPageSlotID
        /// </summary>
        public SortedDictionary<int, WebPageComponent> ComponentBySlot
        {
            get
            {
                // Built once from the stored page–component relations of the current page, so
                // WebPage must be set before the first read. Relations without a SlotID are
                // ignored. A second relation on an already used slot throws. The error message
                // reads _webPage.ID and _webPageTemplate.Name, so both must be set before the
                // first read.
                if (_webPageComponentBySlot == null)
                {
                    _webPageComponentBySlot = new SortedDictionary<int, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent>();
                    WebPageComponent.Search search = new WebPageComponent.Search();
                    search.WebPageID = this.WebPage.ID;
                    List<WebPageComponent> webPageComponents = _dal.WebPageComponent.Restore(search);
                    foreach (WebPageComponent webPageComponent in webPageComponents)
                    {
                        if (webPageComponent.SlotID != null)
                        {
                            if (_webPageComponentBySlot.ContainsKey(webPageComponent.SlotID.Value))
                            {
                                throw new Gemini.Core.BL.Base.Exception(string.Format("Relacja WebPageComponent strony {0} typu {1} zawiera już na slocie {2} podpięty komponent. Id relacji {3}",
                                    _webPage.ID,
                                    _webPageTemplate.Name,
                                    webPageComponent.SlotID.Value,
                                    webPageComponent.ID));
                            }
                            _webPageComponentBySlot.Add(webPageComponent.SlotID.Value, webPageComponent);
                        }
                    }
                }
                return _webPageComponentBySlot;
            }
        }

        /// <summary>
        /// Język strony
        /// </summary>
        public string ISO639_3
        {
            get
            {
                // The page's language code. LoadTemplateConfig uses the same page property as the
                // second key of the static template cache.
                return _webPage.ISO639_3;
            }
        }


        /// <summary>
        /// Dictionary komponentów aktualnej strony
        /// Klucz to Name komponentu zdefiniowiany w XML Config
        /// </summary>
        public System.Collections.Generic.Dictionary<string, IWebPageComponent> WebPageComponentsDictionary
        {
            get
            {
                // The first read parses the template into ComponentDescriptions and then
                // instantiates each described component. LoadWebPageComponent can decline to load
                // a component, and those descriptions are absent here. A name present in the
                // template can therefore still be missing from this dictionary.
                if (_webPageComponents == null)
                {
                    _webPageComponents = this.LoadWebPageComponents(this.ComponentDescriptions);
                }
                return _webPageComponents;
            }
        }

        /// <summary>
        /// Lista komponentów aktualnej strony
        /// </summary>
        public System.Collections.Generic.List<IWebPageComponent> WebPageComponentsList
        {
            get
            {
                // A fresh copy on every read, in dictionary enumeration order. Adding or removing
                // items does not change the underlying dictionary.
                return new List<IWebPageComponent>(this.WebPageComponentsDictionary.Values);
            }
        }

        /// <summary>
        /// Zwraca komponent o określonym typie, null jeżeli nie istnieje
        /// </summary>
        public WPC GetWebPageComponent<WPC>()
        {
            // Returns the first component assignable to WPC in list order. When none matches it
            // returns default(WPC), which is null for reference types and interfaces. Each call
            // copies the list and may trigger loading of all components.
            WPC component;
            component = default(WPC);

            foreach (IWebPageComponent webPageComponent in this.WebPageComponentsList)
            {
                if (webPageComponent is WPC)
                {
                    component = (WPC)webPageComponent;
                    break;
                }
            }
            return component;
        }


        /// <summary>
        /// Dictionary deskryptorów komponentów aktualnej strony
        /// Klucz to Name komponentu zdefiniowiany w XML Config
        /// </summary>
        public System.Collections.Generic.Dictionary<string, ComponentDescription> ComponentDescriptions
        {
            get
            {
                // Built once from the site, page, template and component configuration.
                // GetComponentDescription may later add entries under composite keys.
                if (_componentDescriptions == null)
                {
                    _componentDescriptions = LoadComponentDescriptions(this.CurrentWebSite, _webPage, _webPageTemplate, this.Environment.ProjectName, this.Environment.ApplicationDirectory, _webPageComponentConfig);
                }
                return _componentDescriptions;
            }
        }

        /// <summary>
        /// Pobiera Deskryptor komponentu dla danej strony (jeżeli nie istnieje to go tworzy)
        /// </summary>
        public ComponentDescription GetComponentDescription(string Name, string ComponentName, string View)
        {
            // Resolves a descriptor in three steps. First the template entry called Name, if its
            // component type equals ComponentName. Then an entry stored under Name_ComponentName.
            // Finally a new descriptor under that composite key, with no slot, ID or params,
            // neither mandatory nor load-always. Example: Name menu with ComponentName Tree uses
            // the key menu_Tree, so a template entry menu of another type is never overwritten.
            if (this.ComponentDescriptions.ContainsKey(Name) && this.ComponentDescriptions[Name].WebPageComponentName == ComponentName)
            {
                return this.ComponentDescriptions[Name];
            }
            else if (this.ComponentDescriptions.ContainsKey(string.Format("{0}_{1}", Name, ComponentName)))
            {
                return this.ComponentDescriptions[string.Format("{0}_{1}", Name, ComponentName)];
            }

            ComponentDescription component = LoadComponentDescription(string.Format("{0}_{1}", Name, ComponentName),
                                                                      ComponentName,
                                                                      View,
                                                                      null,
                                                                      null,
                                                                      null,
                                                                      false,
                                                                      false,
                                                                      null,
                                                                      this.WebSite,
                                                                      this.WebPage,
                                                                      this.Environment.ProjectName,
                                                                      this.Environment.ApplicationDirectory,
                                                                      _webPageComponentConfig);
            // Stored, so later calls with the same pair return this descriptor. If the component
            // dictionary has not been built yet, it will instantiate this descriptor too, because
            // it is built from this same collection.
            this.ComponentDescriptions.Add(string.Format("{0}_{1}", Name, ComponentName), component);
            return component;
        }

        /// <summary>
        /// Pobiera komponent dla danej strony (jeżeli nie istnieje to go tworzy)
        /// </summary>
        public IWebPageComponent GetWebPageComponent(ComponentDescription Component)
        {
            // Returns the instance already loaded under the descriptor's name. Otherwise a new
            // instance is created and not stored, so repeated calls for a descriptor outside the
            // dictionary each create a separate instance. The result is null when
            // LoadWebPageComponent decides not to load the component.
            if (this.WebPageComponentsDictionary.ContainsKey(Component.Name))
            {
                return this.WebPageComponentsDictionary[Component.Name];
            }

            IWebPageComponent webPageComponent = LoadWebPageComponent(Component);

            return webPageComponent;
        }

        /// <summary>
        /// Zwraca IWebPageComponent o określonych parametrach
        /// </summary>
        public IWebPageComponent GetWebPageComponent(string Name, string ComponentName, string View)
        {
            // The descriptor is resolved or created first; the component is then looked up or
            // instantiated from it.
            ComponentDescription Component = this.GetComponentDescription(Name, ComponentName, View);
            if (Component == null) return null;
            return this.GetWebPageComponent(Component);
        }

        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebSite WebSite, IWebPage ParentWebPage, IWebPageTemplate WebPageTemplate, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy)
        {
            #region Period
            // WebPageType becomes the IsSummaryVisible filter handed to the data layer: Archive
            // gives false and Current gives true. All, or any other value, gives null.
            bool? IsSummaryVisible;
            IsSummaryVisible = null;
            switch (WebPageType)
            {
                case WebPageType.Archive:
                    IsSummaryVisible = false;
                    break;
                case WebPageType.Current:
                    IsSummaryVisible = true;
                    break;
                case WebPageType.All:
                    IsSummaryVisible = null;
                    break;
                default:
                    IsSummaryVisible = null;
                    break;
            }
            #endregion
            #region OrderBy
            List<WebPage> children = new List<WebPage>();
            List<IWebPage> result = new List<IWebPage>();
            // Each order uses its own data-layer query, and an unrecognised order falls back to
            // creation date ascending. The current user is passed to every query, so the same call
            // can return different lists for different users.
            switch (WebPageOrderBy)
            {
                case WebPageOrderByType.CreateDateASC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByDateASC(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.CreateDateDESC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByDateDESC(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.PriorityASC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByWeightASC(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.PriorityDESC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByWeightDESC(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.TitleASC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByTitleASC(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                default:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByDateASC(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
            }
            #endregion
            // A List<WebPage> cannot be returned as a List<IWebPage> because generic lists are
            // invariant. Each page is therefore copied into a new list in the same order.
            foreach (WebPage webpage in children)
            {
                result.Add(webpage);
            }
            return result;
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebPage ParentWebPage, IWebPageTemplate WebPageTemplate, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy)
        {
            WebSite webSite = _boCasch.RestoreWebSite(ParentWebPage.WebSiteID);
            // The parent argument chooses the site, and the child list is taken under that parent.
            return this.RestoreValidChildList(webSite, ParentWebPage, WebPageTemplate, WebPageType, WebPageOrderBy);
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebPage ParentWebPage, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy)
        {
            // Like the overload above but without a template filter. The site comes from the
            // parent's WebSiteID through the shared cache.
            WebSite webSite = _boCasch.RestoreWebSite(ParentWebPage.WebSiteID);
            return this.RestoreValidChildList(webSite, ParentWebPage, null, WebPageType, WebPageOrderBy);
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebPage ParentWebPage, WebPageOrderByType WebPageOrderBy)
        {
            // No template filter and WebPageType.All, so IsSummaryVisible reaches the data layer
            // as null.
            WebSite webSite = _boCasch.RestoreWebSite(ParentWebPage.WebSiteID);
            return this.RestoreValidChildList(webSite, ParentWebPage, null, WebPageType.All, WebPageOrderBy);
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebSite WebSite, IWebPage ParentWebPage, WebPageOrderByType WebPageOrderBy)
        {
            // Uses the given site directly, with no template filter and WebPageType.All.
            return this.RestoreValidChildList(WebSite, ParentWebPage, null, WebPageType.All, WebPageOrderBy);
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebSite WebSite, IWebPageTemplate WebPageTemplate, WebPageOrderByType WebPageOrderBy)
        {
            // The current page serves as the parent here, so this lists children of the page being
            // rendered, filtered by the given template.
            return this.RestoreValidChildList(WebSite, this.WebPage, WebPageTemplate, WebPageType.All, WebPageOrderBy);
        }


        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(IWebSite WebSite, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy)
        {
            // Passes null for both parent and template and leaves their meaning to the data-layer
            // query.
            return this.RestoreValidChildList(WebSite, null, null, WebPageType, WebPageOrderBy);
        }

        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(int PageNumber, int PageSize, IWebSite WebSite, IWebPage ParentWebPage, IWebPageTemplate WebPageTemplate, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy)
        {
            #region Period
            // Paged twin of the unpaged main overload. It uses the same type-to-IsSummaryVisible
            // mapping and the same order fallback, and hands PageNumber and PageSize unchanged to
            // the paged data-layer queries.
            bool? IsSummaryVisible;
            IsSummaryVisible = null;
            switch (WebPageType)
            {
                case WebPageType.Archive:
                    IsSummaryVisible = false;
                    break;
                case WebPageType.Current:
                    IsSummaryVisible = true;
                    break;
                case WebPageType.All:
                    IsSummaryVisible = null;
                    break;
                default:
                    IsSummaryVisible = null;
                    break;
            }
            #endregion
            #region OrderBy
            List<WebPage> children = new List<WebPage>();
            List<IWebPage> result = new List<IWebPage>();
            switch (WebPageOrderBy)
            {
                case WebPageOrderByType.CreateDateASC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByDateASC(this.Environment.User, PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.CreateDateDESC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByDateDESC(this.Environment.User, PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.PriorityASC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByWeightASC(this.Environment.User, PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.PriorityDESC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByWeightDESC(this.Environment.User, PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                case WebPageOrderByType.TitleASC:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByTitleASC(this.Environment.User, PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
                default:
                    children = _dal.WebPage.RestoreWWWValidChildListOrderByDateASC(this.Environment.User, PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
                    break;
            }
            #endregion

            // Copied into a new list for the same invariance reason as in the unpaged overload.
            foreach (WebPage webpage in children)
            {
                result.Add(webpage);
            }
            return result;
        }

        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(int PageNumber, int PageSize, IWebSite WebSite, IWebPage ParentWebPage, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy)
        {
            // Paged list without a template filter, keeping the requested page type.
            return this.RestoreValidChildList(PageNumber, PageSize, WebSite, ParentWebPage, null, WebPageType, WebPageOrderBy);
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(int PageNumber, int PageSize, IWebSite WebSite, IWebPage ParentWebPage, WebPageOrderByType WebPageOrderBy)
        {
            // Paged list of all page types without a template filter.
            return this.RestoreValidChildList(PageNumber, PageSize, WebSite, ParentWebPage, null, WebPageType.All, WebPageOrderBy);
        }
        /// <summary>
        /// Zwraca listę valid'nych IWebPage określonego typu ze wskazaniem całej drzewa
        /// </summary>
        public System.Collections.Generic.List<IWebPage> RestoreValidChildList(int PageNumber, int PageSize, IWebSite WebSite, IWebPage ParentWebPage, IWebPageTemplate WebPageTemplate, WebPageOrderByType WebPageOrderBy)
        {
            // Paged list of all page types, restricted to the given template.
            return this.RestoreValidChildList(PageNumber, PageSize, WebSite, ParentWebPage, WebPageTemplate, WebPageType.All, WebPageOrderBy);
        }

        /// <summary>
        /// Zwraca liczbę valid'nych stron przypisanych danej stronie z określeniem WebPageType
        /// </summary>
        public int CountValidChildren(IWebSite WebSite, IWebPage ParentWebPage, IWebPageTemplate WebPageTemplate, WebPageType WebPageType)
        {
            #region Period
            // Uses the same type-to-IsSummaryVisible mapping as the list overloads. Ordering does
            // not matter for a count, so one count query serves every case.
            bool? IsSummaryVisible;
            IsSummaryVisible = null;
            switch (WebPageType)
            {
                case WebPageType.Archive:
                    IsSummaryVisible = false;
                    break;
                case WebPageType.Current:
                    IsSummaryVisible = true;
                    break;
                case WebPageType.All:
                    IsSummaryVisible = null;
                    break;
                default:
                    IsSummaryVisible = null;
                    break;
            }
            #endregion
            return _dal.WebPage.CountWWWValidChildren(this.Environment.User, WebSite, ParentWebPage, WebPageTemplate, IsSummaryVisible);
        }

        /// <summary>
        /// Zwraca liczbę valid'nych stron przypisanych danej stronie ze szczegółowym określeniem template
        /// </summary>
        public int CountValidChildren(IWebSite WebSite, IWebPage ParentWebPage, IWebPageTemplate WebPageTemplate)
        {
            // All page types, restricted to the given template.
            return this.CountValidChildren(WebSite, ParentWebPage, WebPageTemplate, WebPageType.All);
        }
        /// <summary>
        /// Zwraca liczbę valid'nych stron przypisanych danej stronie z określeniem WebPageType
        /// </summary>
        public int CountValidChildren(IWebSite WebSite, IWebPage ParentWebPage, WebPageType WebPageType)
        {
            // Any template, restricted to the given page type.
            return this.CountValidChildren(WebSite, ParentWebPage, null, WebPageType);
        }
        /// <summary>
        /// Zwraca liczbę valid'nych stron przypisanych danej stronie
        /// </summary>
        public int CountValidChildren(IWebSite WebSite, IWebPage ParentWebPage)
        {
            // Any template and all page types.
            return this.CountValidChildren(WebSite, ParentWebPage, null, WebPageType.All);
        }
        /// <summary>
        /// Zwraca oryginalną stronę na laguaged wersji
        /// </summary>
        public IWebPage RestoreTranslation(IWebPage WebPage, string ISO639_3)
        {
            // A null page or an empty language returns null before any query, and a missing
            // translation record also returns null. Otherwise the translated page is fetched
            // through the shared cache by its WebPageTranslationID.
            if (WebPage == null || string.IsNullOrEmpty(ISO639_3))
                return null;

            WebPageTranslation webPageTranslation = _dal.WebPageTranslation.Restore(WebPage, ISO639_3);
            if (webPageTranslation == null)
                return null;
            return _boCasch.RestoreWebPage(webPageTranslation.WebPageTranslationID);
        }
        #endregion




        #region IBusinessLogicPlugIn Members

        public override long ClientID
        {
            get
            {
                // Identifies this plug-in by the PlugIn client constant. Initialize reads the
                // option variables under the same constant.
                return Dictionary.Clients.PlugIn;
            }
        }

        #endregion

        #region IBusinessLogicPlugIn Members

        /// <summary>
        /// Nazwa wtyczki
        /// </summary>
        public override string Name
        {
            get
            {
                return NAME;
            }
        }

        #endregion

        #region IWebPageEngine Members
        /// <summary>
        /// Restore WebPage
        /// </summary>
        public IWebPage CaschRestoreWebPage(long? ID)
        {
            // A null ID returns null without a query. Other IDs are cached, so pages restored here
            // are shared with every engine using the same BOCasch.
            return this.Casch.RestoreWebPage(ID);
        }
        /// <summary>
        /// Restore WebSite
        /// </summary>
        public IWebSite CaschRestoreWebSite(long? ID)
        {
            return this.Casch.RestoreWebSite(ID);
        }

        /// <summary>
        /// XSL szablonu witryny
        /// </summary>
        public XslCompiledTransform WebSiteXSL
        {
            get
            {
                // Loaded once per engine by Utility.LoadXSLFromDLL, using the environment's
                // GlobalAssemblyCachePath and the file name that the CurrentWebSite setter
                // resolved.
                if (_xslWebSiteTemplate == null)
                {
                    _xslWebSiteTemplate = this.LoadWebSiteDesignXSL(this.CurrentWebSite);
                }
                return _xslWebSiteTemplate;
            }
        }

        /// <summary>
        /// XSL szablonu strony
        /// </summary>
        public XslCompiledTransform WebPageXSL
        {
            get
            {
                // Loaded once per engine from the FileName of the page template chosen by the
                // constructor.
                if (_xslWebPageTemplate == null)
                {
                    _xslWebPageTemplate = this.LoadWebPageDesignXSL(_webPageTemplate);
                }
                return _xslWebPageTemplate;
            }
        }
        /// <summary>
        /// XSL dla komponentu strony
        /// </summary>
        public XslCompiledTransform ComponentXSL(string FileName)
        {
            // Not cached: every call with a non-empty file name loads the transform again. An
            // empty or null name returns null.
            XslCompiledTransform _xslWebPageComponent;
            _xslWebPageComponent = new XslCompiledTransform();
            if (!string.IsNullOrEmpty(FileName))
            {
                _xslWebPageComponent = Utility.LoadXSLFromDLL(this.Environment.GlobalAssemblyCachePath, FileName);
                return _xslWebPageComponent;
            }
            return null;
        }

        /// <summary>
        /// Engine (WebPage) subaplikacji
        /// </summary>
        public IWebPageEngine this[IWebPage WebPage]
        {
            get
            {
                // Sub-engines are kept per page ID, so asking twice for the same page returns the
                // same engine with its caches. The page must have an ID, because the key is read
                // through Value. It must also be the module's WebPage type, because the
                // constructor argument is cast. A null page returns null.
                if (WebPage == null)
                {
                    return null;
                }
                if(_webPageSubEnginesDictionary == null)
                {
                    _webPageSubEnginesDictionary = new Dictionary<long, Engine>();
                }

                if (!_webPageSubEnginesDictionary.ContainsKey(WebPage.ID.Value))
                {
                    // inicjalizacja SubEngine
                    _webPageSubEnginesDictionary.Add(WebPage.ID.Value, new Engine(this, (WebPage)WebPage));
                }
                return _webPageSubEnginesDictionary[WebPage.ID.Value];
            }
        }
        #endregion



        #region Engineer
        /// <summary>
        /// Konstruktor standardowy
        /// </summary>
        public Engine(Gemini.Core.WebApplication.Interface.IEnvironment Environment) : base(Environment)
        {
            // Initialize must run first: the site lookup below uses _dal, and assigning
            // CurrentWebSite uses it again for the site template.
            this.Initialize(Environment);

            // Candidate sites are those whose address the data layer matches against the request
            // domain plus URL. Finding none throws before any page lookup.
            List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite> webSiteList = _dal.WebSite.RestoreByAddressLike(Environment.Domain + Environment.URL);

            if (webSiteList.Count == 0)
            {
                throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.CannotRestoreWebSite.Value, Environment.Domain));
            }

            Dictionary<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite, List<LORLARIA.WA.N300.WebPageManager.BL.BO.Domain>> WebSite_DomainList = new Dictionary<WebSite, List<Domain>>();

            // Path-based matching runs only when the URL is longer than one character. Shorter
            // URLs go straight to the default-page fallback below.
            if (Environment.URL.Length > 1)
            {
                // Wyszukanie po domenie i domenie + rzeczywistym URL
                foreach (WebSite webSite in webSiteList)
                {
                    // Each site's matching domains are stored for reuse by the second pass. This
                    // pass stops early only after a hit, and the second pass runs only when there
                    // was none, so every site has an entry when it is read again.
                    WebSite_DomainList.Add(webSite, _dal.Domain.RestoreDomainLike(webSite, Environment.Domain));

                    foreach (LORLARIA.WA.N300.WebPageManager.BL.BO.Domain domain in WebSite_DomainList[webSite])
                    {
                        string rURL = Environment.Domain + Environment.URL;

                        // The domain address is cut from the front of domain plus URL by length
                        // alone. Example: a 9-character address and a 15-character combined string
                        // leave the last 6 characters as the page URL. When the string is not
                        // longer than the address, or the address has at most one character, the
                        // page URL is empty.
                        if (rURL.Length > domain.Address.Length && domain.Address.Length > 1)
                        {
                            rURL = rURL.Substring(domain.Address.Length, rURL.Length - domain.Address.Length);
                        }
                        else
                        {
                            rURL = string.Empty;
                        }
                        // Exact URL lookup among the site's valid pages. The first hit fixes the
                        // site, the matched domain and the page, and both loops stop.
                        _webPage = _dal.WebPage.RestoreWWWValidByWebSiteIDURL(webSite, rURL);

                        if (_webPage != null)
                        {
                            this.CurrentWebSite = webSite;
                            _domain = domain;
                            break;
                        }
                    }

                    if (_webPage != null)
                    {
                        break;
                    }
                }

                // Wyszukanie po domenie i URL like
                if (_webPage == null && Environment.URL.Length > 5)
                {
                    // Second pass, reached only when no exact match was found and the URL is
                    // longer than five characters. It applies the same prefix cut, removes the
                    // HTML extension constant, and uses the like-URL lookup instead of the exact
                    // one.
                    foreach (WebSite webSite in webSiteList)
                    {
                        foreach (Domain domain in WebSite_DomainList[webSite])
                        {
                            string rURL = Environment.Domain + Environment.URL;

                            if (rURL.Length > domain.Address.Length && domain.Address.Length > 1)
                            {
                                rURL = rURL.Substring(domain.Address.Length, rURL.Length - domain.Address.Length);
                            }
                            else
                            {
                                rURL = string.Empty;
                            }
                            // Replace removes the extension wherever it occurs in the string, not
                            // only at its end.
                            rURL = rURL.Replace(Gemini.Dictionary.FileExtention.HTML, string.Empty);

                            _webPage = _dal.WebPage.RestoreWWWValidByWebSiteIDLikeURL(webSite, rURL);

                            if (_webPage != null)
                            {
                                this.CurrentWebSite = webSite;
                                _domain = domain;
                                break;
                            }
                        }

                        if (_webPage != null)
                        {
                            break;
                        }
                    }
                }
            }

            // Fallback when neither pass found a page: the first site in list order whose default
            // page can be restored wins. Its domain is looked up by the raw request domain, not
            // from the site's domain list. If that lookup yields null, the Domain property later
            // substitutes the site's default domain.
            if (_webPage == null )
            {
                // Wyszukanie po domenie i w razie niepowodzenia default strony
                foreach (WebSite webSite in webSiteList)
                {
                    if (webSite.DefaultWebPageID != null)
                    {
                        _webPage = _boCasch.RestoreWebPage(webSite.DefaultWebPageID);
                        if (_webPage != null)
                        {
                            this.CurrentWebSite = webSite;
                            _domain = _dal.Domain.Restore(Environment.Domain);

                            break;
                        }
                    }
                }
            }

            // No candidate site produced a page, so the engine cannot be built.
            if (_webPage == null)
            {
                throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.CannotRestoreWebPage.Value, Environment.URL, Environment.Domain));
            }

            #region Domain - nie dotyczy domeny testowej
            // Only a resolved domain not marked as a test domain is checked. A domain flagged for
            // permanent redirect sets IsRedirect and is replaced by the site's default domain.
            // DomainURL, WebPageURL and RedirectURL are then all built on that default domain.
            if (_domain != null && !_domain.IsTestDomain)
            {
                // redirect nie dotyczy domeny testowej
                _isRedirect = (_domain.Flags & Domain.FlagsType.RedirectPermamentToDefaltDomain) == Domain.FlagsType.RedirectPermamentToDefaltDomain;

                if (_isRedirect)
                {
                    _domain = _boCasch.RestoreDomain(this.CurrentWebSite.DefaultDomainID);
                }
            }
            #endregion

            // aktualizacja statystyk jeszeli WebPageStatistic
            if (Environment.ParamConfig.Contains(Gemini.Dictionary.ConfigParams.WebPageStatistic) && Environment.ParamConfig[Gemini.Dictionary.ConfigParams.WebPageStatistic].Value == "1")
            {
                // Runs before the template check below, so a visit is recorded even when
                // construction then fails for lack of a template.
                UpdateStatistic();
            }

            #region Szablony
            // pobranie szablonu strony
            _webPageTemplate = _boCasch.RestoreWebPageTemplate(_webPage);

            // A page without a resolvable template cannot be rendered, so construction throws.
            if (_webPageTemplate == null)
            {
                throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.CannotRestoreWebPageTemplate.Value, Environment.URL));
            }
            #endregion
        }

        /// <summary>
        /// Konstruktor SubEngine dla określonej strony
        /// </summary>
        public Engine(long WebPageID, Gemini.Core.WebApplication.Interface.IEnvironment Environment) : base(Environment)
        {
            // Builds an engine for a known page ID without URL matching, redirect handling or
            // visit counting. _domain stays unset and is later loaded lazily from the site's
            // default domain.
            this.Initialize(Environment);

            _webPage = _boCasch.RestoreWebPage(WebPageID);
            if (_webPage == null)
            {
                throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.CannotRestoreWebPage.Value, Environment.URL, Environment.Domain));
            }
            // The setter resolves the site's XSL file name and throws when the site has no
            // template.
            this.CurrentWebSite = _boCasch.RestoreWebSite(_webPage.WebSiteID);
            
            // pobranie szablonu strony
            _webPageTemplate = _boCasch.RestoreWebPageTemplate(_webPage);

            if (_webPageTemplate == null)
            {
                throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.CannotRestoreWebPageTemplate.Value, Environment.URL));
            }
        }
        /// <summary>
        /// Konstruktor clone
        /// </summary>
        private Engine(Engine ParrentEngine, WebPage SourceWebPage) : base(ParrentEngine.Environment)
        {
            // Shares the parent's repositories, object cache, component configuration and options.
            // Per-page caches such as components, slots, meta data and XSL start empty for the
            // source page.
            this.Initialize(ParrentEngine);

            _webPage = SourceWebPage;
            // The template is looked up for the source page, not inherited from the parent.
            _webPageTemplate = _boCasch.RestoreWebPageTemplate(SourceWebPage);

            // A page on the parent's site reuses the parent's site object and domain, including a
            // domain swapped by redirect. A page on another site gets that site's default domain.
            // In both cases the CurrentWebSite setter runs and resolves the site template again.
            if (ParrentEngine.WebSite.ID == SourceWebPage.WebSiteID)
            {
                this.CurrentWebSite = ParrentEngine.CurrentWebSite;
                _domain = ParrentEngine.Domain;
            }
            else
            {
                this.CurrentWebSite = _boCasch.RestoreWebSite(SourceWebPage.WebSiteID);
                _domain = _boCasch.RestoreDomain(this.CurrentWebSite.DefaultDomainID);
            }
        }

        /// <summary>
        /// inicjalizacja engine na podstawie ParrentEngine
        /// </summary>
        private void Initialize(Engine ParrentEngine)
        {
            // Copies references, so the sub-engine and its parent share the same repositories and
            // BOCasch. _URLReferrer, _domain and all lazily built per-page state are not copied.
            _dal = ParrentEngine._dal;
            _rbl = ParrentEngine._rbl;
            _boCasch = ParrentEngine._boCasch;
            _globalAssemblyCachePath = ParrentEngine._globalAssemblyCachePath;
            _webPageComponentConfig = ParrentEngine._webPageComponentConfig;
            _port = ParrentEngine._port;
            _requestURL = ParrentEngine._requestURL;
            _webApplicationOptions = ParrentEngine._webApplicationOptions;
            _isCaschWebPageTemplate = ParrentEngine._isCaschWebPageTemplate;
            _resoursesVersion = ParrentEngine._resoursesVersion;
        }
        /// <summary>
        /// inicjalizacja engine na podstawie Environment
        /// </summary>
        private void Initialize(Gemini.Core.WebApplication.Interface.IEnvironment Environment)
        {
            // Creates fresh repositories bound to this engine. BOCasch builds its own separate
            // DALRepository internally.
            _dal = new DALRepository(this);
            _rbl = new RBLRepository(this);
            _boCasch = new BOCasch(this);
            _globalAssemblyCachePath = Environment.GlobalAssemblyCachePath;

            _webPageComponentConfig = Environment.WebPageComponentConfig;

            _port = Environment.Port;
            _requestURL = Environment.URL;
            _URLReferrer = Environment.URLReferrer;

            // Options are stored as an integer variable under the PlugIn client, default 0 (no
            // flags), and cast to the flags enum. The template-caching bit decides whether parsed
            // template configs are kept in the static cache.
            _webApplicationOptions = (Dictionary.WebApplicationOptionsFlagsType)_rbl.VariableRepository.GetInt(Dictionary.WebApplicationOptions.WebApplicationOptionsFlags, Dictionary.Clients.PlugIn, 0);
            _isCaschWebPageTemplate = (_webApplicationOptions & Dictionary.WebApplicationOptionsFlagsType.IsCaschWebPageTemplate) == Dictionary.WebApplicationOptionsFlagsType.IsCaschWebPageTemplate;

            _resoursesVersion = _rbl.VariableRepository.GetInt(Dictionary.WebApplicationOptions.ResourseVersion, Dictionary.Clients.PlugIn, 0);

            // Template Config obsługa cache
            if(_isCaschWebPageTemplate)
            {
                // The cache field is static and shared by every engine in the process. With
                // caching on, the cache is created once and checked again inside the lock. With
                // caching off, any existing cache is cleared and dropped, which also discards
                // entries built by other engines.
                if (_dictionaryWebSite_ISO639_3_TemplateConfig == null)
                {
                    lock (TEMPLATE_CONFIG_LOCK)
                    {
                        if (_dictionaryWebSite_ISO639_3_TemplateConfig == null)
                        {
                            _dictionaryWebSite_ISO639_3_TemplateConfig = new Dictionary<long, Dictionary<string, Dictionary<string, TemplateConfig>>>();
                        }
                    }
                }
            }
            else
            {
                if (_dictionaryWebSite_ISO639_3_TemplateConfig != null)
                {
                    lock (TEMPLATE_CONFIG_LOCK)
                    {
                        _dictionaryWebSite_ISO639_3_TemplateConfig.Clear();
                        _dictionaryWebSite_ISO639_3_TemplateConfig = null;
                    }
                }
            }
        }


        #region TemplateConfig
        /// <summary>
        /// Szablon strony WWW
        /// </summary>
        internal class TemplateConfig : BaseConfig<TemplateDescription>
        {
            private Gemini.Core.BL.Interface.IEnvironment _environment;

            /// <summary>
            /// BaseConfig receives the element names of the component collection and of each
            /// component entry. CreateDescription turns each entry node handed to it into a
            /// TemplateDescription and passes the environment along.
            /// </summary>
            public TemplateConfig(XmlNode XmlNode, Gemini.Core.BL.Interface.IEnvironment Environment) : base(XmlNode, Gemini.Dictionary.Node.Webpagecomponents, Gemini.Dictionary.Node.Webpagecomponent) 
            {
                _environment = Environment;
            }
            protected override TemplateDescription CreateDescription(XmlNode XmlNode)
            {
                return new TemplateDescription(XmlNode, _environment);
            }
        }
        #endregion


        #region TemplateDescription
        /// <summary>
        /// Szablon strony WWW
        /// </summary>
        internal class TemplateDescription : BaseDescription
        {
            #region Mmeber variables
            /// <summary>
            /// Nazwa komponentu
            /// </summary>
            private string _componentName = string.Empty;

            /// <summary>
            /// View Template
            /// </summary>
            private string _view = string.Empty;

            /// <summary>
            /// Id na stronie komponentu
            /// </summary>
            private int? _slotID = null;

            /// <summary>
            /// Id na stronie komponentu
            /// </summary>
            private int? _associateSlotID = null;
            
            /// <summary>
            /// Component id
            /// </summary>
            private long? _componentID = null;

            /// <summary>
            /// This component must appear on the page
            /// </summary>
            private bool? _isMandatory = false;

            /// <summary>
            /// Load always
            /// </summary>
            private bool? _loadAlways = false;
            #endregion

            #region Properties
            /// <summary>
            /// Nazwa komponentu
            /// </summary>
            public string ComponentName
            {
                get { return _componentName; }
            }
            /// <summary>
            /// View Template
            /// </summary>
            public string View
            {
                get { return _view; }
            }
            /// <summary>
            /// Slot w którym jest ustawiony komponent
            /// </summary>
            public int? SlotID
            {
                get { return _slotID; }
            }
            /// <summary>
            /// Slot pod którym podpaiany jest komponent
            /// </summary>
            public int? AssociateSlotID
            {
                get { return _associateSlotID; }
            }
            /// <summary>
            /// Component id
            /// </summary>
            public long? ComponentID
            {
                get { return _componentID; }
            }
            /// <summary>
            /// This component must appear on the page
            /// </summary>
            public bool IsMandatory
            {
                get 
                {
                    // The field starts as false and is only ever set to true or false, so the null
                    // branch is a fallback only.
                    bool? Value = _isMandatory;
                    return (Value.HasValue) ? Value.Value : false;
                }
            }
            /// <summary>
            /// Load always
            /// </summary>
            public bool LoadAlways
            {
                get
                {
                    bool? Value = _loadAlways;
                    return (Value.HasValue) ? Value.Value : false;
                }
            }

            #endregion


            #region Engineer
            /// <summary>
            /// Konstruktor standardowy
            /// </summary>
            /// <param name="XmlNode">Dane wejściowe</param>
            /// <param name="Environment">Środowisko aplikacji</param>
            public TemplateDescription(XmlNode XmlNode, Gemini.Core.BL.Interface.IEnvironment Environment) : base(XmlNode)
            {
                this.Initialize(XmlNode);
            }

            /// <summary>
            /// Inicjalizacja properties z node'm
            /// </summary>
            /// <param name="XmlNode">Dane wejściowe</param>
            protected override void Initialize(XmlNode XmlNode)
            {
                // ComponentName is read without a default, and View falls back to the empty
                // string, which later selects the default view. SlotID takes precedence:
                // AssociatedSlotID is read only when SlotID is absent, so at most one of them is
                // set. IsMandatory and LoadAlways are true only for the value 1. Any other number
                // gives false, and an absent attribute keeps the false initial value.
                base.Initialize(XmlNode);

                _componentName = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Gemini.Dictionary.Attribute.ComponentName);
                _view = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Gemini.Dictionary.Attribute.View, string.Empty);

                if (Gemini.Utility.XML.Attribute.Contains(XmlNode, Gemini.Dictionary.Attribute.SlotID))
                {
                    _slotID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Gemini.Dictionary.Attribute.SlotID);
                }
                else if (Gemini.Utility.XML.Attribute.Contains(XmlNode, Gemini.Dictionary.Attribute.AssociatedSlotID))
                {
                    _associateSlotID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Gemini.Dictionary.Attribute.AssociatedSlotID);
                }

                if (Gemini.Utility.XML.Attribute.Contains(XmlNode, Gemini.Dictionary.Attribute.ComponentID))
                {
                    // The ID is read as an int and widened to long, so a template can only supply
                    // values within the int range.
                    _componentID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Gemini.Dictionary.Attribute.ComponentID);
                }

                if (Gemini.Utility.XML.Attribute.Contains(XmlNode, Gemini.Dictionary.Attribute.IsMandatory))
                {
                    _isMandatory = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Gemini.Dictionary.Attribute.IsMandatory, 0) == 1;
                }

                if (Gemini.Utility.XML.Attribute.Contains(XmlNode, Gemini.Dictionary.Attribute.LoadAlways))
                {
                    _loadAlways = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Gemini.Dictionary.Attribute.LoadAlways, 0) == 1;
                }
            }
            #endregion
        }
        #endregion

        #region ComponentDescription
        /// <summary>
        /// Definicja komponentu strony
        /// </summary>
        public class ComponentDescription
        {
            private Gemini.Core.BL.Interface.IEnvironment _environment;

            /// <summary>
            /// Member variables
            /// </summary>
            private string _fileName;
            private string _assembly;
            private string _class;
            private string _namespace;
            private string _name;
            private string _translationKey;
            private string _webPageComponentName;
            private int? _slotID;
            private int? _associatedSlotID;
            private long? _componentID;
            private bool? _isMandatory = false;
            private bool? _loadAlways = false;
            private IParamConfig _paramConfig;
            private System.Xml.Xsl.XslCompiledTransform _xslWebPageComponent = null;

            /// <summary>
            /// Mandatory and load-always flags are fixed at construction. LoadComponentDescription
            /// fills the remaining values through the internal setters.
            /// </summary>
            internal ComponentDescription(Gemini.Core.BL.Interface.IEnvironment Environment, bool IsMandatory, bool LoadAlways)
            {
                _environment = Environment;
                _isMandatory = IsMandatory;
                _loadAlways = LoadAlways;
            }

            /// <summary>
            /// XSL szablonu komponentu
            /// </summary>
            public XslCompiledTransform XSL
            {
                get
                {
                    // Loaded on first use from FileName and kept for this descriptor. Descriptors
                    // are rebuilt for each engine even when the template config comes from the
                    // static cache, so each engine loads the transform again.
                    if (_xslWebPageComponent == null)
                    {
                        _xslWebPageComponent = Utility.LoadXSLFromDLL(_environment.GlobalAssemblyCachePath, _fileName);
                    }
                    return _xslWebPageComponent;
                }
            }
            /// <summary>
            /// Nazwa pliku
            /// </summary>
            internal string FileName
            {
                get { return _fileName; }
                set { _fileName = value; }
            }
            /// <summary>
            /// Nazwa asemblies
            /// </summary>
            public string Assembly
            {
                get { return _assembly; }
                internal set { _assembly = value; }
            }
            /// <summary>
            /// Nazwa klasy
            /// </summary>
            public string Class
            {
                get { return _class; }
                internal set { _class = value; }
            }
            /// <summary>
            /// Nazwa namespace'u
            /// </summary>
            public string Namespace
            {
                get { return _namespace; }
                internal set { _namespace = value; }
            }
            /// <summary>
            /// Translation key
            /// </summary>
            public string TranslationKey
            {
                get { return _translationKey; }
                internal set { _translationKey = value; }
            }
            /// <summary>
            /// Napis niezbędny do identyfikacji komponentu dla strony (niezbędny w przypadku powtarzania się tego samego componentu)
            /// </summary>
            public string Name
            {
                get { return _name; }
                internal set { _name = value; }
            }
            /// <summary>
            /// Nazwa komponentu
            /// </summary>
            public string WebPageComponentName
            {
                get { return _webPageComponentName; }
                internal set { _webPageComponentName = value; }
            }
            /// <summary>
            /// Slot w którym jest ustawiony komponent
            /// </summary>
            public int? SlotID
            {
                get { return _slotID; }
                internal set { _slotID = value; }
            }
            /// <summary>
            /// Slot pod którym podpaiany jest komponent
            /// </summary>
            public int? AssociatedSlotID
            {
                get { return _associatedSlotID; }
                internal set { _associatedSlotID = value; }
            }
            /// <summary>
            /// Component id
            /// </summary>
            public long? ComponentID
            {
                get { return _componentID; }
                internal set { _componentID = value; }
            }
            /// <summary>
            /// This component must appear on the page
            /// </summary>
            public bool? IsMandatory
            {
                get { return _isMandatory; }
            }
            /// <summary>
            /// Load always
            /// </summary>
            public bool? LoadAlways
            {
                get { return _loadAlways; }
            }
            /// <summary>
            /// Parametry dodatkowe
            /// </summary>
            public Gemini.Core.BL.Interface.IParamConfig Params
            {
                get { return _paramConfig; }
                internal set { _paramConfig = value; }
            }
        }
        #endregion


        #region LoadWebPageComponents
        /// <summary>
        /// Załadowuje definicje komponentów strony
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ComponentDescription> LoadComponentDescriptions(IWebSite WebSite, IWebPage WebPage, WebPageTemplate WebPageTemplate, string ProjectName, string ApplicationDirectory, IWebPageComponentConfig WebPageComponentConfig)
        {
            // The template config may come from the static cache, but the descriptors built from
            // it are new for this engine. Entries are keyed by their template Name, and a repeated
            // Name makes Dictionary.Add throw ArgumentException.
            TemplateConfig templateConfig = LoadTemplateConfig(WebSite, WebPage, WebPageTemplate, ProjectName, ApplicationDirectory);

            System.Collections.Generic.Dictionary<string, ComponentDescription> _description = new Dictionary<string, ComponentDescription>();

            ComponentDescription _componentDescription;

            foreach (TemplateDescription templateDescription in templateConfig)
            {
                _componentDescription = this.LoadComponentDescription(templateDescription.Name, 
                                                                      templateDescription.ComponentName, 
                                                                      templateDescription.View, 
                                                                      templateDescription.SlotID, 
                                                                      templateDescription.AssociateSlotID,
                                                                      templateDescription.ComponentID,
                                                                      templateDescription.IsMandatory,
                                                                      templateDescription.LoadAlways,
                                                                      templateDescription.Params,
                                                                      WebSite, 
                                                                      WebPage, 
                                                                      ProjectName, 
                                                                      ApplicationDirectory, 
                                                                      WebPageComponentConfig);
                _description.Add(_componentDescription.Name, _componentDescription);
            }
            return _description;
        }

        /// <summary>
        /// Załadowuje definicje komponentów strony
        /// </summary>
        private ComponentDescription LoadComponentDescription(string Name, 
                                                              string ComponentName,
                                                              string View,
                                                              int? SlotID,
                                                              int? AssociatedSlotID,
                                                              long? ComponentID,
                                                              bool IsMandatory,
                                                              bool LoadAlways,
                                                              Gemini.Core.BL.Interface.IParamConfig Params,
                                                              IWebSite WebSite, 
                                                              IWebPage WebPage, 
                                                              string ProjectName, 
                                                              string ApplicationDirectory, 
                                                              IWebPageComponentConfig WebPageComponentConfig)
        {
            // Assembly and Namespace come from the component's config entry. Class and FileName
            // come from the same entry for the default view, or from its named view otherwise.
            // Params keep the descriptor's default when null is passed.
            ComponentDescription component = new ComponentDescription(this.Environment, IsMandatory, LoadAlways);

            component.Name = Name;
            component.WebPageComponentName = ComponentName;
            component.Assembly = WebPageComponentConfig[ComponentName].Assembly;
            component.Namespace = WebPageComponentConfig[ComponentName].Namespace;
            component.SlotID = SlotID;
            component.AssociatedSlotID = AssociatedSlotID;
            component.ComponentID = ComponentID;
            if (Params != null)
            {
                component.Params = Params;
            }
            // An empty View selects the component's default class and XSL file.
            if (string.IsNullOrEmpty(View))
            {
                //default widok

                component.Class = WebPageComponentConfig[ComponentName].Class;
                component.FileName = WebPageComponentConfig[ComponentName].File;
            }
            else
            {
                // wskazanie konkretnego widoku określonego w template

                component.Class = WebPageComponentConfig[ComponentName].Views[View].Class;
                component.FileName = WebPageComponentConfig[ComponentName].Views[View].File;
            }
            return component;
        }

        /// <summary>
        /// Załadowuje komponenty strony
        /// </summary>
        private Dictionary<string, IWebPageComponent> LoadWebPageComponents(Dictionary<string, ComponentDescription> ComponentsDescription)
        {
            // Components that LoadWebPageComponent declines come back null and are left out, so
            // the result can hold fewer entries than there are descriptors.
            Dictionary<string, IWebPageComponent> _components = new Dictionary<string, IWebPageComponent>();

            IWebPageComponent _newComponent = null;

            foreach (KeyValuePair<string, ComponentDescription> keyPair in ComponentsDescription)
            {
                if (_components.ContainsKey(keyPair.Value.Name))
                {
                    throw new Gemini.Core.BL.Base.Exception(string.Format("Słownik komponentów strony {0} typu {1} zawiera już komponent o nazwie {2}.",
                        _webPage.ID,
                        _webPageTemplate.Name,
                        keyPair.Value.Name));
                }

                _newComponent = LoadWebPageComponent(keyPair.Value);

                if (_newComponent != null)
                {
                    _components.Add(keyPair.Value.Name, _newComponent);
                }
            }
            return _components;
        }

        /// <summary>
        /// Załadowuje komponent strony
        /// </summary>
        private IWebPageComponent LoadWebPageComponent(ComponentDescription Component)
        {
            IWebPageComponent Result = null;
            try
            {
                // The type is resolved by namespace plus class name in the configured assembly,
                // with throwOnError set. A class missing under that name throws here, and the
                // outer catch wraps the error.
                Type m_type = this.Environment.LoadAssembly(Component.Assembly).GetType(Component.Namespace + "." + Component.Class, true);
                long? componentID = null;
                bool IsLoad = true;

                // A component placed in a slot and one only associated with a slot are both
                // resolved through the page's slot relations.
                int? slotID = Component.SlotID ?? Component.AssociatedSlotID;

                if (slotID.HasValue)
                {
                    // Wybierz ID komponentu i załaduj go jeżeli przypisany jest do slota
                    if (this.ComponentBySlot.ContainsKey(slotID.Value))
                    {
                        // A stored relation on the slot supplies the instance ID, preferring
                        // ComponentID over FixedComponentID. If the relation has neither, the ID
                        // stays null and the check below applies.
                        if (this.ComponentBySlot[slotID.Value].ComponentID.HasValue)
                        {
                            componentID = this.ComponentBySlot[slotID.Value].ComponentID.Value;
                        }
                        else if (this.ComponentBySlot[slotID.Value].FixedComponentID.HasValue)
                        {
                            componentID = this.ComponentBySlot[slotID.Value].FixedComponentID.Value;
                        }
                    }
                    // nie załadowano komponentu dla ComponentBySlot (ale Component mnie od standardowego WebPageTemplate)
                    else if (Component.ComponentID.HasValue)
                    {
                        // Without a relation on the slot, the ID fixed in the template entry is
                        // used. Failing that, a mandatory component is logged and rejected.
                        componentID = Component.ComponentID.Value;
                    }
                    else if(Component.IsMandatory.HasValue && Component.IsMandatory.Value)
                    {
                        Gemini.Utility.Debug.Log(this.Environment.ProjectName, new Gemini.Core.BL.Base.Exception(string.Format("Nastąpiło naruszenie integralności danych o stronie WWW. Brak informacji w template {0} dla SlotID {1} dla strony {2}", this._webPageTemplate.Name, slotID.Value, this._webPage.ID)), this.WebPageURL);
                        throw new Gemini.Core.BL.Base.Exception(string.Format("Nastąpiło naruszenie integralności danych o stronie WWW. Brak informacji w template {0} dla SlotID {1} dla strony {2}", this._webPageTemplate.Name, slotID.Value, this._webPage.ID));
                    }

                    // Still no ID: for a mandatory component this is an integrity error, and an
                    // optional component is marked not to load.
                    if (!componentID.HasValue)
                    {
                        if (Component.IsMandatory.HasValue && Component.IsMandatory.Value)
                        {
                            Gemini.Utility.Debug.Log(this.Environment.ProjectName, new Gemini.Core.BL.Base.Exception(string.Format("Nastąpiło naruszenie integralności danych o stronie WWW. Strona {0} wymaga powiązanego komponentu {1} którego brakuje. Typ strony '{2}'.",
                                this._webPage.ID, Component.Name, _webPageTemplate.Name)), this.WebPageURL);
                            throw new Gemini.Core.BL.Base.Exception(string.Format("Nastąpiło naruszenie integralności danych o stronie WWW. Strona {0} wymaga powiązanego komponentu {1} którego brakuje. Typ strony '{2}'.",
                                this._webPage.ID,
                                Component.Name,
                                _webPageTemplate.Name));
                        }
                        IsLoad = false;
                    }

                    // jeżeli jest wymagany i nie jest w statusie valid to nie ładuj
                    if (IsLoad && this.ComponentBySlot.ContainsKey(slotID.Value))
                    {
                        // A relation marked not valid also stops loading. For a mandatory
                        // component it is an integrity error.
                        if (this.ComponentBySlot[slotID.Value].IsValid == false)
                        {
                            if (Component.IsMandatory.HasValue && Component.IsMandatory.Value)
                            {
                                Gemini.Utility.Debug.Log(this.Environment.ProjectName, new Gemini.Core.BL.Base.Exception(string.Format("Nastąpiło naruszenie integralności danych o stronie WWW. Strona {0} wymaga komponentu {1} w statusie 'Valid'. Typ strony '{2}'.",
                                    this._webPage.ID,
                                    Component.Name,
                                    _webPageTemplate.Name)), this.WebPageURL);
                                throw new Gemini.Core.BL.Base.Exception(string.Format("Nastąpiło naruszenie integralności danych o stronie WWW. Strona {0} wymaga komponentu {1} w statusie 'Valid'. Typ strony '{2}'.",
                                    this._webPage.ID,
                                    Component.Name,
                                    _webPageTemplate.Name));
                            }
                            IsLoad = false;
                        }
                    }
                }

                // LoadAlways overrides every skip above. Example: slot 2 with no relation, no
                // template ComponentID, not mandatory but with LoadAlways set, gives a component
                // built with a null ID and slot 2. Components with no slot of either kind skip all
                // checks and are built with a null ID.
                if (!IsLoad && (!Component.LoadAlways.HasValue || !Component.LoadAlways.Value))
                {
                    return Result;
                }

                // Components are built through Activator with a single WebPageComponentParam, so
                // each component class needs a public constructor taking exactly that argument.
                // The engine itself is passed so that components can call back into it.
                WebPageComponentParam Param = new WebPageComponentParam(componentID, slotID, Component.XSL, Component.Name, Component.WebPageComponentName, (Gemini.Core.WebApplication.Interface.IEnvironment)this.Environment, this, Component.Params);
                object[] constructorParam = new object[1];
                constructorParam[0] = Param;
                try
                {
                    Result = (IWebPageComponent)Activator.CreateInstance(m_type, constructorParam);
                }
                catch (Exception ex)
                {
                    throw new Gemini.Core.BL.Base.Exception(string.Format("Nie można utwożyć komponentu {0} typu {1}. Źródło: {2}. Stack: {3}", Component.Name, Component.WebPageComponentName, ex.Message, ex.StackTrace));
                }
            }
            catch (Exception e)
            {
                // This catch also receives the integrity exceptions thrown above and the inner
                // wrapper. Every failure therefore reaches the caller as one wrapped exception
                // whose message embeds the original message and stack trace.
                throw new Gemini.Core.BL.Base.Exception(string.Format("Nie można utwożyć komponentu {0} typu {1}. Źródło: {2}. Stack: {3}. Najprawdopodobniej została zmieniona nazwa komponentu i/lub klasy i zmiany te nie zostały naniesione do XML Config'a", Component.Name, Component.WebPageComponentName, e.Message, e.StackTrace));
            }
            return Result;
        }
        #endregion

        /// <summary>
        /// Załadowuje XML Template konfiguracji strony
        /// </summary>
        private TemplateConfig LoadTemplateConfig(IWebSite WebSite, IWebPage WebPage, WebPageTemplate WebPageTemplate, string ProjectName, string ApplicationDirectory)
        {
            // The static cache is keyed by site ID, then the page's language, then the template
            // name, so pages sharing all three reuse one parsed config. Without caching, the
            // template XML is parsed on every call.
            TemplateConfig result = null;

            if (_isCaschWebPageTemplate)
            {
                lock (TEMPLATE_CONFIG_LOCK)
                {
                // Every level is checked under the lock, so concurrent requests add each key
                // only once. All reads of the shared Dictionary happen under the lock.
                if (_dictionaryWebSite_ISO639_3_TemplateConfig == null)
                {
                    _dictionaryWebSite_ISO639_3_TemplateConfig = new Dictionary<long, Dictionary<string, Dictionary<string, TemplateConfig>>>();
                }
                if (!_dictionaryWebSite_ISO639_3_TemplateConfig.ContainsKey(WebSite.ID.Value))
                {
                    _dictionaryWebSite_ISO639_3_TemplateConfig.Add(WebSite.ID.Value, new Dictionary<string, Dictionary<string, TemplateConfig>>());
                }

                if (!_dictionaryWebSite_ISO639_3_TemplateConfig[WebSite.ID.Value].ContainsKey(WebPage.ISO639_3))
                {
                    _dictionaryWebSite_ISO639_3_TemplateConfig[WebSite.ID.Value].Add(WebPage.ISO639_3, new Dictionary<string, TemplateConfig>());
                }

                if (!_dictionaryWebSite_ISO639_3_TemplateConfig[WebSite.ID.Value][WebPage.ISO639_3].ContainsKey(WebPageTemplate.Name))
                {
                    XmlDocument _docXML = LoadWebPageTemplateXML(WebSite, WebPage, WebPageTemplate, ProjectName, ApplicationDirectory);
                    _dictionaryWebSite_ISO639_3_TemplateConfig[WebSite.ID.Value][WebPage.ISO639_3].Add(WebPageTemplate.Name, new TemplateConfig(_docXML.DocumentElement, this.Environment));
                }
                result = _dictionaryWebSite_ISO639_3_TemplateConfig[WebSite.ID.Value][WebPage.ISO639_3][WebPageTemplate.Name];
                }
            }
            else
            {
                XmlDocument docXML = LoadWebPageTemplateXML(WebSite, WebPage, WebPageTemplate, ProjectName, ApplicationDirectory);
                result = new TemplateConfig(docXML.DocumentElement, this.Environment);
            }
            return result;
        }

        /// <summary>
        /// Załadowuje XML Template konfiguracji strony
        /// </summary>
        private XmlDocument LoadWebPageTemplateXML(IWebSite WebSite, IWebPage WebPage, WebPageTemplate WebPageTemplate, string ProjectName, string ApplicationDirectory)
        {
            // The XML is the template's stored Value string. With XmlResolver set to null, no
            // external resources such as DTDs are fetched during parsing.
            XmlDocument _docXML = new XmlDocument();
            _docXML.XmlResolver = null;
            _docXML.LoadXml(WebPageTemplate.Value);
            return _docXML;
        }

        /// <summary>
        /// Załadowuje template XSL witryny
        /// </summary>
        private XslCompiledTransform LoadWebSiteDesignXSL(IWebSite WebSite)
        {
            XslCompiledTransform _xslWebSiteTemplate = null;

            // Uses the site template file name resolved by the CurrentWebSite setter.
            _xslWebSiteTemplate = Utility.LoadXSLFromDLL(this.Environment.GlobalAssemblyCachePath, XSLWebSiteFileName);

            return _xslWebSiteTemplate;
        }

        /// <summary>
        /// Załadowuje template XSL strony
        /// </summary>
        private XslCompiledTransform LoadWebPageDesignXSL(WebPageTemplate WebPageTemplate)
        {
            XslCompiledTransform _xslWebPageTemplate = null;

            // Uses the file name stored on the page template.
            _xslWebPageTemplate = Utility.LoadXSLFromDLL(this.Environment.GlobalAssemblyCachePath, WebPageTemplate.FileName);

            return _xslWebPageTemplate;
        }
        #endregion

        #region DALRepository
        /// <summary>
        /// Warstwa dostępu do danych
        /// </summary>
        protected class DALRepository
        {
            #region Member variables
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych Domain
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.Domain _dalDomain;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebPage
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage _dalWebPage;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebPage_Group
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage_Group _dalWebPage_Group;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebPageTemplate
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTemplate _dalWebPageTemplate;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebSite
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite _dalWebSite;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebSite_WebPageTemplate
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSite_WebPageTemplate _dalWebSite_WebPageTemplate;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebPageComponent
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageComponent _dalWebPageComponent;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebPageVisit
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageVisit _dalWebPageVisit;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebPageTranslation
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPageTranslation _dalWebPageTranslation;
            /// <summary>
            /// Obiekt pomocniczy do dostępu do danych WebSiteTemplate
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebSiteTemplate _dalWebSiteTemplate;
            /// <summary>
            /// BusinessLogicPlugIn
            /// </summary>
            private Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;
            #endregion

            #region Engineer
            /// <summary>
            /// Konstruktor standardowy
            /// </summary>
            internal DALRepository(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                // Only the plug-in is kept; each table accessor below creates its DAL object on
                // first use and reuses it afterwards.
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Pobiera tabelę DAL Domain
            /// </summary>
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.Domain Domain
            {
                get
                {
                    // Created lazily and bound to the plug-in given at construction; every
                    // accessor in this class follows the same pattern.
                    if (_dalDomain == null)
                    {
                        _dalDomain = new LORLARIA.WA.N300.WebPageManager.BL.DAL.Domain(_businessLogicPlugIn);
                    }
                    return _dalDomain;
                }
            }
            /// <summary>
            /// Pobiera tabelę DAL WebPage
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebPage_Group
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebPageTemplate
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebSite
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebSite_WebPageTemplate
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebPageComponent
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebPageVisit
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebPageTranslation
            /// </summary>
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
            /// <summary>
            /// Pobiera tabelę DAL WebSiteTemplate
            /// </summary>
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
        }
        #endregion

        #region BOCasch
        /// <summary>
        /// Cache obiektów biznesowych
        /// </summary>
        public class BOCasch
        {
            #region Member variables
            /// <summary>
            /// Converter warstwy BO
            /// </summary>
            private DALRepository _dal;
            /// <summary>
            /// Pamięć podręczna Domain
            /// </summary>
            private System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.Domain> _dictionaryDomain;
            /// <summary>
            /// Pamięć podręczna WebSite
            /// </summary>
            private System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite> _dictionaryWebSite;
            /// <summary>
            /// Pamięć podręczna WebPage
            /// </summary>
            private System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> _dictionaryWebPage;
            /// <summary>
            /// Pamięć podręczna WebPageTemplate
            /// </summary>
            private System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate> _dictionaryWebPageTemplate;
            #endregion

            #region Engineer
            /// <summary>
            /// Konstruktor standardowy
            /// </summary>
            public BOCasch(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                // Each dictionary maps an ID to a restored object and is never evicted, so objects
                // live as long as this cache, which sub-engines share. Its DALRepository is
                // separate from the engine's own _dal.
                _dal = new DALRepository(BusinessLogicPlugIn);
                _dictionaryDomain = new System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.Domain>();
                _dictionaryWebSite = new System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite>();
                _dictionaryWebPage = new System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>();
                _dictionaryWebPageTemplate = new System.Collections.Generic.Dictionary<long, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate>();
            }
            #endregion

            #region Methods
            /// <summary>
            /// Zwraca obiekt Domain na podstawie ID
            /// (jeżeli jeszcze go nie było to następuje restore z BD)
            /// </summary>
            public LORLARIA.WA.N300.WebPageManager.BL.BO.Domain RestoreDomain(long? ID)
            {
                // A null ID returns null without a query. Whatever the data layer returns, null
                // included, is stored, so a missing record is not queried again for the same ID.
                if (ID == null)
                {
                    return null;
                }
                if (!_dictionaryDomain.ContainsKey(ID.Value))
                {
                    _dictionaryDomain.Add(ID.Value, _dal.Domain.Restore(ID.Value));
                }
                return _dictionaryDomain[ID.Value];
            }
            /// <summary>
            /// Zwraca obiekt WebSite na podstawie ID
            /// (jeżeli jeszcze go nie było to następuje restore z BD)
            /// </summary>
            public LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite RestoreWebSite(long? ID)
            {
                // Same caching rule as RestoreDomain, applied to sites.
                if (ID == null)
                {
                    return null;
                }
                if (!_dictionaryWebSite.ContainsKey(ID.Value))
                {
                    _dictionaryWebSite.Add(ID.Value, _dal.WebSite.Restore(ID.Value));
                }
                return _dictionaryWebSite[ID.Value];
            }
            /// <summary>
            /// Zwraca obiekt WebPage na podstawie ID
            /// (jeżeli jeszcze go nie było to następuje restore z BD)
            /// </summary>
            public LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage RestoreWebPage(long? ID)
            {
                // Same caching rule, applied to pages. The request constructor's default-page
                // fallback and the ID constructor both restore through it.
                if (ID == null)
                {
                    return null;
                }
                if (!_dictionaryWebPage.ContainsKey(ID.Value))
                {
                    _dictionaryWebPage.Add(ID.Value, _dal.WebPage.Restore(ID.Value));
                }
                return _dictionaryWebPage[ID.Value];
            }
            /// <summary>
            /// Zwraca obiekt WebPageTemplate na podstawie klucza obcego w WebPage
            /// (jeżeli jeszcze go nie było to następuje restore z BD)
            /// </summary>
            public LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate RestoreWebPageTemplate(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage WebPage)
            {
                // Keyed by the page's WebPageTemplateID, so pages using one template share the
                // same template object. A null page or a null template ID returns null.
                if (WebPage == null)
                {
                    return null;
                }
                if (WebPage.WebPageTemplateID == null)
                {
                    return null;
                }
                if (!_dictionaryWebPageTemplate.ContainsKey(WebPage.WebPageTemplateID.Value))
                {
                    _dictionaryWebPageTemplate.Add(WebPage.WebPageTemplateID.Value, _dal.WebPageTemplate.Restore(WebPage.WebPageTemplateID.Value));
                }
                return _dictionaryWebPageTemplate[WebPage.WebPageTemplateID.Value];
            }
            #endregion
        }
        #endregion

        #region RBLRepository
        /// <summary>
        /// Warstwa przetwarzania danych
        /// </summary>
        protected class RBLRepository
        {
            #region Member variables
            /// <summary>
            /// Obiekt pomocniczy do przetwarzania danych CSS
            /// </summary>
            private LORLARIA.CM.N213.CSS.BL.CSS _CSS;
            /// <summary>
            /// Obiekt pomocniczy do przetwarzania danych VariableRepository
            /// </summary>
            private LORLARIA.CM.N202.VariableRepository.BL.VariableRepository _variableRepository;
            /// <summary>
            /// Obiekt pomocniczy do przetwarzania danych Author
            /// </summary>
            private LORLARIA.FM.N004.Author.BL.Author _author;
            /// <summary>
            /// Obiekt pomocniczy Manager
            /// </summary>
            private Manager _manager;
            /// <summary>
            /// Obiekt pomocniczy do przetwarzania danych Client
            /// </summary>
            private LORLARIA.FM.N001.Account.BL.Account _Account;
            /// <summary>
            /// BusinessLogicPlugIn
            /// </summary>
            private Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;
            #endregion

            #region Engineer
            /// <summary>
            /// Konstruktor standardowy
            /// </summary>
            internal RBLRepository(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                // Only the plug-in is kept; each service below is created on first use from the
                // plug-in's Environment.
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Pobiera Referencje VariableRepository
            /// </summary>
            internal LORLARIA.CM.N202.VariableRepository.BL.VariableRepository VariableRepository
            {
                get
                {
                    if (_variableRepository == null)
                    {
                        _variableRepository = new LORLARIA.CM.N202.VariableRepository.BL.VariableRepository(_businessLogicPlugIn.Environment);
                    }
                    return _variableRepository;
                }
            }
            /// <summary>
            /// Pobiera Referencje CSS
            /// </summary>
            internal LORLARIA.CM.N213.CSS.BL.CSS CSS
            {
                get
                {
                    if (_CSS == null)
                    {
                        _CSS = new LORLARIA.CM.N213.CSS.BL.CSS(_businessLogicPlugIn.Environment);
                    }
                    return _CSS;
                }
            }
            /// <summary>
            /// Pobiera Referencje Author
            /// </summary>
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
            /// <summary>
            /// Pobiera Referencje Client
            /// </summary>
            internal LORLARIA.FM.N001.Account.BL.Account Account
            {
                get
                {
                    if (_Account == null)
                    {
                        _Account = new LORLARIA.FM.N001.Account.BL.Account(_businessLogicPlugIn.Environment);
                    }
                    return _Account;
                }
            }
            /// <summary>
            /// Pobiera Referencje Managera
            /// </summary>
            internal Manager Manager
            {
                get
                {
                    if(_manager == null)
                    {
                        // The Manager instance is the one UpdateStatistic uses to record page
                        // visits.
                        _manager = new Manager(_businessLogicPlugIn.Environment);
                    }
                    return _manager;
                }
            }
            #endregion
        }
        #endregion
    }
}
