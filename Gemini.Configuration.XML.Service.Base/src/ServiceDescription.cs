/*
 * Wraps one service XML node as a service description and leaves reading the node to the shared
 * base class.
 */
using System.Xml;
using Gemini.Configuration.XML.BL.Base;

namespace Gemini.Configuration.XML.Service.Base
{
    public class ServiceDescription : BaseDescription, Gemini.Core.Service.Interface.IServiceDescription
    {
        public ServiceDescription(XmlNode XmlNode) : base(XmlNode) { }
    }
}
