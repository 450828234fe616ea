/*
 * Describes one Ajax component element and gives its file name attribute.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    #region Using Derictives

    using System;
    using System.Xml;
    using WebPage = Gemini.Core.WebApplication;

    #endregion

    /// <summary>
    /// Because it implements both the Ajax and the API description interfaces, code that expects
    /// either one can use the same object.
    /// </summary>
    public class AjaxComponentsDescription : Gemini.Configuration.XML.BL.Base.BaseAssemblyDescription, WebPage.Interface.IAjaxComponentDescription, WebPage.Interface.IAPIComponentDescription
    {
        public AjaxComponentsDescription(XmlNode XmlNode)
            : base(XmlNode, false)
        { }

        public string FileName
        {
            get { return this[Dictionary.Attribute.FileName]; }
        }
    }
}
