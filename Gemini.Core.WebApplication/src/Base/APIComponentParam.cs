/*
 * Parameter object for API components: the shared component settings plus the API request's
 * name/value collection. It is set once in the constructor and is read-only afterwards.
 */
using System;
using System.Xml.Xsl;
using System.Collections.Specialized;

using System.Web;

namespace Gemini.Core.WebApplication.Base
{
    #region - class : APIComponentParam - 

    public class APIComponentParam : BaseComponentParam, Interface.IAPIComponentParam
    {
        public APIComponentParam(NameValueCollection APIRequestParams, String Name, String ComponentName, Gemini.Core.WebApplication.Interface.IEnvironment Environment, Gemini.Core.WebApplication.Interface.IWebPageEngine WebPageEngine, Gemini.Core.BL.Interface.IParamConfig TemplateParam)
            : base(Name, ComponentName, Environment, WebPageEngine, TemplateParam)
        {
            // The collection is stored as given, so a null argument leaves APIRequestParams null.
            this.APIRequestParams = APIRequestParams;
        }

        #region - Members - 

        public NameValueCollection APIRequestParams { get; private set; }

        #endregion
    }

    #endregion
}
