/*
 * Maps the windows section of an XML configuration node to IWindowsDescription entries. It gives
 * BaseConfig the collection and entry node names and builds each entry as a WindowsDescription
 * with its own views.
 */
using System.Xml;
using System.Collections.Generic;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;




namespace Gemini.Configuration.XML.WinForms.Base
{
    public class WindowsConfig : BaseConfig<IWindowsDescription>, IWindowsConfig
    {
        public WindowsConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Windows, Dictionary.Node.Window)
        { }

        

        protected override IWindowsDescription  CreateDescription(XmlNode XmlNode)
        {
            return new WindowsDescription(XmlNode);
        }
    }
}
