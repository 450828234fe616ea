/*
 * Base for API components. Load writes the method name into the component's XML buffer. Render
 * returns that buffer as a string: either transformed by the given XSLT after the Config and
 * Messages sections are added, or as raw outer XML.
 */
using System;
using System.Xml.Xsl;
using System.Collections.Specialized;
using System.Collections.Generic;

using System.Web;

namespace Gemini.Core.WebApplication.Base
{
    #region - APIComponent - 

    public abstract class APIComponent : BaseComponent<Gemini.Core.WebApplication.Interface.IAPIComponentParam, Interface.IAPIComponentDescription>, Gemini.Core.WebApplication.Interface.IAPIComponent
    {
        #region - Members - 

        /// <summary>
        /// Reads through to the parameter object, so it returns the same collection that was given
        /// to APIComponentParam.
        /// </summary>
        public NameValueCollection APIRequestParams { get { return ComponentParam.APIRequestParams; } }

        #endregion

        #region - Constructor - 

        public APIComponent(APIComponentParam APIComponentParam) : base(APIComponentParam) { }

        #endregion

        #region - Methods - 

        public override Interface.IRenderResult Render(XslCompiledTransform XSLWebPageComponent)
        {
            // Only when both hold are Config and Messages written; with IsXSLRender false or a
            // null transform, the untransformed XML without those sections is returned.
            if (this.IsXSLRender && XSLWebPageComponent != null)
            {
                // These must come before XML.XML is read, because that read closes the root
                // element and caches the parsed document.
                SaveConfigNode();
                SaveMethodResult();

                return new RenderResultBase(Gemini.Utility.XSL.TransformToText(XSLWebPageComponent, XML.XML));
            }

            return new RenderResultBase(this.XML.XML.OuterXml);
        }


        public override void Load()
        {
            this.XML.Element.Add<String>("MethodName", this.MethodName);
        }

        /// <summary>
        /// The base returns null rather than an empty list, so callers must allow for null;
        /// overrides return header name/value pairs.
        /// </summary>
        public virtual List<KeyValuePair<string, string>> GetAdditionalResponseHeaders()
        {
            return null;
        }


        #endregion
    }

    #endregion
}
