/*
 * Exposes one web page components entry from XML: a plug-in name and three integer control
 * settings, each read from an attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.WinForms.Base
{
    public class WebPageComponentsDescryption : BaseDescription, IWebPageComponentsDescription
    {
        public WebPageComponentsDescryption(XmlNode XmlNode) : base(XmlNode) { }

        public string PlugInName { get { return this[Dictionary.Attribute.PlugInName]; } }

        /// <summary>
        /// Parsed again on every access with no caching; an attribute value of "12" gives 12, while
        /// non-numeric text makes int.Parse throw FormatException.
        /// </summary>
        public int ControlAdd { get { return int.Parse(this[Dictionary.Attribute.ControlAdd]); } }
        public int ControlEdit { get { return int.Parse(this[Dictionary.Attribute.ControlEdit]); } }
        public int ControlList { get { return int.Parse(this[Dictionary.Attribute.ControlList]); } }
    }
}
