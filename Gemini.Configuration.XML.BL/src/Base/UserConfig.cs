/*
 * Reads the Dictionary.Node.Users section, wrapping each Dictionary.Node.User child in a
 * UserDescription through BaseConfig's generic loading.
 */
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using static Gemini.Utility.XML;

namespace Gemini.Configuration.XML.BL.Base
{
    public class UserConfig : BaseConfig<IUserDescription>, IUserConfig
    {
        public UserConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Users, Dictionary.Node.User) { }

        protected override IUserDescription CreateDescription(XmlNode XmlNode)
        {
            return new UserDescription(XmlNode);
        }
    }
}
