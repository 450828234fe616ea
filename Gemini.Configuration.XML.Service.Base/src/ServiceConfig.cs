/*
 * Builds a service collection from XML by giving the base the container and item node names, while
 * CreateDescription turns an item node into a ServiceDescription.
 */
using System.Collections;
using System.Xml;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.Service.Interface;
using Gemini.Dictionary;

namespace Gemini.Configuration.XML.Service.Base
{
    public class ServiceConfig : BaseConfig<IServiceDescription>, IServiceConfig, IEnumerable 
    {
        public ServiceConfig(XmlNode XmlNode) : base(XmlNode, Node.Services, Node.Service){}
        
        protected override IServiceDescription CreateDescription(XmlNode XmlNode)
        {
            return new ServiceDescription(XmlNode);
        }
    }
}
