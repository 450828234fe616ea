/*
 * Reads the list of web page components from XML using the web page component container and item
 * node names. Each entry is wrapped as a WebPageComponentsDescription, which in turn loads its own
 * views.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    #region Using Derictives

    using Utility = Gemini.Utility;
    using Collections = Gemini.Utility.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using WebPage = Gemini.Core.WebApplication;

    #endregion

    public class WebPageComponentsConfig : Gemini.Configuration.XML.BL.Base.BaseConfig<WebPage.Interface.IWebPageComponentDescription>, WebPage.Interface.IWebPageComponentConfig
    {
        #region Constructors

        public WebPageComponentsConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Webpagecomponents, Dictionary.Node.Webpagecomponent) { }

        #endregion

        protected override WebPage.Interface.IWebPageComponentDescription CreateDescription(XmlNode XmlNode)
        {
            return new WebPageComponentsDescription(XmlNode);
        }
    }
}
