/*
 * Driver entry exposing assembly, namespace and class from its node, with the class mandatory.
 */
using System.Xml;

namespace Gemini.Configuration.XML.BL.DAL
{
    public class DriverDecription : Base.BaseAssemblyDescription, Core.BL.Interface.DAL.IDriverDecription
    {
        public DriverDecription(XmlNode XmlNode)
            : base(XmlNode, true)
        {
        }
    }
}
