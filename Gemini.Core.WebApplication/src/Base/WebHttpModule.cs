/*
 * HTTP module that replaces the response on unhandled errors with an error page. It registers the
 * Error, AcquireRequestState and BeginRequest handlers.
 */
using System;
using System.IO;
using System.Xml.Xsl;
using System.Text;

using System.Web;

namespace Gemini.Core.WebApplication.Base
{
    public class WebHttpModule: IHttpModule
    {
        #region - Methods - 

        public void Dispose()
        {
        }

        public void Init(HttpApplication context)
        {            
            context.Error += new EventHandler(this.OnError);
            context.AcquireRequestState += new EventHandler(this.OnAcquireRequestState);
            context.BeginRequest += new EventHandler(context_BeginRequest);
        }

        void context_BeginRequest(object sender, EventArgs e) { }

        /// <summary>
        /// Clears any partial output and loads error.html from the application root, falling back
        /// to a built-in template when the file is missing or empty. It fills in the placeholders,
        /// writes the page and ends the request.
        /// </summary>
        private void OnError(Object obj, EventArgs args)
        {
            HttpContext context = HttpContext.Current;
            System.Exception ex = context.Server.GetLastError();

            context.Response.ClearContent();

            String s = String.Empty;
            if (System.IO.File.Exists(context.Request.PhysicalApplicationPath + "/error.html"))
            {
                s = System.IO.File.ReadAllText(context.Request.PhysicalApplicationPath + "/error.html");
            }

            // The built-in template uses the same self-closing placeholder tags that a custom
            // error.html can contain.
            if (String.IsNullOrEmpty(s))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<html>");
                sb.Append("<head>");
                sb.Append("<title>Gemini Error Page</title>");
                sb.Append("</head>");
                sb.Append("<body>");
                sb.Append("Link strony: <requestURL/>");
                sb.Append("<br/>");
                sb.Append("Try to reconect to application:<br><a href=\"<requestURL/>\"><requestURL/></a>");
                sb.Append("<br/><br/><br/><hr/>");
                sb.Append("<b>Źródło błędu:</b> <errorSource/><br/><br/>");
                sb.Append("<b>Komunikat:</b> <errorMessage/><br/><br/>");
                sb.Append("<b>Szczegóły:</b> <errorStackTrace/><br/><br/>");
                sb.Append("</body>");
                sb.Append("</html>");

                s = sb.ToString();
            }

            // The request URL is always inserted, HTML-encoded so that it is also valid inside the
            // href attribute.
            s = s.Replace("<requestURL/>", HttpUtility.HtmlEncode(context.Request.Url.ToString()));
            // Source, message and stack trace are shown only when custom errors are off; otherwise
            // their placeholders become empty. With no exception, the placeholders stay in the
            // output as written.
            bool showDetails = !context.IsCustomErrorEnabled;
            if (ex != null)
            {

                s = s.Replace("<errorSource/>", showDetails ? HttpUtility.HtmlEncode(ex.Source) : String.Empty);
                s = s.Replace("<errorMessage/>", showDetails ? HttpUtility.HtmlEncode(ex.Message) : String.Empty);
                s = s.Replace("<errorStackTrace/>", showDetails ? HttpUtility.HtmlEncode(ex.StackTrace) : String.Empty);
            }

            context.Response.Write(s);
            // Clearing the error stops ASP.NET from rendering its own error page over this one,
            // and CompleteRequest skips the remaining pipeline events.
            context.Server.ClearError();

            context.ApplicationInstance.CompleteRequest();
        }

        private void OnAcquireRequestState(Object sender, EventArgs e)
        {
            System.Web.HttpContext context = System.Web.HttpContext.Current;
            if (context.Session != null)
            {
                string SessionID = context.Session.SessionID;
            }
        }

        #endregion
    }
}
