/*
 * HttpApplication base that hooks the application Error event to an overridable handler and offers
 * empty virtual hooks for start, end and session events.
 */
using System;
using System.Xml.Xsl;

using System.Web;

namespace Gemini.Core.WebApplication.Base
{
    public class WebHttpApplication: HttpApplication
    {
        #region - Methods - 

        public override void Init()
        {
            // The Error handler is added after base initialization, once per application instance
            // that ASP.NET creates.
            base.Init();
            base.Error += new EventHandler(DoApplicationError);
        }

        protected virtual void DoApplicationStart(object sender, EventArgs e) { }
        protected virtual void DoApplicationEnd(object sender, EventArgs e) { }

        protected virtual void DoApplicationError(object sender, EventArgs e) { }

        protected virtual void DoSessionStart(object sender, EventArgs e)
        {
           string SessionID = base.Session.SessionID;
        }

        protected virtual void DoSessionEnd(object sender, EventArgs e) { }

        #endregion
    }
}
