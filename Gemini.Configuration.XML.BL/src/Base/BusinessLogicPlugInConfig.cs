/*
 * Reads the Dictionary.Node.Bls section, turning each Dictionary.Node.Bl child into a
 * BusinessLogicPlugInDecription through BaseConfig's generic loading.
 */
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.Base
{
    public class BusinessLogicPlugInConfig : BaseConfig<IBusinessLogicPlugInDecription>, IBusinessLogicPlugInConfig
    {
        public BusinessLogicPlugInConfig(XmlNode XmlConfig)
            :base(XmlConfig, Dictionary.Node.Bls, Dictionary.Node.Bl) { }

        protected override IBusinessLogicPlugInDecription CreateDescription(XmlNode XmlNode)
        {
            return new BusinessLogicPlugInDecription(XmlNode);
        }
    }
}
