/*
 * Restores this component's stored settings by ComponentID, asks the business object for the pages
 * to list for the current page, and writes them as a WebPages XML list with URL, full title,
 * shortened title and, when the lead flag is set, a Summary from each page's ILead component. The
 * business object is created on first use and kept for the component's lifetime. Nothing is
 * written when there is no ComponentID, no stored settings or no pages. Any exception is logged
 * with the project name and the domain and URL, then thrown again.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.WA.N310.StaticPage.WebApplication;
using LORLARIA.WA.N316.NewWebPages.BL;
using LORLARIA.WA.N316.NewWebPages.BL.BO;
using LORLARIA.WA.N318.WebPageTranslator.WebApplication;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using WebPageComponent = Gemini.Core.WebApplication.Base.WebPageComponent;

namespace LORLARIA.WA.N316.NewWebPages.WebApplication
{
    /// <summary>
    /// Lists pages chosen by the stored NewWebPages settings, with titles cut to a maximum length
    /// and optional lead text.
    /// </summary>
    public class NewWebPages : WebPageComponent
    {
        /// <summary>
        /// Backing field for BLNewWebPages; stays null until that property is first read.
        /// </summary>
        private LORLARIA.WA.N316.NewWebPages.BL.NewWebPages _blNewWebPages;

        public NewWebPages(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        /// <summary>
        /// Built on first access from this component's Environment and reused afterwards.
        /// </summary>
        protected LORLARIA.WA.N316.NewWebPages.BL.NewWebPages BLNewWebPages
        {
            get
            {
                if (_blNewWebPages == null)
                {
                    _blNewWebPages = new LORLARIA.WA.N316.NewWebPages.BL.NewWebPages(Environment);
                }

                return _blNewWebPages;
            }
        }
        #region IWebPageComponent Member
        public override long ClientID
        {
            // Taken from the page engine rather than from the business object.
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
                if (ComponentID!=null)
                {
                    // A null result leaves the output empty.
                    LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages NewWebPages = BLNewWebPages.Restore(ComponentID);
                    if(NewWebPages!=null)
                    {
                        // Bit 1 of Flags turns lead output on.
                        bool? DisplayLead = ((int)NewWebPages.Flags&1) == 1;
                        // A missing indicator counts as length 0, so a long title is cut to
                        // exactly the maximum with nothing appended.
                        int StringMaxLenghtIndicatorLength = (NewWebPages.StringMaxLenghtIndicator==null)?(0):(NewWebPages.StringMaxLenghtIndicator.Length);
                        // A null indicator becomes empty, so appending it later adds nothing.
                        string StringMaxLenghtIndicator = NewWebPages.StringMaxLenghtIndicator??string.Empty;
                        // The list depends on both the stored settings and the page being
                        // rendered.
                        List<N300.WebPageManager.BL.BO.WebPage> WebPageList = BLNewWebPages.RestoreWWW(NewWebPages, WebPageEngine.WebPage);
                        if (WebPageList.Count > 0)
                        {
                            // The list title is written only when there is at least one page.
                            XML.Element.Add("Title", NewWebPages.Title??string.Empty);
                            XML.Element.Start("WebPages");
                            foreach (N300.WebPageManager.BL.BO.WebPage WebPage in WebPageList)
                            {
                                // Working copy for the displayed title; WebPage.Title itself is
                                // not changed.
                                string WebPageTitle = WebPage.Title;
                                // Titles are cut only when a maximum is set and the title is
                                // longer than it.
                                if(NewWebPages.WebPageTitleMaxLenght!=null && (WebPageTitle.Length>NewWebPages.WebPageTitleMaxLenght && NewWebPages.WebPageTitleMaxLenght!=null))
                                {
                                    // Leaves room for the indicator, e.g. max 20 with "..." keeps
                                    // 17 characters plus "...", 20 in all; a max smaller than the
                                    // indicator length gives a negative length and Substring
                                    // throws.
                                    WebPageTitle = WebPageTitle.Substring(0, (int)NewWebPages.WebPageTitleMaxLenght-StringMaxLenghtIndicatorLength);
                                    // With a maximum of 20 and no indicator, a 30-character title
                                    // keeps its first 20 characters and gets no suffix.
                                    WebPageTitle += StringMaxLenghtIndicator;
                                }
                                XML.Element.Start("WebPage");
                                // The URL comes from the engine, not from the page object.
                                XML.Element.Add("URL", WebPageEngine.GetURL(WebPage));    
                                // FullTitle is always the uncut title, so templates can use it,
                                // for example as a tooltip.
                                XML.Element.Add("FullTitle", WebPage.Title);    
                                XML.Element.Add("Title", WebPageTitle);           
                                if (DisplayLead == true)
                                {
                                    // Looks up the listed page's own components and takes the one
                                    // that provides a lead, such as StaticPage.
                                    ILead Lead = WebPageEngine[WebPage].GetWebPageComponent<ILead>();

                                    // Pages without an ILead component get no Summary element.
                                    if (Lead != null)
                                    {
                                        XML.Element.Start("Summary");
                                        // The lead is written as raw XML, so it must be
                                        // well-formed markup.
                                        XML.Element.WriteRawXML(Lead.Lead);
                                        XML.Element.End();
                                    }
                                }
                                // Closes this page's WebPage element.
                                XML.Element.End();
                            }
                            // Closes the WebPages element.
                            XML.Element.End();
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                
                Gemini.Utility.Debug.Log(Environment.ProjectName, oException, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw oException;
            }
            
        }

        #endregion


        #region IWebPageComponent Member


        public override bool IsValid
        {

            // Always reports valid, even when Load writes nothing.
            get { return true; }
        }

        #endregion
        #region IWebPageComponent Member


        /// <summary>
        /// This component exposes no parameter keys, so GetParamKey always returns null.
        /// </summary>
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
