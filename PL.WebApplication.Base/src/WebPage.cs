/*
 * Builds each HTML response from configurable page components and establishes the visitor's
 * session and user before any component runs. On pre-render, GeminiRender first creates a
 * WebPageEnvironment from the project and resource XML config files, then builds the page engine,
 * copies website settings into the environment and logs the visitor in. Next every component
 * saves, then every component loads, and each component's XHTML is gathered into one data
 * document. That document is transformed into the page body, which is wrapped with the collected
 * scripts, styles and meta data into a second document. A second transform turns that into the
 * final markup, and named HTMLCode placeholders are replaced in it. The environment, engine and
 * collected lists are instance fields, so these steps must run in this order within one request.
 */
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using static Gemini.Utility.Cipher;
using static Gemini.Utility.XML;

using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N002.ChangeLog.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Web.UI;
using System.Xml;

namespace PL.WebApplication.Base
{
    /// <summary>
    /// Adds nothing to its base class; the application uses it as its HTTP application type.
    /// </summary>
    public class HttpApplication : Gemini.Core.WebApplication.Base.WebHttpApplication
    {
    }

    /// <summary>
    /// Page base class whose whole output is produced by the GeminiRender pipeline instead of by
    /// server controls.
    /// </summary>
    public class WebPage : Gemini.Core.WebApplication.Base.WebPage
    {
        #region Const & Internal Types

        /// <summary>
        /// Per-request environment that loads project configuration, owns the business-layer
        /// Account and ChangeLog objects, and manages session restore, login, logout and the
        /// default anonymous user.
        /// </summary>
        protected class WebPageEnvironment : Gemini.Configuration.XML.WebApplication.Base.Environment
        {
            #region Constructor

            /// <summary>
            /// Name of the request parameter that carries the session UID between requests; it is
            /// set on login and session restore, and cleared on logout.
            /// </summary>
            private static string GEMINI_SESSION_UID = "g_session_uid";
            /// <summary>
            /// Name of the request parameter that, when true, turns off the session's client-name
            /// check; it is carried forward once set and cleared on logout.
            /// </summary>
            private static string GEMINI_DO_NOT_CHECK_CLIENT_NAME = "g_donotcheckclientname";

            private Gemini.Core.BL.Interface.DAL.IChangeLog _changeLog;
            /// <summary>
            /// Created on first access by the Account property so that the environment is complete
            /// before the business layer uses it.
            /// </summary>
            private Account _account;

            protected Account Account
            {
                get
                {
                    // Lazy creation: one Account per environment instance, shared by login,
                    // session restore and default-user restore.
                    if (_account == null) {
                        _account = new Account(this);
                    }

                    return _account;
                }
            }

            /// <summary>
            /// Copied from the website's IsSingleSessionGUID in SetupEnvironment and passed to
            /// SessionManager.Update when a session is restored.
            /// </summary>
            internal bool _generateNewSessionGUID;
            /// <summary>
            /// Copied from the website's IsSingleSessionPerUser and passed both to
            /// SessionManager.Create on login and to Update on restore.
            /// </summary>
            internal bool _useSingleSessionForUser;

            /// <summary>
            /// Called from SetupEnvironment so that the version from the page engine is what the
            /// environment reports as ResoursesVersion in the Config data.
            /// </summary>
            internal void SetResourcesVersion(string Version)
            {
                _resoursesVersion = Version;
            }

