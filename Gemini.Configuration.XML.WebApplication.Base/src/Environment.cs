/*
 * Wraps the current ASP.NET page so the configuration environment can read the request, response
 * and session, and at construction loads the user, page, Ajax and API component configurations
 * from the same XML node. Request parameters are stored under a name that may carry a client id
 * and a page type id. Reads look in the query string, then the form, then the session, then one
 * site cookie, and the typed getters parse the string they get. Writes always go to the session
 * and, on request, into the site cookie, which is named by the lower-cased web site name or by the
 * default name when that is empty.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    #region Using Derictives

    using System;
    using System.Web;
    using System.Xml;
    using WebSession = System.Web.SessionState;
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.WebApplication.Interface;
    using Gemini.Core.BL.Interface;
    using Gemini.Configuration.XML.BL.Base;
    using Gemini.Utility;
    using System.Web.UI;
    using Gemini.Core.BL.Interface.DAL;

    #endregion

    public abstract class Environment : Gemini.Configuration.XML.BL.Base.Environment, Gemini.Core.WebApplication.Interface.IEnvironment
    {
        /// <summary>
        /// Query string key that carries the requested page address; URL reads it, and URLReferrer
        /// looks for it in the referring address.
        /// </summary>
        private const string QUERY_STRIG_URL = "GURL";
        #region Fields

        /// <summary>
        /// Set once in Initialize; Request, Response, SessionState and every parameter method read
        /// through it, so they only work while that page is handling its request.
        /// </summary>
        protected Page _webPage;
        protected string _applicationName = string.Empty;
        
        protected string _applicationConfigProfile = string.Empty;
        protected string _webSiteName = string.Empty;
        protected string _licenceName = string.Empty;
        protected string _resoursesVersion = string.Empty;
        protected WebPageComponentsConfig _webPageComponentsConfig = null;
        protected AjaxComponentsConfig _ajaxComponentsConfig = null;
        protected APIComponentsConfig _apiComponentsConfig = null;
        protected Gemini.Configuration.XML.BL.Base.UserConfig _userConfig = null;
        #endregion

        /// <summary>
        /// Web applications report false here, whatever the base class allows.
        /// </summary>
        public override bool AllowSetup
        {
            get
            {
                return false;
            }
        }
        #region PUBLIC PROP

        public HttpRequest Request
        {
            get { return _webPage.Request; }
        }

        public HttpResponse Response
        {
            get { return _webPage.Response; }
        }

        public WebSession.HttpSessionState SessionState
        {
            get { return _webPage.Session; }
        }


        public Gemini.Core.WebApplication.Interface.IWebPageComponentConfig WebPageComponentConfig
        {
            get { return _webPageComponentsConfig; }
        }

        public Gemini.Core.WebApplication.Interface.IAjaxComponentConfig AjaxComponentConfig
        {
            get { return _ajaxComponentsConfig; }
        }

        public Gemini.Core.WebApplication.Interface.IAPIComponentConfig APIComponentConfig
        {
            get { return _apiComponentsConfig; }
        }

        /// <summary>
        /// Physical root folder of the application, the same path the constructor passes to the
        /// base class as the application dictionary.
        /// </summary>
        public string ServerPath
        {
            get
            {
                return Request.PhysicalApplicationPath;
            }
        }



        /// <summary>
        /// Requested address taken from the GURL query value and lower-cased; without that value
        /// the site root "/" is returned. Example: ?GURL=News/Today gives "news/today".
        /// </summary>
        public string URL
        {
            get
            {
                if (_webPage.Request.QueryString[QUERY_STRIG_URL] == null)
                {
                    return "/";
                }
                return _webPage.Request.QueryString[QUERY_STRIG_URL].ToLower();
            }
        }



        /// <summary>
        /// Parses the referring address by hand. With no referrer the result is empty, and with no
        /// query, or a query that has no GURL anywhere, the result is the path. Otherwise it is the
        /// text after the first '=' (up to any second '=') of the last pair that contains GURL.
        /// Example: "/default.aspx?GURL=Home&amp;x=1" gives "Home", neither lower-cased nor
        /// URL-decoded.
        /// </summary>
        public string URLReferrer
        {
            get
            {
                string returnValue = string.Empty;

                if (_webPage.Request.UrlReferrer != null)
                {
                    string baseUrlReferrer = _webPage.Request.UrlReferrer.PathAndQuery;

                    string[] words = baseUrlReferrer.Split('?');
                    if (words.Length > 1)
                    {
                        if (words[1].Contains(QUERY_STRIG_URL))
                        {
                            string[] words2 = words[1].Split('&');
                            foreach (string item in words2)
                            {
                                if (item.Contains(QUERY_STRIG_URL))
                                {
                                    string[] words3 = item.Split('=');
                                    if (words3.Length > 1)
                                    {
                                        returnValue = words3[1];
                                    }
                                }

                            }

                        }
                        else
                        {
                            returnValue = words[0];
                        }

                    }
                    else
                    {
                        returnValue = words[0];
                    }                   
                }

                return returnValue;
            }
        }

        public string Domain
        {
            get
            {
                return _webPage.Request.Url.Scheme + "://" + _webPage.Request.Url.Host.ToLower();
            }
        }



        /// <summary>
        /// Also names the cookie that holds saved parameters; the setter lower-cases the value, and
        /// DEFAULT_COOKIE_NAME is used while it is empty.
        /// </summary>
        public string WebSiteName
        {
            get
            {
                return _webSiteName;
            }
            set
            {
                _webSiteName = value.ToLower();
            }
        }
        /// <summary>
        /// Reads BID from the combined request parameters (query string, form, cookies, server
        /// variables), decrypts it with Rindel and returns it as a number; a missing value, or
        /// decrypted text that is not a valid long, gives null.
        /// </summary>
        public long? FormBID
        {
            get
            {
                long? returnValue = null;

                if (Request.Params["BID"] != null)
                {
                    string baseParameter = Utility.Cipher.Rindel.Decrypt(Request.Params["BID"]);
                    long parameter = 0;
                    if (long.TryParse(baseParameter, out parameter))
                    {
                        returnValue = parameter;
                    }
                }

                return returnValue;
            }
        }
        public int Port
        {
            get
            {
                return _webPage.Request.Url.Port;
            }
        }
        #endregion



        /// <summary>
        /// The base constructor runs before this body and gets the page's physical application
        /// path, so WebPage must already carry a request. The bin folder path is set before
        /// Initialize stores the page and builds the configurations.
        /// </summary>
        public Environment(string ProjectName, string LicenceName, bool IsRemoteConfig, bool IsTranslatorOn, Page WebPage, XmlNode XmlConfig)
            : base(ProjectName, WebPage.Request.PhysicalApplicationPath, IsRemoteConfig, IsTranslatorOn, XmlConfig)
        {
            _globalAssemblyCachePath = Gemini.Utility.IO.GetValidPath(@"\bin\", this);
            _licenceName = LicenceName;
            this.Initialize(XmlConfig, WebPage);
        }


        /// <summary>
        /// Stores the page first and then builds the four configuration objects, each reading its
        /// own section from the same XML node.
        /// </summary>
        private void Initialize(XmlNode XmlNode, Page WebPage)
        {
            _webPage = WebPage;
            _userConfig = new UserConfig(XmlNode);
            _webPageComponentsConfig = new WebPageComponentsConfig(XmlNode);
            _ajaxComponentsConfig = new AjaxComponentsConfig(XmlNode);
            _apiComponentsConfig = new APIComponentsConfig(XmlNode);
        }



        #region LicenceProjectName

        public string LicenceProjectName
        {
            get
            {
                return _licenceName;
            }
        }
        #endregion


        #region IEnvironment Members


        public Core.BL.Interface.IUserConfig UserConfig
        {
            get { return _userConfig; }
        }

        #endregion

        /// <summary>
        /// Key layouts that FormatParamName uses for no ids, for a client id, and for a client id
        /// plus a page type id.
        /// </summary>
        private static readonly string FORMAT_1 = "{0}";
        private static readonly string FORMAT_2 = "{0}_{1}";
        private static readonly string FORMAT_3 = "{0}_{1}_{2}";

        /// <summary>
        /// Cookie name used while WebSiteName is empty.
        /// </summary>
        public static readonly string DEFAULT_COOKIE_NAME = "Gemini";

        /// <summary>
        /// Builds the key from the name and the ids, then hands that exact key to
        /// ClearRequestParam(string).
        /// </summary>
        public void ClearRequestParam(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            string keyHash = FormatParamName(ParamName, ClientID, WebPageTypeID);
            ClearRequestParam(keyHash);
        }
        public void ClearRequestParam(string ParamName, long? ClientID)
        {
            string keyHash = FormatParamName(ParamName, ClientID, null);
            ClearRequestParam(keyHash);
        }
        /// <summary>
        /// Removes the key exactly as given, without formatting; for a plain name this gives the
        /// same key, because FORMAT_1 leaves the name unchanged. Query string and form values can't
        /// be removed, so ContainRequestParam can still find the key there afterwards.
        /// </summary>
        public void ClearRequestParam(string ParamName)
        {
            SessionState.Remove(ParamName);
            Request.Cookies.Remove(ParamName);

            // Every saved key lives as a sub-value of one site cookie; only this key's sub-value
            // is dropped, and the other keys are kept.
            string cookieName = (WebSiteName.Length > 0) ? WebSiteName : DEFAULT_COOKIE_NAME;
            HttpCookie requestCookie = Request.Cookies[cookieName];
            if (requestCookie != null && requestCookie[ParamName] != null)
            {
                HttpCookie cookie = Response.Cookies[cookieName];
                // An empty response cookie would replace the browser's cookie with nothing, so the
                // request's values are copied in before the key is removed.
                if (cookie.Values.Count == 0)
                {
                    cookie.Values.Add(requestCookie.Values);
                }
                cookie.Values.Remove(ParamName);
                requestCookie.Values.Remove(ParamName);
                // If other keys remain, the cookie is kept for one more day; if none remain, its
                // expiry is set to yesterday so the browser discards it.
                cookie.Expires = (cookie.Values.Count > 0) ? DateTime.Now.AddDays(1) : DateTime.Now.AddDays(-1);
                Response.Cookies.Set(cookie);
            }
        }
        /// <summary>
        /// Checks the same sources in the same order as GetRequestParam and stops at the first hit;
        /// a key that is present but empty, as in "?x=", still counts as found.
        /// </summary>
        public bool ContainRequestParam(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            bool returnValue = false;
            string keyHash = FormatParamName(ParamName, ClientID, WebPageTypeID);

            if (Request.QueryString[keyHash] != null)
            {
                return true;
            }

            if (Request.Form[keyHash] != null)
            {
                return true;
            }

            if (SessionState[keyHash] != null)
            {
                return true;
            }            

            HttpCookie cookie = Request.Cookies[(WebSiteName.Length > 0) ? WebSiteName : DEFAULT_COOKIE_NAME];
            if (cookie != null && cookie[keyHash] != null)
            {
                return true;
            }

            return returnValue;
        }
        public bool ContainRequestParam(string ParamName, long? ClientID)
        {
            return ContainRequestParam(ParamName, ClientID, null);
        }
        public bool ContainRequestParam(string ParamName)
        {
            return this.ContainRequestParam(ParamName, null, null);
        }


        /// <summary>
        /// Returns the raw string from the first source that holds the formatted key: query string,
        /// then form, then session, then the site cookie. A value sent with the request therefore
        /// overrides one saved by SetRequestParam. Returns null when no source has the key.
        /// </summary>
        public string GetRequestParam(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            string keyHash = string.Empty;
            keyHash = FormatParamName(ParamName, ClientID, WebPageTypeID);

            if (Request.QueryString[keyHash] != null)
            {
                return Request.QueryString[keyHash];
            }

            if (Request.Form[keyHash] != null)
            {
                return Request.Form[keyHash];
            }

            if (SessionState[keyHash] != null)
            {
                return Convert.ToString(SessionState[keyHash]);
            }
            
            HttpCookie cookie = Request.Cookies[(WebSiteName.Length > 0) ? WebSiteName : DEFAULT_COOKIE_NAME];
            if (cookie != null && cookie[keyHash] != null)
            {
                return cookie.Values[keyHash];                
            }

            return null;
        }
        public string GetRequestParamString(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            return GetRequestParam(ParamName, ClientID, WebPageTypeID);
        }
        public string GetRequestParamString(string ParamName, long? ClientID)
        {
            return this.GetRequestParam(ParamName, ClientID, null);
        }
        public string GetRequestParamString(string ParamName)
        {
            return this.GetRequestParam(ParamName, null, null);
        }

        /// <summary>
        /// Empty or non-numeric text, or a value outside the int range, gives null rather than an
        /// exception: "12" gives 12 and "12a" gives null.
        /// </summary>
        public Nullable<int> GetRequestParamInt(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            Nullable<int> returnValue = null;
            string parameter = GetRequestParam(ParamName, ClientID, WebPageTypeID);

            if (!string.IsNullOrEmpty(parameter))
            {
                int number = 0;
                if (int.TryParse(parameter, out number))
                {
                    returnValue = number;
                }
            }
            return returnValue;
        }
        public Nullable<int> GetRequestParamInt(string ParamName, long? ClientID)
        {
            return this.GetRequestParamInt(ParamName, ClientID, null);
        }
        public Nullable<int> GetRequestParamInt(string ParamName)
        {
            return this.GetRequestParamInt(ParamName, null, null);
        }

        /// <summary>
        /// Same rules as the int version, with the long range.
        /// </summary>
        public Nullable<long> GetRequestParamLong(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            Nullable<long> returnValue = null;
            string parameter = GetRequestParam(ParamName, ClientID, WebPageTypeID);

            if (!string.IsNullOrEmpty(parameter))
            {
                long number = 0;
                if (long.TryParse(parameter, out number))
                {
                    returnValue = number;
                }
            }
            return returnValue;
        }
        public Nullable<long> GetRequestParamLong(string ParamName, long? ClientID)
        {
            return this.GetRequestParamLong(ParamName, ClientID, null);
        }
        public Nullable<long> GetRequestParamLong(string ParamName)
        {
            return this.GetRequestParamLong(ParamName, null, null);
        }

        /// <summary>
        /// bool.TryParse accepts only "true" or "false", in any letter case; text such as "1" or
        /// "yes" gives null.
        /// </summary>
        public Nullable<bool> GetRequestParamBool(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            Nullable<bool> returnValue = null;
            string parameter = this.GetRequestParam(ParamName, ClientID, WebPageTypeID);

            if (!string.IsNullOrEmpty(parameter))
            {
                bool boolValue = false;
                if (bool.TryParse(parameter, out boolValue))
                {
                    returnValue = boolValue;
                }
            }
            return returnValue;
        }
        public Nullable<bool> GetRequestParamBool(string ParamName, long? ClientID)
        {
            return this.GetRequestParamBool(ParamName, ClientID, null);
        }
        public Nullable<bool> GetRequestParamBool(string ParamName)
        {
            return this.GetRequestParamBool(ParamName, null, null);
        }

        /// <summary>
        /// Parses exactly the pattern that SetRequestParam writes for DateTime values. The provider
        /// is null, so the current culture supplies the date separator on both sides. Any other
        /// text, such as an ISO date, gives null.
        /// </summary>
        public Nullable<DateTime> GetRequestParamDateTime(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            Nullable<DateTime> returnValue = null;
            string parameter = GetRequestParam(ParamName, ClientID, WebPageTypeID);

            if (!string.IsNullOrEmpty(parameter))
            {
                DateTime datetimeValue = DateTime.Now;
                if (DateTime.TryParseExact(parameter, "yyyy/MM/dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out datetimeValue))
                {
                    returnValue = datetimeValue;
                }
            }
            return returnValue;
        }
        public Nullable<DateTime> GetRequestParamDateTime(string ParamName, long? ClientID)
        {
            return this.GetRequestParamDateTime(ParamName, ClientID, null);
        }
        public Nullable<DateTime> GetRequestParamDateTime(string ParamName)
        {
            return this.GetRequestParamDateTime(ParamName, null, null);
        }




        /// <summary>
        /// Always stores the value in the session under the formatted key; with SaveToCookies it
        /// also keeps the value as a sub-value of the site cookie. Example: ParamName "Sort",
        /// ClientID 5 and no page type give the key "Sort_5".
        /// </summary>
        public void SetRequestParam(string ParamName, long? ClientID, long? WebPageTypeID, string Value, bool SaveToCookies)
        {
            string keyHash = FormatParamName(ParamName, ClientID, WebPageTypeID);

            SessionState[keyHash] = Value;

            if (SaveToCookies)
            {
                HttpCookie requestCookie = Request.Cookies[(WebSiteName.Length > 0) ? WebSiteName : DEFAULT_COOKIE_NAME];
                HttpCookie cookie = Response.Cookies[(WebSiteName.Length > 0) ? WebSiteName : DEFAULT_COOKIE_NAME];

                // Copies the cookie the browser sent into a response cookie that is still empty,
                // so saving one key does not drop the others.
                if (cookie != null && requestCookie != null && cookie.Values.Count == 0)
                {
                    cookie.Values.Add(requestCookie.Values);
                }

                if (cookie == null)
                {
                    cookie = new HttpCookie(WebSiteName.Length > 0 ? WebSiteName : DEFAULT_COOKIE_NAME);
                    Response.Cookies.Add(cookie);
                }

                // Each save moves the expiry to one day from now, so the cookie lasts as long as
                // values keep being saved.
                cookie.Expires = DateTime.Now.AddDays(1);

                if (cookie.Values[keyHash] != null)
                {
                    cookie.Values[keyHash] = Value;
                }
                else
                {
                    cookie.Values.Add(keyHash, Value);
                }

                Response.Cookies.Set(cookie);
            }
        }
        public void SetRequestParam(string ParamName, long? ClientID, string Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, null, Value, SaveToCookies);
        }
        public void SetRequestParam(string ParamName, string Value, bool SaveToCookies)
        {
            this.SetRequestParam(ParamName, null, null, Value, SaveToCookies);
        }




        /// <summary>
        /// Numbers are stored as text; GetRequestParamLong and GetRequestParamInt parse them back.
        /// </summary>
        public void SetRequestParam(string ParamName, long? ClientID, long? WebPageTypeID, Int64 Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, WebPageTypeID, Value.ToString(), SaveToCookies);
        }
        public void SetRequestParam(string ParamName, long? ClientID, Int64 Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, null, Value.ToString(), SaveToCookies);
        }
        public void SetRequestParam(string ParamName, Int64 Value, bool SaveToCookies)
        {
            this.SetRequestParam(ParamName, null, null, Value.ToString(), SaveToCookies);
        }


        public void SetRequestParam(string ParamName, long? ClientID, long? WebPageTypeID, Int32 Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, WebPageTypeID, Value.ToString(), SaveToCookies);
        }
        public void SetRequestParam(string ParamName, long? ClientID, Int32 Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, null, Value.ToString(), SaveToCookies);
        }
        public void SetRequestParam(string ParamName, Int32 Value, bool SaveToCookies)
        {
            this.SetRequestParam(ParamName, null, null, Value.ToString(), SaveToCookies);
        }



        /// <summary>
        /// This pattern must match the one GetRequestParamDateTime parses, or saved dates read back
        /// as null.
        /// </summary>
        public void SetRequestParam(string ParamName, long? ClientID, long? WebPageTypeID, DateTime Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, WebPageTypeID, Value.ToString("yyyy/MM/dd HH:mm:ss"), SaveToCookies);
        }
        public void SetRequestParam(string ParamName, long? ClientID, DateTime Value, bool SaveToCookies)
        {
            SetRequestParam(ParamName, ClientID, null, Value, SaveToCookies);
        }
        public void SetRequestParam(string ParamName, DateTime Value, bool SaveToCookies)
        {
            this.SetRequestParam(ParamName, null, null, Value, SaveToCookies);
        }



        /// <summary>
        /// Builds the storage key from the name and the ids. Example: ("Tab", null, null) gives
        /// "Tab", ("Tab", 5, null) gives "Tab_5" and ("Tab", 5, 7) gives "Tab_5_7". ("Tab", null,
        /// 7) falls to the last branch and gives "Tab__7", because a null id formats as empty text.
        /// </summary>
        private string FormatParamName(string ParamName, long? ClientID, long? WebPageTypeID)
        {
            if (!WebPageTypeID.HasValue && !ClientID.HasValue)
            {
                return string.Format(FORMAT_1, ParamName);
            }
            else if (!WebPageTypeID.HasValue && ClientID.HasValue)
            {
                return string.Format(FORMAT_2, ParamName, ClientID);
            }
            else
            {
                return string.Format(FORMAT_3, ParamName, ClientID, WebPageTypeID);
            }
        }
        #region resoursesVersion

        public string ResoursesVersion
        {
            get { return _resoursesVersion; }
        }
        #endregion


        #region ProjectWebApplicationPath

        /// <summary>
        /// This property and CommonWebApplicationPath both return the base ProjectPath.
        /// </summary>
        public string ProjectWebApplicationPath
        {
            get { return this.ProjectPath; }
        }
        #endregion

        #region CommonWebApplicationPath

        public string CommonWebApplicationPath
        {
            get { return this.ProjectPath; }
        }
        #endregion
    }
}
