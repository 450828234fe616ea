/*
 * Maps the views listed under a window's XML node to IWindowsViewDescription entries. It gives
 * BaseConfig the views and view node names and builds each entry as a WindowsViewDescription.
 */
using System.Xml;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.WinForms.Base
{
    public class WindowsViewConfig : BaseConfig<IWindowsViewDescription>, IWindowsViewConfig
    {
        public WindowsViewConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Views, Dictionary.Node.View)
        { }

        

        protected override IWindowsViewDescription CreateDescription(XmlNode XmlNode)
        {
            return new WindowsViewDescription(XmlNode);
        }
    }
}
