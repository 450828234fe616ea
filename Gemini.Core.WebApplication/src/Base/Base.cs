/*
 * Immutable parameter holders passed into component constructors. BaseComponentParam carries the
 * name, component name, environment, page engine and template config that BaseComponent reads
 * through its properties. WebPageComponentParam adds the nullable component and slot IDs and the
 * compiled XSLT that a page component renders with.
 */
using System;
using System.Xml.Xsl;

using System.Web;

namespace Gemini.Core.WebApplication.Base
{
    public class BaseComponentParam : Gemini.Core.WebApplication.Interface.IBaseComponentParam
    {
        public BaseComponentParam(string Name
            , string ComponentName
            , Gemini.Core.WebApplication.Interface.IEnvironment Environment
            , Gemini.Core.WebApplication.Interface.IWebPageEngine WebPageEngine
            , Gemini.Core.BL.Interface.IParamConfig TemplateParam)
        {
            // No argument is checked here; a null Environment only shows up later, when
            // BaseComponent passes it on and builds its XML buffer from it.
            this.Name = Name;
            this.ComponentName = ComponentName;

            this.Environment = Environment;
            this.TemplateParam = TemplateParam;
            this.WebPageEngine = WebPageEngine;
        }

        #region - Members - 

        public String Name { get; private set; }
        public String ComponentName { get; private set; }

        public Gemini.Core.WebApplication.Interface.IEnvironment Environment { get; private set; }
        public Gemini.Core.BL.Interface.IParamConfig TemplateParam { get; private set; }
        public Gemini.Core.WebApplication.Interface.IWebPageEngine WebPageEngine { get; private set; }

        #endregion
    }

    public class WebPageComponentParam : BaseComponentParam, Gemini.Core.WebApplication.Interface.IWebPageComponentParam
    {
        public WebPageComponentParam(Int64? ComponentID, Int32? SlotID
            , XslCompiledTransform XSLWebPageComponent
            , String Name
            , String ComponentName
            , Gemini.Core.WebApplication.Interface.IEnvironment Environment
            , Gemini.Core.WebApplication.Interface.IWebPageEngine WebPageEngine
            , Gemini.Core.BL.Interface.IParamConfig TemplateParam)
            : base(Name, ComponentName, Environment, WebPageEngine, TemplateParam)
        {
            this.ComponentID = ComponentID;
            this.SlotID = SlotID;
            this.XSLWebPageComponent = XSLWebPageComponent;
        }

        #region - Members -

        /// <summary>
        /// Nullable, so a component with no stored record can still be built; WebPageComponent
        /// exposes these values unchanged.
        /// </summary>
        public Int64? ComponentID { get; private set; }
        public Int32? SlotID { get; private set; }
        /// <summary>
        /// Used by WebPageComponent.XHTML as the default transform for its own rendering.
        /// </summary>
        public XslCompiledTransform XSLWebPageComponent { get; private set; }

        #endregion
    }
}
