/*
 * Maps the web page components section of an XML configuration node to
 * IWebPageComponentsDescription entries. It gives BaseConfig the collection and entry node names
 * and builds each entry as a WebPageComponentsDescryption.
 */
using System.Xml;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.WinForms.Base
{
    public class WebPageComponentsConfig : BaseConfig<IWebPageComponentsDescription>, IWebPageComponentsConfig
    {
        public WebPageComponentsConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Webpagecomponents, Dictionary.Node.Webpagecomponent)
        { }

        

        protected override IWebPageComponentsDescription CreateDescription(XmlNode XmlNode)
        {
            return new WebPageComponentsDescryption(XmlNode);
        }
    }
}
