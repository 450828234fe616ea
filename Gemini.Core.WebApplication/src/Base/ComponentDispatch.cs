/*
 * Looks up an Ajax or API component by name in the environment's configuration and creates it from
 * its assembly, passing a parameter object built from the request. It then calls Load and Render
 * and returns the render result; the API path also hands back extra response headers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;

namespace Gemini.Core.WebApplication.Base
{
    /// <summary>
    /// Creates the Ajax and API components named in the configuration and runs them, as the page
    /// engine does with the page components: the class comes from the entry's assembly, namespace and
    /// class, the entry's params become the component's TemplateParam, and the XSL is the entry's file.
    /// </summary>
    public static class ComponentDispatch
    {
        #region - Methods - 

        /// <summary>
        /// Load runs before Render. The component's XSL is fetched from the page engine only when
        /// IsXSLRender is true; otherwise Render receives null.
        /// </summary>
        public static Interface.IRenderResult ExecuteAjaxComponent(String ComponentName, String FunctionName, XmlNode AjaxRequestParams, Interface.IEnvironment Environment, Interface.IWebPageEngine WebPageEngine)
        {
            Interface.IAjaxComponentDescription description = Environment.AjaxComponentConfig[ComponentName];
            Interface.IAjaxComponent component = (Interface.IAjaxComponent)CreateComponent(description, new AjaxComponentParam(AjaxRequestParams, FunctionName, ComponentName, Environment, WebPageEngine, description.Params), Environment);

            component.Load();
            return component.Render(component.IsXSLRender ? WebPageEngine.ComponentXSL(description.FileName) : null);
        }

        public static Interface.IRenderResult ExecuteAPIComponent(String ComponentName, String MethodName, NameValueCollection APIRequestParams, Interface.IEnvironment Environment, Interface.IWebPageEngine WebPageEngine, out List<KeyValuePair<String, String>> AdditionalResponseHeaders)
        {
            Interface.IAPIComponentDescription description = Environment.APIComponentConfig[ComponentName];
            Interface.IAPIComponent component = (Interface.IAPIComponent)CreateComponent(description, new APIComponentParam(APIRequestParams, MethodName, ComponentName, Environment, WebPageEngine, description.Params), Environment);

            component.Load();
            Interface.IRenderResult result = component.Render(component.IsXSLRender ? WebPageEngine.ComponentXSL(description.FileName) : null);
            // Headers are read after Render, so a component can add them while it renders.
            AdditionalResponseHeaders = component.GetAdditionalResponseHeaders();
            return result;
        }

        private static Object CreateComponent(Gemini.Core.BL.Interface.IBaseAssemblyDescription Description, Interface.IBaseComponentParam ComponentParam, Interface.IEnvironment Environment)
        {
            // The type name is the namespace and the class joined by a dot; for example,
            // "Shop.Ajax" and "Cart" give "Shop.Ajax.Cart". With throwOnError true, a missing type
            // raises an exception instead of returning null. The class needs a public constructor
            // that accepts the parameter object.
            Type type = Environment.LoadAssembly(Description.Assembly).GetType(Description.Namespace + "." + Description.Class, true);
            return Activator.CreateInstance(type, ComponentParam);
        }

        #endregion
    }
}
