/*
 * Reads the list of Ajax components from XML. It works like the API component configuration but
 * uses the Ajax container and item node names.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    #region Using Derictives

    using Collections = Gemini.Utility.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using WebPage = Gemini.Core.WebApplication;

    #endregion

    public class AjaxComponentsConfig : Gemini.Configuration.XML.BL.Base.BaseConfig<WebPage.Interface.IAjaxComponentDescription>, WebPage.Interface.IAjaxComponentConfig
    {
        #region Constructors

        public AjaxComponentsConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Ajaxcomponents, Dictionary.Node.Ajaxcomponent) { }

        #endregion

        /// <summary>
        /// Each item node becomes an AjaxComponentsDescription, so every entry also satisfies the
        /// API component description interface.
        /// </summary>
        protected override WebPage.Interface.IAjaxComponentDescription CreateDescription(XmlNode XmlNode)
        {
            return new AjaxComponentsDescription(XmlNode);
        }
    }
}
