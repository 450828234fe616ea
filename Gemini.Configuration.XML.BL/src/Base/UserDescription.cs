/*
 * Extends a description node with user ID and password values read from the node's attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface.BO;
using static Gemini.Utility.XML;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.Base
{
    public class UserDescription : BaseDescription, IUserDescription
    {
        protected string _id;
        protected string _password;

        #region IUserDescription Members
        public string ID
        {
            get { return _id; }
        }

        public string Password
        {
            get { return _password; }
        }

        #endregion

        public UserDescription(XmlNode XmlNode)
            : base(XmlNode)
        {}

        protected override void Initialize(XmlNode XmlNode)
        {
            // Runs from BaseNode's constructor, so the base steps (attributes, then parameters)
            // finish first, and both fields are set before this class's constructor body runs.
            base.Initialize(XmlNode);

            _id = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Dictionary.Attribute.Id);
            _password = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Dictionary.Attribute.Password);
        }
    }
}
