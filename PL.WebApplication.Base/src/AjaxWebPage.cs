using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using static Gemini.Utility.XML;

using System.Xml;

namespace PL.WebApplication.Base
{
    /// <summary>
    /// Page answering the components' Ajax calls. The request body is an XML document: its root's
    /// ComponentName and FunctionName children name the configured Ajax component and its function,
    /// and the root itself is handed to the component as AjaxRequestParams (so the component reads
    /// its params, e.g. BID, as the root's children). The answer is the component's rendered XML.
    /// </summary>
    public class AjaxWebPage : WebPage
    {
        #region Const

        public const string COMPONENT_NAME = "ComponentName";
        public const string FUNCTION_NAME = "FunctionName";

        /// <summary>
        /// Client type of the sessions opened through this page (FM session type AJAX).
        /// </summary>
        private const int SESSION_CLIENT_TYPE_AJAX = 3;

        private const string CONTENT_TYPE = "text/xml";

        #endregion

        #region Constructor

        public AjaxWebPage()
            : base()
        {
        }

        #endregion

        #region WebPageEngine Metods

        internal override void SetupEnvironment()
        {
            base.SetupEnvironment();
            // Set before Login, which creates the session manager that stamps new sessions with it.
            ((WebPageEnvironment)_environment)._sessionClientType = SESSION_CLIENT_TYPE_AJAX;
        }

        /// <summary>
        /// The environment, engine and login are set up as for a page; then the named component
        /// runs its function instead of the page's components.
        /// </summary>
        internal override void GeminiRender()
        {
            Initialize();

            XmlDocument request = new XmlDocument();
            request.XmlResolver = null;
            request.Load(Request.InputStream);

            IRenderResult result = ComponentDispatch.ExecuteAjaxComponent(
                Node.Get.String(request.DocumentElement.SelectSingleNode(COMPONENT_NAME)),
                Node.Get.String(request.DocumentElement.SelectSingleNode(FUNCTION_NAME)),
                request.DocumentElement,
                Environment,
                WebPageEngine);

            base.Render(result, false);
        }

        protected override void RenderAdditionalHeaders()
        {
            Response.ContentType = CONTENT_TYPE;
        }

        #endregion
    }
}
