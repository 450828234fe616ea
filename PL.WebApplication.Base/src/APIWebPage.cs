using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;

using System.Collections.Generic;
using System.Collections.Specialized;

namespace PL.WebApplication.Base
{
    /// <summary>
    /// Page answering the API calls. The query string and form fields together are the request
    /// params: ComponentName and MethodName name the configured API component and its method, and
    /// all of them are handed to the component as APIRequestParams. The answer is the component's
    /// rendered text, with the response headers the component asks for.
    /// </summary>
    public class APIWebPage : WebPage
    {
        #region Const

        public const string COMPONENT_NAME = "ComponentName";
        public const string METHOD_NAME = "MethodName";

        /// <summary>
        /// Client type of the sessions opened through this page (FM session type API).
        /// </summary>
        private const int SESSION_CLIENT_TYPE_API = 6;

        private List<KeyValuePair<string, string>> _additionalResponseHeaders;

        #endregion

        #region Constructor

        public APIWebPage()
            : base()
        {
        }

        #endregion

        #region WebPageEngine Metods

        internal override void SetupEnvironment()
        {
            base.SetupEnvironment();
            ((WebPageEnvironment)_environment)._sessionClientType = SESSION_CLIENT_TYPE_API;
        }

        internal override void GeminiRender()
        {
            Initialize();

            NameValueCollection requestParams = new NameValueCollection(Request.QueryString);
            requestParams.Add(Request.Form);

            IRenderResult result = ComponentDispatch.ExecuteAPIComponent(
                requestParams[COMPONENT_NAME],
                requestParams[METHOD_NAME],
                requestParams,
                Environment,
                WebPageEngine,
                out _additionalResponseHeaders);

            base.Render(result, false);
        }

        protected override void RenderAdditionalHeaders()
        {
            if (_additionalResponseHeaders != null) {
                foreach (KeyValuePair<string, string> header in _additionalResponseHeaders) {
                    Response.AddHeader(header.Key, header.Value);
                }
            }
        }

        #endregion
    }
}
