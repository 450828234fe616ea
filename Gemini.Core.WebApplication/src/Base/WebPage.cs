/*
 * Base page that writes a finished response. The content is optionally compressed, the response is
 * cleared, given a status code and any extra headers from subclasses, and written, and the request
 * is then completed so later pipeline stages are skipped. Redirect does the same for redirects and
 * for a removed-page answer.
 */
using System;
using System.Net;
using System.Xml;
using System.Xml.Xsl;

using System.Web;
using System.Web.UI;
using Gemini.Utility;

namespace Gemini.Core.WebApplication.Base
{
    public abstract class WebPage: System.Web.UI.Page
    {
        #region - Members - 

        protected Interface.IEnvironment _environment;
        protected Interface.IEnvironment Environment { get { return _environment; } }

        static readonly object _syncObject = new object();
                 

        #endregion

        #region - Methods - 


        protected void Render(String WebSiteContent, Boolean IsHTMLCompress)
        {
            Render(WebSiteContent, IsHTMLCompress, HttpStatusCode.OK);
        }

        /// <summary>
        /// Hook for subclasses. It is called after Response.Clear and before the body is written,
        /// so headers added here are kept.
        /// </summary>
        protected virtual void RenderAdditionalHeaders()
        {
        }

        protected void Render(String WebSiteContent, Boolean IsHTMLCompress, HttpStatusCode StatusCode)
        {
            if (IsHTMLCompress) { WebSiteContent = Gemini.Utility.Normalize.HTML_Compress(WebSiteContent); }

            Response.Clear();
            Response.StatusCode = (Int32)StatusCode;

            this.RenderAdditionalHeaders();

            Response.Write(WebSiteContent);
            // CompleteRequest skips the remaining pipeline events and goes to EndRequest. Unlike
            // Response.End it does not abort the thread, so the caller's code after Render still
            // runs.
            this.Context.ApplicationInstance.CompleteRequest();
        }

        protected void Render(XmlDocument XHTML, Boolean IsHTMLCompress, HttpStatusCode StatusCode)
        {
            if (XHTML != null)
            {
                this.Render(XHTML.OuterXml, IsHTMLCompress, StatusCode);
            }
            else
            {
                this.Render(String.Empty, IsHTMLCompress, StatusCode);
            }
        }

        /// <summary>
        /// A string result is written as it is and an XML result as its outer XML, both with the
        /// result's status code; a null result writes an empty body with status 200.
        /// </summary>
        protected void Render(Interface.IRenderResult RenderResult, Boolean IsHTMLCompress)
        {
            if (RenderResult != null)
            {
                if (RenderResult.RenderResult == Interface.RenderResultType.String)
                {
                    this.Render(RenderResult.StringResult, IsHTMLCompress, RenderResult.StatusCode);
                }
                else
                {
                    this.Render(RenderResult.XmlResult, IsHTMLCompress, RenderResult.StatusCode);
                }
            }
            else
            {
                this.Render(String.Empty, IsHTMLCompress);
            }
        }

        /// <summary>
        /// Status OK means an ordinary redirect through Response.Redirect, which sends a 302
        /// without ending the thread. Any other code is written by hand. Found and SeeOther only
        /// add a Location header, and MovedPermanently also writes a small HTML page that links to
        /// the path. Gone writes a page showing the encoded path and sends no Location header. Any
        /// other status is sent with an empty body.
        /// </summary>
        protected void Redirect(String path, HttpStatusCode HttpStatusCode)
        {
            if (HttpStatusCode != HttpStatusCode.OK)
            {
                Response.Clear();
                Response.StatusCode = (Int32)HttpStatusCode;
                switch (HttpStatusCode)
                {
                    case HttpStatusCode.Found:
                        Response.AddHeader("Location", path);
                        break;

                    case HttpStatusCode.MovedPermanently:
                        Response.AddHeader("Location", path);
                        Response.Write("<!DOCTYPE HTML PUBLIC \"-//IETF//DTD HTML 2.0//EN\">" + System.Environment.NewLine);
                        Response.Write("<HTML><HEAD>" + System.Environment.NewLine);
                        Response.Write("<TITLE>301 Moved Permanently</TITLE>" + System.Environment.NewLine);
                        Response.Write("</HEAD><BODY>" + System.Environment.NewLine);
                        Response.Write("<H1>Moved Permanently</H1>" + System.Environment.NewLine);
                        // The path is attribute-encoded so it can't break out of the HREF value.
                        Response.Write("The document has moved <A HREF=\"" + HttpUtility.HtmlAttributeEncode(path) + "\">here</A>.<P>" + System.Environment.NewLine);
                        Response.Write("</BODY></HTML>" + System.Environment.NewLine);
                        break;

                    case HttpStatusCode.SeeOther:
                        Response.AddHeader("Location", path);
                        break;

                    case HttpStatusCode.Gone:
                        Response.Write("<!DOCTYPE HTML PUBLIC \"-//IETF//DTD HTML 2.0//EN\">" + System.Environment.NewLine);
                        Response.Write("<HTML><HEAD>" + System.Environment.NewLine);
                        Response.Write("<TITLE>410 Gone</TITLE>" + System.Environment.NewLine);
                        Response.Write("</HEAD><BODY>" + System.Environment.NewLine);
                        Response.Write("<H1>Page doesn;t exists.</H1>" + System.Environment.NewLine);
                        Response.Write(String.Format("<div>{0}</div>{1}</BODY></HTML>", HttpUtility.HtmlEncode(path), System.Environment.NewLine));
                        break;
                }
            }
            else
            {
                Response.Redirect(path, false);
            }

            this.Context.ApplicationInstance.CompleteRequest();
        }

        #endregion
    }
}
