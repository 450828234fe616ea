/*
 * Describes a business-logic plug-in entry. Its driver name comes from the node's driver
 * attribute, and all other setup is inherited from BaseDescription.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using static Gemini.Utility.XML;

namespace Gemini.Configuration.XML.BL.Base
{
    public class BusinessLogicPlugInDecription : BaseDescription, IBusinessLogicPlugInDecription
    {
        public BusinessLogicPlugInDecription(XmlNode XmlNode)
            :base(XmlNode)
        {}

        #region IBusinessLogicPlugInDecription Members

        /// <summary>
        /// Throws when the driver attribute is missing.
        /// </summary>
        public string DriverName
        {
            // Looked up through the inherited indexer on every get.
            get { return this[Dictionary.Attribute.Driver]; }
        }

        #endregion
    }
}
