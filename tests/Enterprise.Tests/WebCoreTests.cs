/*
 * Drives ComponentDispatch's Ajax and API paths in process, with no web host. A RealProxy supplies
 * an IEnvironment whose only answers are the component configurations parsed from CONFIG and this
 * test assembly for loading, which lets dispatch resolve the configured names to EchoAjax and
 * EchoAPI below. Each of those components adds values to its XML from the request parameters (and,
 * for EchoAjax, from the configuration). The tests compare the dispatched output, and for the API
 * path also the response headers.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml;
using Gemini.Configuration.XML.WebApplication.Base;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Xunit;

namespace Enterprise.Tests
{
    public class WebCoreTests
    {
        /// <summary>
        /// Both entries point at this assembly and namespace. Comment_Ajax carries a pageSize param
        /// of 50, which EchoAjax reads through TemplateParam, while Login_API has no params.
        /// </summary>
        private const string CONFIG =
            "<config>" +
            "<ajaxcomponents><ajaxcomponent name='Comment_Ajax' assembly='Enterprise.Tests.dll' namespace='Enterprise.Tests' class='EchoAjax' file='c_comment'>" +
            "<params><param name='pageSize' value='50' /></params></ajaxcomponent></ajaxcomponents>" +
            "<apicomponents><apicomponent name='Login_API' assembly='Enterprise.Tests.dll' namespace='Enterprise.Tests' class='EchoAPI' /></apicomponents>" +
            "</config>";

        /// <summary>
        /// Web environment stand-in: answers the component configurations and the assembly loading, nothing else.
        /// </summary>
        private class EnvironmentProxy : RealProxy
        {
            /// <summary>
            /// Keyed by the method name the remoting message reports; property getters arrive as
            /// get_ followed by the property name.
            /// </summary>
            private readonly Dictionary<string, object> _answers = new Dictionary<string, object>();

            public EnvironmentProxy(XmlNode Config) : base(typeof(IEnvironment))
            {
                _answers["get_AjaxComponentConfig"] = new AjaxComponentsConfig(Config);
                _answers["get_APIComponentConfig"] = new APIComponentsConfig(Config);
                // LoadAssembly answers with this assembly whatever arguments it is given.
                _answers["LoadAssembly"] = typeof(WebCoreTests).Assembly;
            }

            public override IMessage Invoke(IMessage Message)
            {
                IMethodCallMessage call = (IMethodCallMessage)Message;
                object answer;
                // A member missing from the table gets a null return value. TryGetValue leaves
                // answer null, and no exception is raised.
                _answers.TryGetValue(call.MethodName, out answer);
                return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
            }
        }

        private static IEnvironment CreateEnvironment()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(CONFIG);
            // Callers use the transparent proxy, and each call on it is routed through Invoke
            // above.
            return (IEnvironment)new EnvironmentProxy(document.DocumentElement).GetTransparentProxy();
        }

        [Fact]
        public void AjaxCallRunsTheConfiguredComponentWithPostedAndConfiguredParams()
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml("<Params><BID>7</BID></Params>");

            // The posted parameters are the element <Params><BID>7</BID></Params>, and the last
            // argument is passed as null.
            IRenderResult result = ComponentDispatch.ExecuteAjaxComponent("Comment_Ajax", "getComments", request.DocumentElement, CreateEnvironment(), null);

            Assert.Equal(RenderResultType.XmlDocument, result.RenderResult);
            // Expected order: FunctionName first, then BID 7 from the posted params, then pageSize
            // 50 from CONFIG. This matches base.Load running before EchoAjax's two Adds.
            Assert.Equal("<Data><FunctionName>getComments</FunctionName><BID>7</BID><pageSize>50</pageSize></Data>", result.XmlResult.DocumentElement.OuterXml);
        }

        [Fact]
        public void APICallRendersMethodAndHandsBackTheComponentsHeaders()
        {
            List<KeyValuePair<string, string>> headers;

            // The request parameters are a NameValueCollection holding id=3, and headers receives
            // what the component adds.
            IRenderResult result = ComponentDispatch.ExecuteAPIComponent("Login_API", "checklogin", new NameValueCollection { { "id", "3" } }, CreateEnvironment(), null, out headers);

            // StringResult is reparsed, so only the element tree is compared and not the
            // declaration or formatting.
            Assert.Equal("<Data><MethodName>checklogin</MethodName><id>3</id></Data>", XmlOf(result.StringResult));
            // Assert.Single fails unless exactly one header came back, and it then returns that
            // header for the key check.
            Assert.Equal("X-Login", Assert.Single(headers).Key);
        }

        /// <summary>
        /// Returns the root element's markup without an XML declaration, and throws XmlException if
        /// the text is not well formed.
        /// </summary>
        private static string XmlOf(string Text)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(Text);
            return document.DocumentElement.OuterXml;
        }
    }

    /// <summary>
    /// Name matches CONFIG's Comment_Ajax entry, and IsXSLRender is false, consistent with the Ajax
    /// test expecting an XmlDocument result.
    /// </summary>
    public class EchoAjax : AjaxComponent
    {
        public EchoAjax(AjaxComponentParam AjaxRequestParams) : base(AjaxRequestParams) { }
        public override string Name { get { return "Comment_Ajax"; } }
        public override long ClientID { get { return 0; } }
        public override bool IsXSLRender { get { return false; } }

        public override void Load()
        {
            base.Load();
            // If the posted params have no BID child, SelectSingleNode returns null and reading
            // InnerText throws NullReferenceException.
            XML.Element.Add("BID", AjaxRequestParams.SelectSingleNode("BID").InnerText);
            // Reads the param declared for this component in CONFIG.
            XML.Element.Add("pageSize", TemplateParam["pageSize"].Value);
        }
    }

    public class EchoAPI : APIComponent
    {
        public EchoAPI(APIComponentParam APIComponentParam) : base(APIComponentParam) { }
        public override string Name { get { return "Login_API"; } }
        public override long ClientID { get { return 0; } }
        public override bool IsXSLRender { get { return false; } }

        public override void Load()
        {
            base.Load();
            // The NameValueCollection indexer gives null when the request has no id.
            XML.Element.Add("id", APIRequestParams["id"]);
        }

        public override List<KeyValuePair<string, string>> GetAdditionalResponseHeaders()
        {
            // The test expects exactly this one header.
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("X-Login", "1") };
        }
    }
}
