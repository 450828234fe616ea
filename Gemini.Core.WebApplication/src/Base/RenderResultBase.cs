/*
 * Holds a render result as either an XmlDocument or a string, tagged by RenderResult. Both
 * constructors set StatusCode to OK, which callers may change afterwards.
 */
using System;
using System.Net;
using System.Xml;
using System.Xml.Xsl;



namespace Gemini.Core.WebApplication.Base
{
    public class RenderResultBase : Gemini.Core.WebApplication.Interface.IRenderResult
    {
        public RenderResultBase(XmlDocument XmlDocument)
        {
            this.StatusCode = HttpStatusCode.OK;
            this.RenderResult = Gemini.Core.WebApplication.Interface.RenderResultType.XmlDocument;
            // StringResult stays null for this kind, just as XmlResult stays null in the string
            // constructor.
            this.XmlResult = XmlDocument;
        }

        public RenderResultBase(String StringValue)
        {
            this.StatusCode = HttpStatusCode.OK;
            this.RenderResult = Gemini.Core.WebApplication.Interface.RenderResultType.String;
            this.StringResult = StringValue;
        }

        public Gemini.Core.WebApplication.Interface.RenderResultType RenderResult { get; private set; }
        public XmlDocument XmlResult { get; private set; }
        public String StringResult { get; private set; }
        public HttpStatusCode StatusCode { get; set; }        
    }

    


}
