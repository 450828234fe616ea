/*
 * Shared component contract. Load writes the component's data into its XML buffer, and Render
 * turns that buffer into a result. Load must run first, because the implementations close and
 * cache the document when Render reads it. IBaseComponentParam lists the constructor inputs that
 * every component reads.
 */
using System;
using System.Xml;
using System.Xml.Xsl;

namespace Gemini.Core.WebApplication.Interface
{
    public interface IBaseComponent
    {
        #region - Members - 

        String Name { get; }
        String MethodName { get; }

        Boolean IsXSLRender { get; }

        Interface.IWebPageEngine WebPageEngine { get; }
        Gemini.Core.BL.Interface.BO.IWebPage WebPage { get; }
        Gemini.Core.BL.Interface.BO.IWebSite WebSite { get; }


        Interface.IEnvironment Environment { get; }
        Gemini.Core.BL.Interface.IParamConfig TemplateParam { get; }

        #endregion

        #region - Methodss - 

        void Load();
        /// <summary>
        /// The implementations treat a null transform differently: APIComponent falls back to raw
        /// XML, while the others pass it on.
        /// </summary>
        Interface.IRenderResult Render(System.Xml.Xsl.XslCompiledTransform XSLWebPageComponent);

        #endregion
    }

    public interface IBaseComponentParam
    {
        String Name { get; }
        String ComponentName { get; }

        Interface.IEnvironment Environment { get; }
        Gemini.Core.BL.Interface.IParamConfig TemplateParam { get; }
        Interface.IWebPageEngine WebPageEngine { get; }
    }
}
