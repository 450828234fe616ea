/*
 * Describes one web page component element: its file name, the assembly details from the base, and
 * a view configuration read from the same element.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    #region Using Derictives

    using System;
    using System.Collections.Generic;
    using System.Xml;
    using WebPage = Gemini.Core.WebApplication;

    #endregion

    public class WebPageComponentsDescription : Gemini.Configuration.XML.BL.Base.BaseAssemblyDescription, WebPage.Interface.IWebPageComponentDescription
    {
        /// <summary>
        /// Stays null until Initialize runs, so Views returns null before then.
        /// </summary>
        protected WebPageComponentsViewConfig _viewConfig = null;

        public WebPageComponentsDescription(XmlNode XmlNode)
            : base(XmlNode, false)
        { }

        public string File
        {
            get { return this[Dictionary.Attribute.FileName]; }
        }

        public WebPage.Interface.IWebPageComponentViewConfig Views
        {
            get { return _viewConfig; }
        }

        /// <summary>
        /// Base initialization runs first, before Class is read in the check below. A component
        /// that has neither any view nor a Class attribute causes an exception.
        /// </summary>
        protected override void Initialize(XmlNode XmlNode)
        {
            base.Initialize(XmlNode);

            // The views are looked up under this component's own element, not under a separate
            // node.
            _viewConfig = new WebPageComponentsViewConfig(XmlNode);
            if (_viewConfig.Count == 0 && this.Class == null)
            {
                throw new Exception("Dodaj klase");
            }
        }
    }
}
