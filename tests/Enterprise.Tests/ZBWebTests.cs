using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml;
using Gemini.Configuration.XML.WebApplication.Base;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The school e-learning web components (047) where they answer without the database: the login
    /// API as the site dispatches it from its configuration entry, and the user details page as the
    /// engine renders it with its compiled view.
    /// </summary>
    public class ZBWebTests
    {
        /// <summary>
        /// Stand-in of the web environment, the page engine and the user: answers the named members, null
        /// (or the member's default) to the rest.
        /// </summary>
        private class Answering : RealProxy
        {
            private readonly Dictionary<string, object> _answers;

            private Answering(Type Interface, Dictionary<string, object> Answers) : base(Interface)
            {
                _answers = Answers;
            }

            public static T Of<T>(Dictionary<string, object> Answers)
            {
                return (T)new Answering(typeof(T), Answers).GetTransparentProxy();
            }

            public override IMessage Invoke(IMessage Message)
            {
                IMethodCallMessage call = (IMethodCallMessage)Message;
                object answer;
                if (!_answers.TryGetValue(call.MethodName, out answer))
                {
                    Type type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                    answer = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                }
                return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
            }
        }

        [Theory]
        [InlineData("savemoney", "id=600&money=300&check=0123456789abcdef0123456789abcdef", "success=false")]
        [InlineData("checklogin", "id=3&login=anna", "&success=0")]
        public void LoginAPIRefusesAWrongCheckAndAnIncompleteCallWithoutTouchingTheStudent(string Method, string Query, string Expected)
        {
            XmlDocument config = new XmlDocument();
            config.LoadXml("<config><apicomponents><apicomponent name='Login_API' assembly='LORLARIA.ZB.N1200.ELearning.WebApplication.dll' " +
                "namespace='LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts' class='Login_API' /></apicomponents></config>");
            IEnvironment environment = Answering.Of<IEnvironment>(new Dictionary<string, object>
            {
                { "get_APIComponentConfig", new APIComponentsConfig(config.DocumentElement) },
                { "LoadAssembly", typeof(Login_API).Assembly },
            });
            List<KeyValuePair<string, string>> headers;

            IRenderResult result = ComponentDispatch.ExecuteAPIComponent("Login_API", Method, System.Web.HttpUtility.ParseQueryString(Query), environment, null, out headers);

            Assert.Equal(Expected, result.StringResult);
        }

        [Fact]
        public void UserDetailsAskAVisitorWhoIsNotSignedInToLogIn()
        {
            Gemini.Core.BL.Interface.BO.ILanguageDescription polish = Answering.Of<Gemini.Core.BL.Interface.BO.ILanguageDescription>(new Dictionary<string, object> { { "get_ISO639_3", "pol" } });
            IEnvironment environment = Answering.Of<IEnvironment>(new Dictionary<string, object>
            {
                { "get_LanguageConfig", Answering.Of<Gemini.Core.BL.Interface.BO.ILanguageConfig>(new Dictionary<string, object> { { "get_Default", polish } }) },
                { "get_User", Answering.Of<Gemini.Core.BL.Interface.IUserGroup>(new Dictionary<string, object> { { "get_ID", (long?)2 }, { "get_DisplayName", "Gość" } }) },
                { "get_ProjectWebApplicationPath", "pr/" },
            });
            IWebPageEngine engine = Answering.Of<IWebPageEngine>(new Dictionary<string, object> { { "get_DomainURL", "http://zb.example/" } });
            UserDetails component = new UserDetails(new WebPageComponentParam(1, 1,
                LORLARIA.WA.N300.WebPageManager.Utility.LoadXSLFromDLL(AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar, "c_userdetails.xsl"),
                "UserDetails", "UserDetails", environment, engine, null));

            Assert.True(component.Save());
            component.Load();
            XmlDocument page = component.XHTML();

            Assert.Equal("ComponentXML", page.DocumentElement.Name);
            Assert.Contains("Nie jesteś zalogowany.", page.OuterXml);
            Assert.DoesNotContain("Dane ucznia", page.OuterXml);
        }
    }
}
