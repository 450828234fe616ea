/*
 * Describes one window entry as an assembly description that also carries a nested set of views
 * read from the same XML node.
 */
using System;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Interface;
using Gemini.Configuration.XML.BL.Base;



namespace Gemini.Configuration.XML.WinForms.Base
{
    public class WindowsDescription : BaseAssemblyDescription, IWindowsDescription
    {
        protected WindowsViewConfig _viewConfig;

        public WindowsDescription(XmlNode XmlNode) : base(XmlNode, false) { }

        public IWindowsViewConfig Views { get { return _viewConfig; } }



        protected override void Initialize(XmlNode XmlNode)
        {
            // Base initialization runs before the views are read. A window with no views and a
            // null Class is rejected with a plain Exception, so it needs a class, at least one
            // view, or both.
            base.Initialize(XmlNode);
            _viewConfig = new WindowsViewConfig(XmlNode);
            if (_viewConfig.Count == 0 && Class == null) {
                throw new Exception("Brak klasy WindowsViewConfig");
            }
        }
    }
}
