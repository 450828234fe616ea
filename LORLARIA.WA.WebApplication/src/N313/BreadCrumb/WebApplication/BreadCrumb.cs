/*
 * Breadcrumb component that walks from the engine's current page up through its parents and writes
 * the chain as a Paths list of URL and Title entries, root first. Parents are fetched through the
 * engine's cache lookup by parent ID. Save, IsValid and the parameter-key members return fixed
 * values. Errors in Load are logged with the site domain and URL and then rethrown.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.WA.N313.BreadCrumb.WebApplication
{
    public class BreadCrumb : WebPageComponent
    {
        #region Konstructory

        public BreadCrumb(global::Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #endregion

        #region WebPageComponent Members

        public override long ClientID
        {
            get { return WebPageEngine.ClientID; }
        }

        public override bool Save() { return true; }

        public override void Load()
        {
            try
            {
                // webPageRegister maps an ID to its page for lookup while writing. xmlregItem
                // keeps the order in which pages were met.
                Dictionary<long, IWebPage> webPageRegister = new Dictionary<long, IWebPage>();
                List<long> xmlregItem = new List<long>();
                IWebPage current = WebPageEngine.WebPage;
                // The register stops loops in the parent chain. A page that was already seen ends
                // the walk.
                do
                {
                    if (!webPageRegister.ContainsKey(current.ID.Value))
                    {
                        webPageRegister.Add(current.ID.Value, current);
                        xmlregItem.Add(current.ID.Value);
                        // The walk ends when the parent lookup returns null.
                        current = WebPageEngine.CaschRestoreWebPage(current.WebPageParentID);
                    }
                } while (current != null && !webPageRegister.ContainsKey(current.ID.Value));

                // For example, current page 7 with parent 3 and root 1 gives 7, 3, 1, which is
                // reversed to 1, 3, 7 so the XML runs from the root down to the current page.
                xmlregItem.Reverse();
                XML.Element.Start("Paths");
                foreach (long key in xmlregItem)
                {
                    XML.Element.Start("Path");
                    XML.Element.Add("URL", WebPageEngine.GetURL(webPageRegister[key]));
                    XML.Element.Add("Title", webPageRegister[key].Title);
                    XML.Element.End();
                }
                XML.Element.End();
            }
            catch (Exception ex)
            {
                // Logs the project name and domain plus URL so the failing page can be identified,
                // then rethrows to the caller.
                Gemini.Utility.Debug.Log(Environment.ProjectName, ex, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw ex;
            }

        }
        public override bool IsValid { get { return true; } }
        #endregion
        public override bool IsParamKey(long ParamKey) { return false; }
        public override object GetParamKey(long ParamKey, params object[] Params) { return null; }
    }

}
