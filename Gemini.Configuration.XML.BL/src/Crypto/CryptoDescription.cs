/*
 * Crypto entry exposing assembly, namespace and class from its node; the class is mandatory.
 */
using System.Xml;

namespace Gemini.Configuration.XML.BL.Crypto
{
    public class CryptoDescription : Base.BaseAssemblyDescription, Core.BL.Interface.Crypto.ICryptoDescription
    {
        public CryptoDescription(XmlNode XmlNode)
            : base(XmlNode, true)
        {
        }
    }
}