            /// <summary>
            /// Tworzy BL (business layer) w dostępnej warstwieprezentacji do użytku
            /// </summary>
            public static WebPageEnvironment Create(System.Web.UI.Page WebPage)
            {
                // Both stay empty when no project config file exists, so the resource config is
                // then looked up directly under the application root.
                string projectName = String.Empty;
                string projectPath = String.Empty;
                XmlDocument projects = null;
                XmlDocument resources = null;

                //Odczyt pliku konfiguracyjnego projektów
                if (File.Exists(WebPage.Request.PhysicalApplicationPath + Gemini.Dictionary.File.ProjectConfig)) {
                    projects = new XmlDocument();
                    // A null resolver stops the XmlDocument from fetching external entities or
                    // DTDs referenced by the file.
                    projects.XmlResolver = null;
                    projects.Load(WebPage.Request.PhysicalApplicationPath + Gemini.Dictionary.File.ProjectConfig);

                    Gemini.Configuration.XML.BL.Base.ApplicationConfig config = new Gemini.Configuration.XML.BL.Base.ApplicationConfig(projects.DocumentElement);
                    // The request host is lower-cased before the lookup, so host names differing
                    // only in case map to the same project.
                    projectName = config.Application(WebPage.Request.Url.Host.ToLower());
                    // For a project name of shop this yields the ResorcesProjects folder followed
                    // by \shop\, relative to the physical application path.
                    projectPath = string.Format(@"{0}\{1}\", Gemini.Dictionary.Path.ResorcesProjects, projectName);
                }

                //Odczyt pliku konfiguracyjnego zasobów zgodnie z projektem
                resources = new XmlDocument();
                resources.XmlResolver = null;
                // The encrypted resource config is preferred; the plain file is read only when no
                // encrypted file exists.
                if (File.Exists(WebPage.Request.PhysicalApplicationPath + projectPath + Gemini.Dictionary.File.ConfigEncrypted)) {
                    // DES.Decrypt is given the file path plus the key and IV constants, and its
                    // result is passed to Load.
                    resources.Load(DES.Decrypt(WebPage.Request.PhysicalApplicationPath + projectPath + Gemini.Dictionary.File.ConfigEncrypted, Gemini.Dictionary.ServerPorts.Key, Gemini.Dictionary.ServerPorts.IV));
                } else if (File.Exists(WebPage.Request.PhysicalApplicationPath + projectPath + Gemini.Dictionary.File.Config)) {
                    resources.Load(WebPage.Request.PhysicalApplicationPath + projectPath + Gemini.Dictionary.File.Config);
                } else {
                    // With neither file present no environment is built, and the caller receives
                    // null.
                    return null;
                }

                // The licence name comes from the ProjectName attribute of the resource root
                // element and falls back to an empty string; remote config and translator are both
                // passed as off.
                return new WebPageEnvironment(projectName, Gemini.Utility.XML.Attribute.Get.String(resources.DocumentElement, Gemini.Dictionary.Attribute.ProjectName, string.Empty), false, false, WebPage, resources.DocumentElement);
            }

            /// <summary>
            /// Recorded from the website in Login(IWebSite) so that later Login and Logout calls
            /// can fall back to the same anonymous user.
            /// </summary>
            private System.Nullable<long> _defaultAnonymousUserID = default(System.Nullable<long>);

            /// <summary>
            /// Copied into the session manager's ClientType when CreateSessionManager builds it, so
            /// any change must happen before that call.
            /// </summary>
            internal int _sessionClientType = 2;

            private WebPageEnvironment(string ProjectName, string LicenceName, bool IsRemoteConfig, bool IsTranslatorOn, System.Web.UI.Page WebPage, XmlNode XmlConfig)
                : base(ProjectName, LicenceName, IsRemoteConfig, IsTranslatorOn, WebPage, XmlConfig)
            {
            }
            #endregion

            /// <summary>
            /// Returns the base login result unchanged, but when no user ends up set it restores
            /// the default anonymous user; after a failed login the page still runs as that user.
            /// </summary>
            public override bool Login(string Login, string Pwd)
            {
                bool result = base.Login(Login, Pwd);
                if (_user == null) {
                    _user = RestoreDefaultWebSiteUser();
                }

                return result;
            }
            
            /// <summary>
            /// Authenticates through the Account layer, opens a session for a successful login, and
            /// records the attempt whether it succeeded or not.
            /// </summary>
            protected override Gemini.Core.BL.Interface.IUserGroup DoLogin(string Login, string Pwd)
            {
                Gemini.Core.BL.Interface.IUserGroup users = Account.User.View.LoginUser(Login, Pwd);

                System.Nullable<long> UserID = default(System.Nullable<long>);
                System.Nullable<long> SessoinID = default(System.Nullable<long>);
                if (users != null) {
                    UserID = users.ID;

                    if (SessionManager != null) {
                        // The single-session flag lets the session manager end or share other
                        // sessions of the same user according to website settings.
                        Gemini.Core.BL.Interface.ISession s = SessionManager.Create(users, SessionTimeOut, _useSingleSessionForUser);
                        if (s != null) {
                            (SessionManager as LORLARIA.FM.N001.Account.BL.Session).Current = s as LORLARIA.FM.N001.Account.BL.BO.Session;
                            // Storing the new UID under the session parameter is what lets
                            // Login(IWebSite) find and restore this session on later requests.
                            SetRequestParam(GEMINI_SESSION_UID, s.UID, true);

                            SessoinID = s.ID;
                        }
                    }
                }

                // On a failed login both IDs stay null; on success without a session manager, only
                // the user ID is filled in.
                Account.User.LoginAttempt(Login, Pwd, SessoinID, UserID);
                return users;
            }

            /// <summary>
            /// Cleanup runs only when the base logout succeeds; otherwise nothing is touched and
            /// false is returned.
            /// </summary>
            public override bool Logout()
            {
                if (base.Logout()) {
                    if (SessionManager != null) {
                        Gemini.Core.BL.Interface.ISession session = SessionManager.Get(GetRequestParamString(GEMINI_SESSION_UID));
                        // Only a session that still exists and is valid is closed; Current is
                        // cleared in every case once a session manager exists.
                        if (session != null && SessionManager.IsValid(session)) {
                            SessionManager.Close(session);
                        }

                        (SessionManager as LORLARIA.FM.N001.Account.BL.Session).Current = null;
                    }

                    // Both request parameters are removed so that the next request neither
                    // restores the closed session nor skips the client-name check.
                    ClearRequestParam(GEMINI_SESSION_UID);
                    ClearRequestParam(GEMINI_DO_NOT_CHECK_CLIENT_NAME);

                    // After logout the visitor falls back to the website's default anonymous user,
                    // if one was recorded.
                    if (_user == null) {
                        _user = RestoreDefaultWebSiteUser();
                    }
                    return true;
                }

                return false;
            }
            
            public override Gemini.Core.BL.Interface.DAL.IChangeLog ChangeLog
            {
                get {
                    // Created once on first access and reused for the rest of this environment's
                    // lifetime.
                    if (_changeLog == null) {
                        _changeLog = new ChangeLog(this);
                    }
                    return _changeLog;
                }
            }

            /// <summary>
            /// Restores the user from the session UID carried in the request, and otherwise falls
            /// back to the website's default user; it returns true whenever any user, including the
            /// anonymous one, is set.
            /// </summary>
            internal bool Login(IWebSite WebSite)
            {
                if (ContainRequestParam(GEMINI_SESSION_UID) && (SessionManager != null)) {
                    Gemini.Core.BL.Interface.ISession sessionGemini = SessionManager.Get(GetRequestParamString(GEMINI_SESSION_UID));
                    // The client-name check is turned off only when the parameter parses to true;
                    // it is then written back so that the setting survives into later requests.
                    if (sessionGemini != null && ContainRequestParam(GEMINI_DO_NOT_CHECK_CLIENT_NAME)) {
                        System.Nullable<bool> DoNotCheckClientName = GetRequestParamBool(GEMINI_DO_NOT_CHECK_CLIENT_NAME);
                        if ((DoNotCheckClientName.GetValueOrDefault()) && (DoNotCheckClientName.HasValue)) {
                            sessionGemini.CheckClientName = false;
                            SetRequestParam(GEMINI_DO_NOT_CHECK_CLIENT_NAME, true.ToString(), true);
                        }
                    }

                    if (sessionGemini != null && SessionManager.IsValid(sessionGemini)) {
                        // Update extends the session by SessionTimeOut and may issue a new UID;
                        // the UID is written back so the client keeps the current value.
                        if (SessionManager.Update(sessionGemini, SessionTimeOut, _generateNewSessionGUID, _useSingleSessionForUser)) {
                            SetRequestParam(GEMINI_SESSION_UID, sessionGemini.UID, true);

                            // The user is taken from the session's stored user ID, not from any
                            // credentials in this request.
                            _user = Account.User.View.Restore(sessionGemini.UserID);

                            (SessionManager as LORLARIA.FM.N001.Account.BL.Session).Current = sessionGemini as LORLARIA.FM.N001.Account.BL.BO.Session;
                        } else {
                            (SessionManager as LORLARIA.FM.N001.Account.BL.Session).Current = null;
                        }
                    } else {
                        (SessionManager as LORLARIA.FM.N001.Account.BL.Session).Current = null;
                    }
                }

                // Falls back to the default user only when no session user was restored, for
                // example on an invalid session, a failed Update or no session parameter.
                if (_user == null && WebSite != null) {
                    if (WebSite.DefaultUserID.HasValue) {
                        _defaultAnonymousUserID = WebSite.DefaultUserID;
                        _user = Account.User.View.Restore(WebSite.DefaultUserID);
                    }
                }

                // The default user ID is recorded even when a session user was restored, so that a
                // later Logout or failed Login in this request can still fall back to it.
                if (WebSite != null) {
                    if (WebSite.DefaultUserID.HasValue) {
                        _defaultAnonymousUserID = WebSite.DefaultUserID;
                    }
                }

                return (_user != null);
            }

            /// <summary>
            /// Called from SetupEnvironment with the website's timeout; the value then feeds
            /// SessionManager.Create and Update.
            /// </summary>
            internal void SetSessionTimeOut(int Minutes)
            {
                _sessionTimeOut = Minutes;
            }


            /// <summary>
            /// The session manager carries the client type, client IP and user agent, presumably so
            /// the sessions it creates and checks can be matched to the same client.
            /// </summary>
            protected override Gemini.Core.BL.Interface.ISessionManager CreateSessionManager()
            {
                LORLARIA.FM.N001.Account.BL.Session s = new LORLARIA.FM.N001.Account.BL.Session(this);
                s.ClientType = _sessionClientType;
                s.IP = this.Request.UserHostAddress.ToString();
                s.ClientName = this.Request.UserAgent;
                
                return s;
            }

            /// <summary>
            /// Re-issues the request's site cookie on the response with a one-day expiry and the
            /// same value, so every request extends its lifetime; nothing happens if the request
            /// lacks the cookie.
            /// </summary>
            public void SetupCookies()
            {

                // The cookie is named after the website; when WebSiteName is empty,
                // DEFAULT_COOKIE_NAME is used instead.
                System.Web.HttpCookie requestHttpCookie = base.Request.Cookies[(base.WebSiteName.Length > 0 ? base.WebSiteName : DEFAULT_COOKIE_NAME)];
                if (requestHttpCookie != null) {
                    System.Web.HttpCookie responseHttpCookie = base.Response.Cookies[(base.WebSiteName.Length > 0 ? base.WebSiteName : DEFAULT_COOKIE_NAME)];

                    if (responseHttpCookie == null) {
                        responseHttpCookie = new System.Web.HttpCookie((base.WebSiteName.Length > 0 ? base.WebSiteName : DEFAULT_COOKIE_NAME));
                        base.Response.Cookies.Add(responseHttpCookie);
                    }

                    // The expiry is one day from the server's local current time, set on every
                    // request that carries the cookie.
                    responseHttpCookie.Expires = System.DateTime.Now.AddDays(1);
                    responseHttpCookie.Value = requestHttpCookie.Value;

                    base.Response.Cookies.Set(responseHttpCookie);
                }
            }

            /// <summary>
            /// Returns null when no default user ID was recorded, leaving the caller with no user.
            /// </summary>
            private Gemini.Core.BL.Interface.IUserGroup RestoreDefaultWebSiteUser()
            {
                if (_defaultAnonymousUserID.HasValue) {
                    return Account.User.View.Restore(_defaultAnonymousUserID);
                }

                return null;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Set in Initialize and read by every later pipeline step; it holds the website, page,
        /// components, XSL templates and HTMLCode map for this request.
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.Engine _webPageEngine;
        protected LORLARIA.WA.N300.WebPageManager.BL.Engine WebPageEngine
        {
            get { return _webPageEngine; }
        }

        /// <summary>
        /// Element and attribute names shared by the component XHTML parser and by the site
        /// document built for the final transform.
        /// </summary>
        public static class Dictionary
        {
            public static class Node
            {
                public static string Root = "Data";
                public static string ComponentXML = "ComponentXML";
                public static string ScriptTopList = "ScriptTopList";
                public static string ScriptTop = "ScriptTop";
                public static string ScriptBottomList = "ScriptBottomList";
                public static string ScriptBottom = "ScriptBottom";
                public static string StylesheetList = "StylesheetList";
                public static string Stylesheet = "Stylesheet";
                public static string StylesheetInline = "StylesheetInline";
                public static string ScriptInlineTop = "ScriptInlineTop";
                public static string ScriptInlineBottom = "ScriptInlineBottom";
                public static string ScriptInlineOnLoad = "ScriptInlineOnLoad";
                public static string HTMLInline = "HTMLInline";
                public static string HTMLInlineBottom = "HTMLInlineBottom";
                public static string HTMLCode = "HTMLCode";
                public static string SubWebPages = "SubWebPages";
                public static string SubWebPage = "SubWebPage";
                public static string WebPageURL = "WebPageURL";
                public static string WebPageTitle = "WebPageTitle";
                public static string WebPageSummary = "WebPageSummary";
                public static string Config = "Config";
            }

            public static class Attribute
            {
                public static string Src = "src";
                public static string Href = "href";
                public static string Name = "name";
            }
        }

        public WebPage()
            : base()
        {

        }
        #endregion

        #region WebPageEngine Metods

        /// <summary>
        /// The whole page output is produced here, during pre-render, by GeminiRender.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            GeminiRender();
        }

        /// <summary>
        /// Must run after the engine exists and before Login, because the session timeout and both
        /// session flags it sets are used by session restore and login; SessionTimeOut.Value throws
        /// if the website has no timeout.
        /// </summary>
        internal virtual void SetupEnvironment()
        {
            ((WebPageEnvironment)_environment).SetSessionTimeOut(_webPageEngine.WebSite.SessionTimeOut.Value);
            ((WebPageEnvironment)_environment)._generateNewSessionGUID = WebPageEngine.WebSite.IsSingleSessionGUID;
            ((WebPageEnvironment)_environment)._useSingleSessionForUser = WebPageEngine.WebSite.IsSingleSessionPerUser;
            ((WebPageEnvironment)_environment).SetResourcesVersion(_webPageEngine.ResoursesVersion);
        }

        /// <summary>
        /// Fixed sequence: set up the environment and user, let components save and then load,
        /// gather their XHTML, build the body, build the site document and render it with the
        /// engine's compression setting.
        /// </summary>
        internal virtual void GeminiRender()
        {
            try {
                Initialize();
                // Every component's Save runs before any component's Load, so each component loads
                // state that all saves have already produced.
                ComponentsExecuteSave();
                ComponentsExecuteLoad();
                // Must precede WebPageBodyBuild, which transforms the data document built here,
                // and WebSiteBuild, which uses the script, style and HTMLCode collections gathered
                // here.
                ComponentsXHTMLParse();
                WebPageBodyBuild();
                WebSiteBuild();
                base.Render(_webSiteXHTMLString, _webPageEngine.IsHTMLCompress);

            } catch (Exception ex) {
                // Exceptions whose message contains the thread-abort text (in English or Polish)
                // or the closed-connection text are neither logged nor rethrown; any other failure
                // is logged with domain and URL and surfaces as a generic error.
                if (!String.IsNullOrEmpty(ex.Message) &&
                    (ex.Message.IndexOf("Thread was being aborted.") < 0) &&
                    (ex.Message.IndexOf("Trwało przerywanie wątku.") < 0) &&
                    (ex.Message.IndexOf("The remote host closed the connection.") < 0)) {
                    try {
                        if (Environment != null) {
                            Gemini.Utility.Debug.Log(Environment.ProjectName, ex, string.Format("{0}{1}", (string.IsNullOrEmpty(Environment.Domain) ? string.Empty : Environment.Domain), (string.IsNullOrEmpty(Environment.URL) ? string.Empty : Environment.URL)));
                        } else {
                            Gemini.Utility.Debug.Log(Environment.ProjectName, ex, "Nieudana inicjalizacja Environment'u");
                        }

                        throw new Exception("Gemini WWW Error");
                    } catch {
                        throw new Exception("Gemini WWW Error [E]");
                    }
                }
            }
        }

        /// <summary>
        /// Creates the environment and engine for this request, applies website settings, logs the
        /// visitor in, issues any redirect and selects the page language.
        /// </summary>
        internal void Initialize()
        {
            try {
                _environment = WebPageEnvironment.Create(this);
                _webPageEngine = new LORLARIA.WA.N300.WebPageManager.BL.Engine(this._environment);

                // Must come before Login, which relies on the timeout and session flags set here.
                SetupEnvironment();
                ((WebPageEnvironment)_environment).Login(_webPageEngine.WebSite);

                // A denied page sends a 303 to the website's default URL; otherwise an engine
                // redirect is sent as a 301.
                if (!_webPageEngine.IsAccessGranted) {
                    base.Redirect(_webPageEngine.DefaultWebSiteURL, System.Net.HttpStatusCode.SeeOther);
                } else if (_webPageEngine.IsRedirect) {
                    base.Redirect(_webPageEngine.RedirectURL, System.Net.HttpStatusCode.MovedPermanently);
                }

                // The language is set from the engine's ISO 639-3 code after login, so the
                // components and the Config data see the page's language.
                Environment.LanguageConfig.SetCurrent(_webPageEngine.ISO639_3);
            } catch (Exception ex) {
                // The rethrown message adds the environment's assembly cache path and the website
                // name to the original message.
                throw new Exception(string.Format("GlobalAssemblyCachePath {0}\n{1}\n{2}", _environment.GlobalAssemblyCachePath, _webPageEngine.WebSite.Name, ex.Message));
            }
        }

        /// <summary>
        /// Each component is initialized again with the environment before loading, in the order of
        /// the engine's component dictionary.
        /// </summary>
        private void ComponentsExecuteLoad()
        {
            foreach (KeyValuePair<string, IWebPageComponent> pair in _webPageEngine.WebPageComponentsDictionary) {
                pair.Value.Init(this._environment);
                pair.Value.Load();
            }
        }

        /// <summary>
        /// Runs before ComponentsExecuteLoad, with each component initialized against the
        /// environment right before its Save.
        /// </summary>
        private void ComponentsExecuteSave()
        {
            foreach (KeyValuePair<string, IWebPageComponent> pair in _webPageEngine.WebPageComponentsDictionary) {
                pair.Value.Init(this._environment);
                pair.Value.Save();
            }
        }

        /// <summary>
        /// Placeholder left in the transformed site markup; for name footer it reads &lt;HTMLCode
        /// name="footer" /&gt; and is replaced in WebSiteBuild by the matching HTMLCode content.
        /// </summary>
        private const string TAG_HTML_CODE = "<HTMLCode name=\"{0}\" />";

        /// <summary>
        /// Data document of HTMLInline, HTMLInlineBottom and Config nodes that WebPageBodyBuild
        /// transforms with the page XSL.
        /// </summary>
        private XmlDocument _componentsXML;

        private XmlDocument _webPageTemplatXHTML;
        /// <summary>
        /// Final markup passed to Render; it holds the site transform's text after placeholder
        /// replacement.
        /// </summary>
        private string _webSiteXHTMLString;

        /// <summary>
        /// Script and stylesheet URL lists keep the first-seen order across components and never
        /// hold duplicates or empty entries.
        /// </summary>
        private List<string> _scriptTopList;
        private List<string> _scriptBottomList;

        private List<string> _stylesheetList;

        /// <summary>
        /// Inline fragments are later joined with newlines into single elements of the site
        /// document.
        /// </summary>
        private Gemini.Utility.Collections.List<string> _stylesheetInline;
        private Gemini.Utility.Collections.List<string> _scriptInlineTop;
        private Gemini.Utility.Collections.List<string> _scriptInlineBottom;
        private Gemini.Utility.Collections.List<string> _scriptInlineOnLoad;


        /// <summary>
        /// Walks each component's root children, routes each known element into the data document
        /// or a collection, and ignores children with any other name; the Config block is appended
        /// last.
        /// </summary>
        private void ComponentsXHTMLParse()
        {
            // All collections are rebuilt here, so nothing carries over from an earlier call on
            // the same page instance.
            _componentsXML = Gemini.Utility.XML.Document.New(Dictionary.Node.Root);
            _scriptTopList = new List<string>();
            _scriptBottomList = new List<string>();
            _stylesheetList = new List<string>();

            _stylesheetInline = new Gemini.Utility.Collections.List<string>();
            _scriptInlineTop = new Gemini.Utility.Collections.List<string>();
            _scriptInlineBottom = new Gemini.Utility.Collections.List<string>();
            _scriptInlineOnLoad = new Gemini.Utility.Collections.List<string>();

            foreach (KeyValuePair<string, IWebPageComponent> pair in _webPageEngine.WebPageComponentsDictionary) {
                XmlDocument component = pair.Value.XHTML();

                foreach (XmlNode child in component.DocumentElement) {
                    //Obsługa inline (sztywnych) importów
                    if (child.Name == Dictionary.Node.HTMLInline) {
                        // HTMLInline and HTMLInlineBottom nodes are copied whole, with their
                        // subtrees, into the data document for the page XSL.
                        _componentsXML.DocumentElement.AppendChild(_componentsXML.ImportNode(child, true));
                        continue;
                    }

                    // <HTMLInlineBottom>
                    if (child.Name == Dictionary.Node.HTMLInlineBottom) {
                        _componentsXML.DocumentElement.AppendChild(_componentsXML.ImportNode(child, true));
                        continue;
                    }

                    if (child.Name == Dictionary.Node.HTMLCode) {
                        string name = Gemini.Utility.XML.Attribute.Get.String(child, Dictionary.Attribute.Name);
                        // The first component to define a name wins; later HTMLCode elements with
                        // that name, or with no name, are dropped without error.
                        if (name != null && name != string.Empty && !_webPageEngine.HTMLCode.ContainsKey(name)) {
                            _webPageEngine.HTMLCode.Add(name, child.InnerXml);
                        }
                        continue;
                    }


                    //Obsługa Stylesheet List
                    if (child.Name == Dictionary.Node.StylesheetList) {
                        foreach (XmlNode styleSheet in child.ChildNodes) {
                            string href = Gemini.Utility.XML.Attribute.Get.String(styleSheet, Dictionary.Attribute.Href);
                            // With two components both listing href a.css, only the first entry is
                            // kept, so each stylesheet link appears once.
                            if (href != null && href != string.Empty && !_stylesheetList.Contains(href)) {
                                _stylesheetList.Add(href);
                            }
                        }
                        continue;
                    }

                    ////Obsługa wstawek skriptów bottom
                    if (child.Name == Dictionary.Node.ScriptInlineBottom) {
                        // Unlike the other inline kinds, bottom inline scripts are kept untrimmed
                        // and even when empty.
                        _scriptInlineBottom.Add(Gemini.Utility.XML.Node.Get.CDATA(child));
                        continue;
                    }

                    ////Obsługa wstawek skriptów top
                    if (child.Name == Dictionary.Node.ScriptInlineTop) {
                        // Top inline scripts are trimmed, and a script that is empty after
                        // trimming is skipped.
                        string Script = Gemini.Utility.XML.Node.Get.CDATA(child).Trim();
                        if (!string.IsNullOrEmpty(Script)) {
                            _scriptInlineTop.Add(Script);
                        }
                        continue;
                    }

                    ////Obsługa sekcji scriptów top
                    if (child.Name == Dictionary.Node.ScriptTopList) {
                        // Each listed script's src attribute is added once, in the order first
                        // seen; children without src are skipped.
                        foreach (XmlNode script in child.ChildNodes) {
                            string src = Gemini.Utility.XML.Attribute.Get.String(script, Dictionary.Attribute.Src);
                            if (src != null && src != string.Empty && !_scriptTopList.Contains(src)) {
                                _scriptTopList.Add(src);
                            }
                        }
                        continue;
                    }

                    ////Obsługa sekcji scriptów bottom
                    if (child.Name == Dictionary.Node.ScriptBottomList) {
                        // Bottom script sources follow the same de-duplication rule as the top
                        // list, independently of it, so one URL can appear in both lists.
                        foreach (XmlNode script in child.ChildNodes) {
                            string src = Gemini.Utility.XML.Attribute.Get.String(script, Dictionary.Attribute.Src);
                            if (src != null && src != string.Empty && !_scriptBottomList.Contains(src)) {
                                _scriptBottomList.Add(src);
                            }
                        }
                        continue;
                    }

                    ////Obsługa wstawek ScriptInlineOnLoad
                    if (child.Name == Dictionary.Node.ScriptInlineOnLoad) {
                        // On-load scripts are trimmed and empty ones skipped before they are
                        // joined into ScriptInlineOnLoad in WebSiteBuild.
                        string script = Gemini.Utility.XML.Node.Get.CDATA(child).Trim();
                        if (!string.IsNullOrEmpty(script)) {
                            _scriptInlineOnLoad.Add(script);
                        }
                        continue;
                    }

                    ////Obsługa Stylesheet
                    if (child.Name == Dictionary.Node.StylesheetInline) {
                        // Component inline styles come first; WebSiteBuild appends the engine's
                        // CSSInlineClass styles after them.
                        string style = Gemini.Utility.XML.Node.Get.CDATA(child).Trim();
                        if (!string.IsNullOrEmpty(style)) {
                            _stylesheetInline.Add(style);
                        }
                        continue;
                    }
                }
            }

            // Builds the Config element that gives the page XSL the request's domain, URL,
            // language, paths, date parts, encrypted page and user IDs, and authorization flag.
            GXML gXML = new GXML(Environment);

            gXML.Element.Start(Dictionary.Node.Config);

            gXML.Element.Add("Domain", _webPageEngine.DomainURL);
            gXML.Element.Add("URL", _webPageEngine.WebPageURL);
            gXML.Element.Add("Debug", "0");
            gXML.Element.Add("LanguageDefault", Environment.LanguageConfig.Default.ISO639_3);
            // Falls back to the default language's code when no current language is set.
            gXML.Element.Add("Language", (Environment.LanguageConfig.Current != null) ? Environment.LanguageConfig.Current.ISO639_3 : Environment.LanguageConfig.Default.ISO639_3);
            gXML.Element.Add("Port", Environment.Port);
            gXML.Element.Add("ProjectName", Environment.ProjectName);
            gXML.Element.Add("ProjectPath", Environment.ProjectWebApplicationPath);
            gXML.Element.Add("CommonPath", Environment.CommonWebApplicationPath);
            gXML.Element.Add("ResoursesVersion", Environment.ResoursesVersion);
            gXML.Element.Add("Year", DateTime.Now.Year);
            gXML.Element.Add("Month", DateTime.Now.Month);
            gXML.Element.Add("Day", DateTime.Now.Day);
            gXML.Element.Add("DayOfWeek", DateTime.Now.DayOfWeek);
            gXML.Element.Add("DayOfYear", DateTime.Now.DayOfYear);

            // Both IDs go through Rindel.Encrypt before being placed in the data; an anonymous
            // request with no user sends the encrypted value of 0.
            gXML.Element.Add("BID", Rindel.Encrypt(_webPageEngine.WebPage.ID));
            gXML.Element.Add("UID", Rindel.Encrypt((Environment.User != null) ? Environment.User.ID : 0));

            // IUA is 1 when the engine reports the user as authorized and 0 otherwise.
            gXML.Element.Add("IUA", _webPageEngine.IsUserAuthorized ? "1" : "0");
            gXML.Element.Add("ResoursesVersion", _webPageEngine.ResoursesVersion);
            gXML.Element.Add("Version", Gemini.Core.BL.Utility.Version.GetCurrent());

            // The current tick count changes on every request.
            gXML.Element.Add("Ticks", DateTime.Now.Ticks);

            gXML.Element.End();

            // Only the Config element is imported from the builder's document, as the last child
            // of the data root.
            _componentsXML.DocumentElement.AppendChild(_componentsXML.ImportNode(gXML.XML.DocumentElement.SelectSingleNode(Dictionary.Node.Config), true));
        }

        private void WebPageBodyBuild()
        {
            // The page XSL turns the component data into the page body, whose root's inner XML
            // becomes HTMLInline in the site document.
            _webPageTemplatXHTML = Gemini.Utility.XSL.Transform(_webPageEngine.WebPageXSL, _componentsXML);
        }

        /// <summary>
        /// Wraps the page body, collected scripts, styles, title, meta data and a Config block into
        /// one document, transforms it to text, and then swaps in HTMLCode content.
        /// </summary>
        private void WebSiteBuild()
        {
            // Website-level inline styles are appended after the component styles, so in the
            // joined text they come last.
            foreach (string style in _webPageEngine.CSSInlineClass) {
                _stylesheetInline.Add(style);
            }

            GXML gXML = new GXML(Environment);

            // Each URL list becomes a parent element with one child per URL, in collection order.
            gXML.Element.AddList(Dictionary.Node.ScriptBottomList, Dictionary.Node.ScriptBottom, _scriptBottomList);
            gXML.Element.AddList(Dictionary.Node.ScriptTopList, Dictionary.Node.ScriptTop, _scriptTopList);
            gXML.Element.AddList(Dictionary.Node.StylesheetList, Dictionary.Node.Stylesheet, _stylesheetList);
            // Each inline collection is joined with the platform newline into one element's text.
            gXML.Element.Add(Dictionary.Node.ScriptInlineBottom, _scriptInlineBottom.ToString(System.Environment.NewLine));
            gXML.Element.Add(Dictionary.Node.ScriptInlineTop, _scriptInlineTop.ToString(System.Environment.NewLine));
            gXML.Element.Add(Dictionary.Node.StylesheetInline, _stylesheetInline.ToString(System.Environment.NewLine));
            gXML.Element.Add(Dictionary.Node.ScriptInlineOnLoad, _scriptInlineOnLoad.ToString(System.Environment.NewLine));
            // The page body's root element is dropped; only its inner XML is embedded.
            gXML.Element.Add(Dictionary.Node.HTMLInline, _webPageTemplatXHTML.DocumentElement.InnerXml);

            gXML.Element.Add(Dictionary.Node.WebPageTitle, _webPageEngine.WebPage.Title);

            gXML.Element.Start("MetaDataList");

            // A meta entry is written only when its value is non-empty; MetaDataList itself is
            // always present, even when empty.
            if (!string.IsNullOrEmpty(_webPageEngine.WebPageMetaDescription)) {
                gXML.Element.Start("MetaData");
                gXML.Element.Attribute("LabelValue", "description");
                gXML.Element.Attribute("Data", _webPageEngine.WebPageMetaDescription);
                gXML.Element.End();
            }

            if (!string.IsNullOrEmpty(_webPageEngine.WebPageMetaKeywords)) {
                gXML.Element.Start("MetaData");
                gXML.Element.Attribute("LabelValue", "keywords");
                gXML.Element.Attribute("Data", _webPageEngine.WebPageMetaKeywords);
                gXML.Element.End();
            }

            gXML.Element.End();


            // Most of this Config repeats the one given to the page XSL; it also adds an ID entry
            // and the test-domain flag.
            gXML.Element.Start(Dictionary.Node.Config);


            gXML.Element.Add("Domain", _webPageEngine.DomainURL);
            gXML.Element.Add("URL", _webPageEngine.WebPageURL);
            gXML.Element.Add("Debug", "0");
            gXML.Element.Add("LanguageDefault", Environment.LanguageConfig.Default.ISO639_3);
            gXML.Element.Add("Language", (Environment.LanguageConfig.Current != null) ? Environment.LanguageConfig.Current.ISO639_3 : Environment.LanguageConfig.Default.ISO639_3);
            gXML.Element.Add("Port", Environment.Port);
            gXML.Element.Add("ProjectName", Environment.ProjectName);
            gXML.Element.Add("ProjectPath", Environment.ProjectWebApplicationPath);
            gXML.Element.Add("CommonPath", Environment.CommonWebApplicationPath);

            gXML.Element.Add("BID", Rindel.Encrypt(_webPageEngine.WebPage.ID));
            gXML.Element.Add("ID", Rindel.Encrypt(_webPageEngine.WebPage.ID));

            gXML.Element.Add("Year", DateTime.Now.Year);
            gXML.Element.Add("Month", DateTime.Now.Month);
            gXML.Element.Add("Day", DateTime.Now.Day);
            gXML.Element.Add("DayOfWeek", DateTime.Now.DayOfWeek);
            gXML.Element.Add("DayOfYear", DateTime.Now.DayOfYear);

            gXML.Element.Add("UID", Rindel.Encrypt((Environment.User != null) ? Environment.User.ID : 0));

            gXML.Element.Add("IUA", _webPageEngine.IsUserAuthorized ? "1" : "0");
            gXML.Element.Add("ResoursesVersion", _webPageEngine.ResoursesVersion);
            gXML.Element.Add("Ticks", DateTime.Now.Ticks);
            gXML.Element.Add("Version", Gemini.Core.BL.Utility.Version.GetCurrent());
            // On a test domain only IsTestDomain 1 is written, so the analytics and
            // site-verification values never reach the site XSL there.
            if (_webPageEngine.Domain.IsTestDomain) {
                //IsTestDomain 
                gXML.Element.Add("IsTestDomain", "1");
            } else {
                gXML.Element.Add("IsTestDomain", "0");

                // Each value is emitted only when the website has it set, so the site XSL must
                // handle its absence.
                if (!string.IsNullOrEmpty(_webPageEngine.WebSite.GoogleAnalyticsID)) {
                    gXML.Element.Add("GoogleAnalyticsID", _webPageEngine.WebSite.GoogleAnalyticsID);
                }

                if (!string.IsNullOrEmpty(_webPageEngine.WebSite.GoogleSiteVerification)) {
                    gXML.Element.Add("GoogleSiteVerification", _webPageEngine.WebSite.GoogleSiteVerification);
                }
            }

            gXML.Element.End();


            // The site XSL produces plain text rather than an XML document, so the HTMLCode
            // placeholders can be replaced by ordinary string replacement.
            _webSiteXHTMLString = Gemini.Utility.XSL.TransformToText(_webPageEngine.WebSiteXSL, gXML.XML);

            // Replacement is a literal match, so only the exact self-closing form <HTMLCode
            // name="x" /> is replaced, with every occurrence of it swapped for the stored inner
            // XML.
            foreach (KeyValuePair<string, string> pair in _webPageEngine.HTMLCode) {
                string tag = string.Format(TAG_HTML_CODE, pair.Key);
                _webSiteXHTMLString = _webSiteXHTMLString.Replace(string.Format(TAG_HTML_CODE, pair.Key), pair.Value);
            }
        }
        #endregion
    }
}
