/*
 * Renders one stored menu set into the page XML. Load finds the set by component ID or, failing
 * that, by the MenuSetName template parameter. It loads the set's pages, switches each to the
 * current language where a translation exists, and keys them by validity start date in a sorted
 * list so they come out in date order. It then writes the set's header attributes, a Title
 * element, and one WebPage per entry with its link, lead summary and visible children. Last comes
 * the parent of the first entry that has one. The nested WebPageDescriptionWithURL carries each
 * page with its optional link target from the collecting pass to the writing pass.
 */
using System;
using System.Collections.Generic;
using LORLARIA.WA.N311.MenuSet.BL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.WA.N311.MenuSet.BL.BO;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Types;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;

namespace LORLARIA.WA.N311.MenuSet.WebApplication
{
    /// <summary>
    /// Writes a named menu set: its header attributes, its pages in order of validity start date
    /// with summaries and visible child pages, and the parent of the first page that has a parent.
    /// </summary>
    public class MenuSet : WebPageComponent
    {
        /// <summary>
        /// Names of the template parameters read by Load; MenuSetName is only used when the
        /// component has no ID of its own.
        /// </summary>
        const string MENUSET_NAME_ATTRIBUTE = "MenuSetName";
        const string TITLE_ATTRIBUTE = "Title";
        const string SUBWEBPAGES_ORDER_TYPE = "SubWebPagesOrderType";
        #region Construct & destruction

        public MenuSet(global::Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }
        #endregion

        #region BusinessLogicPlugIn Members

        /// <summary>
        /// The client is taken from the page engine, not from the menu set business layer.
        /// </summary>
        public override long ClientID
        {
            get { return base.WebPageEngine.ClientID; }
        }

        #endregion

        #region WebPageComponent Members

        /// <summary>
        /// Nothing is stored by this component, so saving reports success without doing any work.
        /// </summary>
        public override bool Save()
        {

            return true;
        }

