/*
 * Collection of crypto entries read from the Cryptos section, one per Crypto node, built through
 * the shared configuration base class.
 */
using System.Collections.Generic;
using System.Xml;

namespace Gemini.Configuration.XML.BL.Crypto
{
    public class CryptoConfig : Base.BaseConfig<Core.BL.Interface.Crypto.ICryptoDescription>, Core.BL.Interface.Crypto.ICryptoConfig
    {
        public CryptoConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Cryptos, Dictionary.Node.Crypto)
        {
        }

        /// <summary>
        /// Each node becomes a CryptoDescription, whose Class attribute is mandatory.
        /// </summary>
        protected override Core.BL.Interface.Crypto.ICryptoDescription CreateDescription(XmlNode XmlNode)
        {
            return new CryptoDescription(XmlNode);
        }
    }
}
