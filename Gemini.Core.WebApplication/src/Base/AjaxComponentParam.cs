/*
 * Parameter object for Ajax components. It adds the Ajax request's XML node to the shared
 * component settings, fixed at construction.
 */
using System;
using System.Xml;
using System.Xml.Xsl;

using System.Web;

namespace Gemini.Core.WebApplication.Base
{
    #region - class : AjaxComponentParam - 

    public class AjaxComponentParam : BaseComponentParam, Interface.IAjaxComponentParam
    {
        public AjaxComponentParam(XmlNode AjaxRequestParams, String Name, String ComponentName, Interface.IEnvironment Environment, Interface.IWebPageEngine WebPageEngine, Gemini.Core.BL.Interface.IParamConfig  TemplateParam): base(Name, ComponentName, Environment, WebPageEngine, TemplateParam)
        {
            this.AjaxRequestParams = AjaxRequestParams;
        }

        #region - Members - 

        /// <summary>
        /// Private setter: only the constructor assigns it, and null is stored unchanged.
        /// </summary>
        public XmlNode AjaxRequestParams { get; private set; }

        #endregion
    }

    #endregion    
}
