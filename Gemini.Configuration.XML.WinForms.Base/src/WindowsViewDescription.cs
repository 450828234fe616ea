/*
 * Describes one window view by its XML node, exposing only its Class attribute, which is read
 * through the base indexer on each access.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Interface;
using Gemini.Configuration.XML.BL.Base;

namespace Gemini.Configuration.XML.WinForms.Base
{
    public class WindowsViewDescription : BaseDescription, IWindowsViewDescription
    {
        public WindowsViewDescription(XmlNode XmlNode) : base(XmlNode) {}

        public string Class { get { return this[Dictionary.Attribute.Class]; } }

    }
}
