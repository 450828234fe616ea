/*
 * Component that shows a stored HTML snippet chosen by this component's ComponentID. When the
 * snippet exists and carries the IsActive flag, the XML gets an Html element with id, name and
 * title attributes, plus a ContentID. The snippet text itself is registered in the engine's
 * HTMLCode under that same ID. The BL object is created in the constructor, so Environment must be
 * usable by then. Errors are logged with domain and URL and rethrown.
 */
using System;

namespace LORLARIA.WA.N322.Html.WebApplication
{
    public class Html : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        private LORLARIA.WA.N322.Html.BL.Html _blHtml;

        #region Konstructory

        public Html(global::Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
            this._blHtml = new LORLARIA.WA.N322.Html.BL.Html(this.Environment);
        }
        #endregion

        #region WebPageComponent Members

        public override long ClientID
        {
            get { return base.WebPageEngine.ClientID; }
        }

        public override bool Save()
        {
            return true;

        }

        public override void Load()
        {

            try
            {
                LORLARIA.WA.N322.Html.BL.BO.Html theHtml;
                string codeID;

                // A component without an ID writes nothing.
                if (base.ComponentID != null)
                {
                    // natazeni specifickeho obsahu
                    theHtml = this._blHtml.Restore(this.ComponentID);
                    // A snippet without the IsActive flag produces no output at all.
                    if (theHtml != null && (theHtml.Flags & LORLARIA.WA.N322.Html.BL.BO.Html.FlagsType.IsActive) == LORLARIA.WA.N322.Html.BL.BO.Html.FlagsType.IsActive)
                    {

                        // nalezeni volneho jednoznacneho ID
                        codeID = base.GetHTMLCodeID();

                        // Html is an empty element that carries only attributes. The content link
                        // is the separate ContentID element that follows it.
                        XML.Element.Start("Html");
                        XML.Element.Attribute("id", theHtml.ID);
                        XML.Element.Attribute("name", theHtml.Name);
                        XML.Element.Attribute("title", theHtml.Title);
                        XML.Element.End();
                        XML.Element.Add("ContentID", codeID);

                        // The snippet's text goes to HTMLCode under codeID rather than into the
                        // XML, so the ContentID written above is the only link between the two.
                        base.WebPageEngine.HTMLCode.Add(codeID, theHtml.Value);

                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the project name and domain plus URL, then rethrows to the caller.
                Gemini.Utility.Debug.Log(Environment.ProjectName, ex, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw ex;
            }

        }

        public override bool IsValid
        {
            get
            {
                return true;
            }

        }
        #endregion

        #region BusinessLogicPlugIn Members

        #endregion

        #region BasePlugIn Members


        public override bool IsParamKey(long ParamKey)
        {
            return false;

        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        #endregion
    }

}
