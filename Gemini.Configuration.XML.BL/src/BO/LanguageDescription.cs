/*
 * Wraps a language node and exposes its ISO639_3 attribute, which is also its string form; reading
 * it throws through the base indexer when the attribute is absent.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using System.Xml;
using Gemini.Configuration.XML.BL.Base;

namespace Gemini.Configuration.XML.BL.BO
{
    public class LanguageDescription : BaseDescription, ILanguageDescription
    {
        public LanguageDescription(XmlNode XmlNode)
            : base(XmlNode) { }

        #region ILanguageDescription Members

        public string ISO639_3 
        {
	        get 
	        { 
		         return this[Dictionary.Attribute.ISO639_3];
	        }
        }

        #endregion

        public override string ToString()
        {
            return this.ISO639_3;
        }
    }
}
