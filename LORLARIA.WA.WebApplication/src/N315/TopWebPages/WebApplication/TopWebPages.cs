/*
 * Component that lists web pages selected by a stored TopWebPages configuration, found through
 * this component's ComponentID and applied to the engine's current page. Each page is written with
 * its URL, its full title and a possibly shortened title, and its validity start date. Its lead is
 * added as a raw Summary when the configuration's IsDisplayDescription flag is set. Nothing is
 * written without a ComponentID, a stored configuration and at least one page. Errors are logged
 * with domain and URL and rethrown.
 */
using System;

namespace LORLARIA.WA.N315.TopWebPages.WebApplication
{
    public class TopWebPages : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        private global::LORLARIA.WA.N315.TopWebPages.BL.TopWebPages _blTopWebPages;
        public TopWebPages(global::Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam) { }

        /// <summary>
        /// Created with Environment on first access and reused after that.
        /// </summary>
        protected global::LORLARIA.WA.N315.TopWebPages.BL.TopWebPages BLTopWebPages
        {
            get
            {
                if (_blTopWebPages == null)
                    _blTopWebPages = new global::LORLARIA.WA.N315.TopWebPages.BL.TopWebPages(this.Environment);
                return _blTopWebPages;
            }
        }

        #region WebPageComponent Members

        public override long ClientID
        {
            get { return WebPageEngine.ClientID; }
        }

        public override bool Save()
        {
            return true;

        }

        public override void Load()
        {
            try
            {
                global::LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages theTopWebPages;
                bool? isSorted;
                bool? isTitlePublish;
                int maxLength;
                string maxLengthSrting;
                int capacity;
                global::LORLARIA.WA.N300.WebPageManager.ComponentInterface.ILead lead;
                // Without a ComponentID there is no configuration to restore, and the component
                // writes nothing.
                if (base.ComponentID.HasValue)
                {
                    theTopWebPages = this.BLTopWebPages.Restore(this.ComponentID);
                    if (theTopWebPages != null)
                    {
                        // isSorted nastaveni
                        isSorted = (theTopWebPages.Flags & global::LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescription) == global::LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages.FlagsType.IsDisplayDescription;

                        // maxLength is the length of the indicator text appended to shortened
                        // titles, or 0 when there is none, so the cut below leaves room for it.
                        maxLength = string.IsNullOrEmpty(theTopWebPages.StringMaxLenghtIndicator) == true ? 0 : theTopWebPages.StringMaxLenghtIndicator.Length;
                        maxLengthSrting = string.IsNullOrEmpty(theTopWebPages.StringMaxLenghtIndicator) == true ? string.Empty : theTopWebPages.StringMaxLenghtIndicator;

                        capacity = theTopWebPages.Capacity ?? 10;
                        if (theTopWebPages.StartIndex != null)
                            capacity += theTopWebPages.StartIndex.Value;

                        // RestoreWWW selects pages from the configuration and the current page.
                        // The XML below is written only if it returns any.
                        var webPages = this.BLTopWebPages.RestoreWWW(theTopWebPages, WebPageEngine.WebPage);

                        if (webPages.Count > 0)
                        {
                            // A missing configuration title becomes an empty Title element rather
                            // than being left out.
                            XML.Element.Add("Title", string.IsNullOrEmpty(theTopWebPages.Title) == true ? string.Empty : theTopWebPages.Title);
                            XML.Element.Start("WebPages");
                            foreach (global::LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage webPage in webPages)
                            {

                                string title = webPage.Title;

                                if (theTopWebPages.WebPageTitleMaxLenght != null && title.Length > theTopWebPages.WebPageTitleMaxLenght && theTopWebPages.WebPageTitleMaxLenght != null)
                                {
                                    // For example, with a limit of 20 and the indicator "..." (3
                                    // chars), a 30-char title keeps its first 17 chars plus "...",
                                    // 20 in all. Titles at or under the limit pass through
                                    // unchanged.
                                    title = title.Substring(0, theTopWebPages.WebPageTitleMaxLenght.Value - maxLength);
                                    title += maxLengthSrting;
                                }

                                XML.Element.Start("WebPage");
                                XML.Element.Add("URL", WebPageEngine.GetURL(webPage));
                                // FullTitle keeps the unshortened title beside the possibly
                                // shortened Title.
                                XML.Element.Add("FullTitle", webPage.Title);
                                XML.Element.Add("Title", title);
                                // ValidDateStart is written twice: formatted as date and time
                                // under Date, and with the default formatting under PublishDate.
                                XML.Element.Add("Date", webPage.ValidDateStart, Gemini.Utility.Normalize.DateTimeFormatType.DateAndTime);

                                XML.Element.Add("PublishDate", webPage.ValidDateStart);
                                // The IsDisplayDescription flag decides whether each page's lead is
                                // embedded as a raw XML Summary.
                                if (isSorted == true)
                                {
                                    // The engine's indexer gives the page's own component set,
                                    // from which its ILead component is taken. Pages without one
                                    // get no Summary.
                                    lead = this.WebPageEngine[webPage].GetWebPageComponent<global::LORLARIA.WA.N300.WebPageManager.ComponentInterface.ILead>();
                                    if (lead != null)
                                    {
                                        XML.Element.Start("Summary");
                                        XML.Element.WriteRawXML(lead.Lead);
                                        XML.Element.End();
                                    }
                                }

                                
                                XML.Element.End();
                                
                            }
                            XML.Element.End();
                            

                        }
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