        public override void Load()
        {


            // Any exception from restoring or writing is logged together with the request's domain
            // and URL, then passed on to the caller.
            try
            {

                string menuSetName = null;
                string title = null;

                // Nazev Menu
                if (TemplateParam.Contains(MENUSET_NAME_ATTRIBUTE))
                {

                    menuSetName = TemplateParam[MENUSET_NAME_ATTRIBUTE].Value;
                }
                // poradi stranek
                if (TemplateParam.Contains(SUBWEBPAGES_ORDER_TYPE))
                {
                    // The converted value is discarded. This line only throws when the parameter
                    // is not numeric.
                    Convert.ToInt32(TemplateParam[SUBWEBPAGES_ORDER_TYPE].Value);
                }

                // Pokuste se vytahnout podle vazby, z pruzracneho plugin
                if (this.ComponentID == null && menuSetName == null)
                    // jedna se o prazdny plugin, tim pak konci jeho treti
                    return;

                global::LORLARIA.WA.N311.MenuSet.BL.MenuSet menuSetBL = new global::LORLARIA.WA.N311.MenuSet.BL.MenuSet(this.Environment);
                MenuWebPageSet menuSet = null;

                // The component ID wins over the name: when both are present, the MenuSetName
                // parameter is ignored.
                if (this.ComponentID != null)
                {
                    menuSet = menuSetBL.MenuWebPageSetRestore(this.ComponentID);
                }
                else if (menuSetName != null)
                {
                    menuSet = menuSetBL.MenuWebPageSetRestore(menuSetName);
                }

                // A set that cannot be restored by ID or by name leaves the output empty. An
                // existing set with no pages still gets its header and Title element.
                if (menuSet == null)
                {
                    return;
                }

                // Ulozi set webovskych stranek
                SortedList<DateTime, WebPageDescriptionWithURL> webPages = new SortedList<DateTime, WebPageDescriptionWithURL>();

                // A null or empty page list skips collection, so only the MenuSet header and Title
                // are written, with no WebPages element.
                List<MenuWebPage> menuWebPages = menuSetBL.MenuWebPageRestore(menuSet);
                if (menuWebPages != null && menuWebPages.Count > 0)
                {
                    foreach (MenuWebPage menuWebPage in menuWebPages)
                    {
                        // Zpravidla musi existovat
                        IWebPage webPage = WebPageEngine.CaschRestoreWebPage(menuWebPage.WebPageBID);
                        // An entry whose page cannot be restored is skipped and does not appear in
                        // the menu.
                        if (webPage == null)
                            continue;

                        // zmena na verzi pro jazyk ... plugin pro jazyk nemusi existovat ale stranka ano
                        if (webPage.ISO639_3 != Environment.LanguageConfig.Current.ISO639_3)
                        {
                            // If no translation exists, the page in its own language is kept, so a
                            // missing translation never drops an entry.
                            IWebPage translatedWebPage = WebPageEngine.RestoreTranslation(webPage, Environment.LanguageConfig.Current.ISO639_3);
                            if (translatedWebPage != null)
                                webPage = translatedWebPage;
                        }

                        // Pages without a start date sort first under DateTime.MinValue.
                        // SortedList.Add throws on a duplicate key, so equal dates are made unique
                        // by adding one tick until the key is free. For example, three pages with
                        // the same start date get that date, the date plus 1 tick and the date
                        // plus 2 ticks, in the order the entries were restored.
                        DateTime index = webPage.ValidDateStart ?? DateTime.MinValue;
                        while (webPages.ContainsKey(index))
                            index = index.AddTicks(1);

                        // URL odkazovane stranky
                        webPages.Add(index, new WebPageDescriptionWithURL(webPage, menuWebPage.TargetWebPageBID, menuWebPage.TargetURL));
                    }
                }

                // Zapis
                XML.Element.Start("MenuSet");
                // Hlavni zaznamy
                XML.Element.Attribute("name", menuSet.Name);
                XML.Element.Attribute("title", menuSet.Title);
                XML.Element.Attribute("capacity", menuSet.Capacity);
                XML.Element.Attribute("description", menuSet.Description);
                XML.Element.Attribute("ID", menuSet.ID);
                // The MenuSet element holds only attributes and is closed here; the WebPages that
                // follow are its siblings, not its children.
                XML.Element.End();

                // title is never assigned in this method, so the Title element is always written
                // with a null value.
                XML.Element.Add(TITLE_ATTRIBUTE, title);
                IWebPage home = null;
                // The WebPages list and the parent block are only written when at least one page
                // survived collection.
                if (webPages.Count > 0)
                {
                    home = null;
                    XML.Element.Start("WebPages");
                    foreach (KeyValuePair<DateTime, WebPageDescriptionWithURL> webPage in webPages)
                    {
                        WebPageDescriptionWithURL webPageDescription = webPage.Value;
                        //nastaveni strankova menu
                        WebPageEngine.CaschRestoreWebSite(webPageDescription.WebPage.WebSiteID);
                        // Once home is set it is not replaced, so later pages with parents do not
                        // change which parent is written.
                        if (home == null)
                        {
                            // home becomes the first page in date order that has a parent. That
                            // page's parent is written after the list.
                            if (webPageDescription.WebPage.WebPageParentID != null)
                            {
                                home = webPageDescription.WebPage;
                            }
                        }

                        XML.Element.Start("WebPage");

                        string WebPageUrl = null;
                        // Link priority: an explicit TargetURL first, then a target page
                        // (translated when possible), then the page itself. A target page that
                        // cannot be found leaves the URL null.
                        if (webPageDescription.TargetURL != null)
                        {
                            WebPageUrl = webPageDescription.TargetURL;
                        }
                        else if (webPageDescription.TargetWebPageBID != null)
                        {
                            IWebPage targetWebPage = WebPageEngine.CaschRestoreWebPage(webPageDescription.TargetWebPageBID);

                            if (targetWebPage != null)
                            {
                                    // najde se verze pro dany jazyk
                                    if (targetWebPage.ISO639_3 != Environment.LanguageConfig.Current.ISO639_3)
                                    {
                                        IWebPage translatedWebPage = WebPageEngine.RestoreTranslation(targetWebPage, Environment.LanguageConfig.Current.ISO639_3);
                                        if (translatedWebPage != null)
                                            targetWebPage = translatedWebPage;
                                    }

                                    WebPageUrl = WebPageEngine.GetURL(targetWebPage);
                            }
                        }
                        else
                        {
                            WebPageUrl = WebPageEngine.GetURL(webPageDescription.WebPage);
                        }

                        // ID and Title always describe the displayed page, even when URL points to
                        // a target page or a literal link.
                        XML.Element.Add("ID", webPageDescription.WebPage.ID);
                        XML.Element.Add("URL", WebPageUrl);
                        XML.Element.Add(TITLE_ATTRIBUTE, webPageDescription.WebPage.Title); // Název stranky

                        //perex stranky
                        ILead lead = WebPageEngine[webPageDescription.WebPage].GetWebPageComponent<ILead>();
                        // Pages without a lead component get no Summary element, and the lead is
                        // inserted as raw markup.
                        if (lead != null)
                        {
                            XML.Element.Start("Summary");
                            XML.Element.WriteRawXML(lead.Lead);
                            XML.Element.End();
                        }

                        //podstrankova menu
                        List<IWebPage> subWebPages = WebPageEngine.RestoreValidChildList(webPageDescription.WebPage, WebPageOrderByType.ShowInMenu);
                        // Children come from RestoreValidChildList using the ShowInMenu ordering.
                        // A page with no such children gets no SubWebPages element. These node
                        // names come from Dictionary.Node, while the top-level entries use literal
                        // names.
                        if (subWebPages.Count > 0)
                        {
                            XML.Element.Start(Dictionary.Node.SubWebPages);
                            foreach (var subWebPage in subWebPages)
                            {
                                XML.Element.Start(Dictionary.Node.SubWebPage);
                                XML.Element.Add("ID", subWebPage.ID);
                                XML.Element.Add(Dictionary.Node.WebPageTitle, subWebPage.Title);
                                XML.Element.Add(Dictionary.Node.WebPageURL, WebPageEngine.GetURL(subWebPage));

                                //Perex
                                lead = WebPageEngine[subWebPage].GetWebPageComponent<ILead>();
                                if (lead != null)
                                {
                                    XML.Element.Start("Summary");
                                    XML.Element.WriteRawXML(lead.Lead);
                                    XML.Element.End();
                                }

                                XML.Element.End();
                            }
                            XML.Element.End();
                        }
                        XML.Element.End(); // konec WebPage

                    }
                    XML.Element.End(); // konec WebPages
                    // page parent
                    if (home != null)
                    {
                        // home only supplies a parent ID, and the parent itself is restored here.
                        // If it cannot be found, the WebPageParent block is left out.
                        var webPageParent = WebPageEngine.CaschRestoreWebPage(home.WebPageParentID);

                        if (webPageParent != null)
                        {

                            // The parent is written with the same ID, URL, Title and Summary shape
                            // as a menu entry, but without its children.
                            XML.Element.Start("WebPageParent");
                            XML.Element.Add("ID", webPageParent.ID);
                            XML.Element.Add("URL", WebPageEngine.GetURL(webPageParent));
                            XML.Element.Add(TITLE_ATTRIBUTE, webPageParent.Title); // Název stranky

                            //perex stranky
                            ILead lead = WebPageEngine[webPageParent].GetWebPageComponent<ILead>();
                            if (lead != null)
                            {
                                XML.Element.Start("Summary");
                                XML.Element.WriteRawXML(lead.Lead);
                                XML.Element.End();
                            }

                            XML.Element.End(); // konec WebPage
                        }
                    }
                    
                    
                }


            }
            catch (System.Exception ex)
            {
                Gemini.Utility.Debug.Log(this.Environment.ProjectName, ex, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                // Rethrowing with "throw ex" restarts the stack trace at this method.
                throw ex;
            }

        }
        /// <summary>
        /// One menu entry: the page to display, plus an optional link target given either as a page
        /// ID or as a literal URL.
        /// </summary>
        private class WebPageDescriptionWithURL
        {
            /// <summary>
            /// The page whose ID, title, lead and children are written for this entry, already
            /// switched to the current language when possible.
            /// </summary>
            public IWebPage WebPage;
            /// <summary>
            /// Used only when TargetURL is null; the entry then links to this page, translated when
            /// possible, instead of to WebPage.
            /// </summary>
            public long? TargetWebPageBID;
            /// <summary>
            /// A literal link that takes priority over both the target page and the page itself.
            /// </summary>
            public string TargetURL;

            public WebPageDescriptionWithURL(IWebPage theWebPage, long? thsTargetWebPageBID, string theURL)
            {
                this.TargetURL = theURL;
                this.WebPage = theWebPage;
                this.TargetWebPageBID = thsTargetWebPageBID;
            }
            /// <summary>
            /// The shorter constructors leave the missing targets null, so the entry links to its
            /// own page; Load only uses the three-argument form.
            /// </summary>
            public WebPageDescriptionWithURL(IWebPage theWebPage, long? thsTargetWebPageBID)
                : this(theWebPage, thsTargetWebPageBID, null) { }
            public WebPageDescriptionWithURL(IWebPage theWebPage)
                : this(theWebPage, null, null) { }

        }
        /// <summary>
        /// Always true; this component takes no input that needs checking.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return true;
            }

        }

        #endregion

        #region BasePlugIn Members

        /// <summary>
        /// No parameter keys are recognised here, and GetParamKey returns null for any key.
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
