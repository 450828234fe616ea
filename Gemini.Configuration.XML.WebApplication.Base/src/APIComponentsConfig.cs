/*
 * Reads the list of API components from XML. The base configuration gets the node and the names of
 * the container and item elements. The override turns each item element into an
 * APIComponentsDescription.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    using System.Collections.Generic;
    using System.Xml;
    using Core.WebApplication.Interface;

    public class APIComponentsConfig : BL.Base.BaseConfig<IAPIComponentDescription>, IAPIComponentConfig
    {
        public APIComponentsConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.APIcomponents, Dictionary.Node.APIcomponent) { }

        protected override IAPIComponentDescription CreateDescription(XmlNode XmlNode)
        {
            return new APIComponentsDescription(XmlNode);
        }
    }
}
