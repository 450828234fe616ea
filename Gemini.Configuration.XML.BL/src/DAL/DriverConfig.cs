/*
 * Reads the Dictionary.Node.Drivers section, creating a DriverDecription for each
 * Dictionary.Node.Driver child through BaseConfig's generic loading; drivers are then fetched by
 * name or by index.
 */
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface.Crypto;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Configuration.XML.BL;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.DAL
{
    public class DriverConfig : BaseConfig<IDriverDecription>, IDriverConfig
    {
        public DriverConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Drivers, Dictionary.Node.Driver) { }

        protected override IDriverDecription CreateDescription(XmlNode XmlNode)
        {
            return new DriverDecription(XmlNode);
        }
    }
}
