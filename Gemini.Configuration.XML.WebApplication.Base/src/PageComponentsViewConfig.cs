/*
 * Holds the view entries of a web page component. WebPageComponentsViewDescription exposes the
 * class and file name attributes of one view element. WebPageComponentsViewConfig reads the views
 * container of a given node and wraps each view element in such a description.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    #region Using Derictives

    using System;
    using Collections = Gemini.Utility.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using WebPage = Gemini.Core.WebApplication;
    using Gemini.Core.WebApplication.Interface;
    using Gemini.Configuration.XML.BL.Base;

    #endregion

    public class WebPageComponentsViewDescription : BaseDescription, WebPage.Interface.IWebPageComponentsViewDescription
    {
        #region Constructors

        public WebPageComponentsViewDescription(XmlNode XmlNode)
            : base(XmlNode) { }

        #endregion

        #region Properties
        public String Class
        {
            get { return this[Dictionary.Attribute.Class]; }
        }

        /// <summary>
        /// The property is named File here, but it reads the same FileName attribute that the
        /// component descriptions read.
        /// </summary>
        public string File
        {
            get { return this[Dictionary.Attribute.FileName]; }
        }
        #endregion
    }


    public class WebPageComponentsViewConfig : BL.Base.BaseConfig<IWebPageComponentsViewDescription>, WebPage.Interface.IWebPageComponentViewConfig
    {
        #region Constructors

        public WebPageComponentsViewConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Views, Dictionary.Node.View) { }

        #endregion

        /// <summary>
        /// The override runs for each view element, and Count on this configuration is what
        /// WebPageComponentsDescription checks to see whether any views exist.
        /// </summary>
        protected override WebPage.Interface.IWebPageComponentsViewDescription CreateDescription(XmlNode XmlNode)
        {
            return new WebPageComponentsViewDescription(XmlNode);
        }
    }
}
