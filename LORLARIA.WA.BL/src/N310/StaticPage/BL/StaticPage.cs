/*
 * Business logic for a static-page plug-in: it saves and publishes pages, fills in an empty lead,
 * meta description and keywords from the page text, removes pages together with their category and
 * language rows, links pages to categorization values, and inserts internal links into HTML text.
 * The outer StaticPage object is the plug-in. Each nested BL class receives it as BLP and reaches
 * storage through BLP.DAL and other modules through BLP.RBL. Both repositories create their
 * members on first use and then reuse them. Create builds a page through the DAL and then calls
 * Save. Save runs AutoFill, then Publish when asked, then stores the page, then updates the page's
 * web page component. InternalLink works only on the strings passed to it.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.CM.N211.CategoryRepository.BL;
using LORLARIA.FM.N004.Author.BL;

namespace LORLARIA.WA.N310.StaticPage.BL
{
    /// <summary>
    /// The plug-in object. Its properties create their repository or BL object on the first access
    /// and return that same instance on later accesses of this plug-in.
    /// </summary>
    public class StaticPage : BusinessLogicPlugIn
    {
        #region Repositories / Manager

        /// <summary>
        /// Backing fields for the lazy properties. Each stays null until its property is first
        /// read.
        /// </summary>
        private RBLRepository _rbl;
        private StaticPageBL _staticPageBL;
        private StaticPageViewBL _staticPageViewBL;
        private CategorizatoinBL _categorizatoinBL;
        private DALRepository _dal;

        /// <summary>
        /// References to another BL
        /// </summary>
        protected RBLRepository RBL { get { if (_rbl == null) { _rbl = new RBLRepository(base.Environment); } return _rbl; } }
        /// <summary>
        /// The StaticPageBL gets this plug-in as its parent, which gives its methods access to the
        /// protected DAL and RBL repositories.
        /// </summary>
        public StaticPageBL StaticPageBO { get { if (_staticPageBL == null) { _staticPageBL = new StaticPageBL(this); } return _staticPageBL; } }
        /// <summary>
        /// Lazily created view BL. Like the other nested BL classes, it reads through this
        /// plug-in's DAL.
        /// </summary>
        public StaticPageViewBL StaticPageView { get { if (_staticPageViewBL == null) { _staticPageViewBL = new StaticPageViewBL(this); } return _staticPageViewBL; } }
        #endregion


        /// <summary>
        /// The environment passed to the base is later read by RBL to build the other modules and
        /// by ClientDescription to translate client names.
        /// </summary>
        public StaticPage(IEnvironment Environment) : base(Environment)
        {
        }

        /// <summary>
        /// GetClientList
        /// </summary>
        /// <returns></returns>
        public virtual List<ClientDescription> GetClientList()
        {
            // A new list is built on every call. Each of the three entries looks up its translated
            // name when it is constructed.
            return new List<ClientDescription>
            {
                new ClientDescription(this, Dictionary.Clients.PlugInStaticPage),
                new ClientDescription(this, Dictionary.Clients.PlugInFolderPage),
                new ClientDescription(this, Dictionary.Clients.PlugInContainerPage)
            };
        }

        /// <summary>
        /// Name
        /// </summary>
        public override string Name
        {
            // Besides naming the plug-in, this string is the translator section that
            // ClientDescription uses to find client names.
            get { return "LORLARIA.WA.310.StaticPage.BL"; }
        }

        /// <summary>
        /// ClientID
        /// </summary>
        public override long ClientID
        {
            // The plug-in reports the general plug-in client ID. GetClientList lists the
            // page-specific client IDs.
            get { return Dictionary.Clients.PlugIn; }
        }

        /// <summary>
        /// Reads AuthorID from the given page and delegates to the author module, so a null page
        /// fails when the property is accessed.
        /// </summary>
        public string GetAuthorName(BO.StaticPage StaticPage)
        {
            return RBL.Author.RestoreName(StaticPage.AuthorID);
        }

        /// <summary>
        /// Same lookup as the overload above for callers that hold only the ID. The null case is
        /// passed to RestoreName unchanged.
        /// </summary>
        public string GetAuthorName(long? AuthorID)
        {
            return RBL.Author.RestoreName(AuthorID);
        }

        #region CategorizatoinBL
        /// <summary>
        /// Business Logic Layer for Categorization
        /// </summary>
        public CategorizatoinBL Categorizatoin { get { if (_categorizatoinBL == null) { _categorizatoinBL = new CategorizatoinBL(this); } return _categorizatoinBL; } }
        #endregion

        #region DALRepository
        /// <summary>
        /// Repository of DAL
        /// </summary>
        protected DALRepository DAL { get { if (_dal == null) { _dal = new DALRepository(this); } return _dal; } }
        #endregion

        #region RBLRepository
        /// <summary>
        /// Definition of Repository of BL for Application
        /// </summary>
        protected class RBLRepository
        {
            /// <summary>
            /// The environment is handed to the constructor of each module created below.
            /// </summary>
            protected IEnvironment _environment;

            /// <summary>
            /// Cached module instances, created on the first access of their properties.
            /// </summary>
            private Author _blAuthor;
            private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;
            private Category _blCategoryRepository;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="Environment"></param>
            protected internal RBLRepository(IEnvironment Environment)
            {
                // The environment is only stored here. No module is built until it is requested.
                _environment = Environment;
            }

            /// <summary>
            /// Business logic layer for Author
            /// </summary>
            internal Author Author { get { if (_blAuthor == null) { _blAuthor = new Author(_environment); } return _blAuthor; } }

            /// <summary>
            /// Business logic layer for WebPageManager
            /// </summary>
            internal LORLARIA.WA.N300.WebPageManager.BL.Manager WebPageManager
            {
                // The web page manager is used by Save and Remove to keep the page's web page
                // component in step with the page.
                get { if (_blWebPageManager == null) { _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(_environment); } return _blWebPageManager; }
            }

            /// <summary>
            /// Business logic layer for CategoryRepository
            /// </summary>
            internal Category CategoryRepository
            {
                get
                {
                    // Lazy creation, the same as the other repository members.
                    if (_blCategoryRepository == null) { _blCategoryRepository = new Category(_environment); } return _blCategoryRepository;
                }
            }
        }
        #endregion

        /// <summary>
        /// Client Description Class
        /// </summary>
        public class ClientDescription
        {
            /// <summary>
            /// Values are fixed at construction, so the object only has getters.
            /// </summary>
            private long _ID;
            private string _name;

            public long ID { get { return _ID; } }
            public string Name { get { return _name; } }

            /// <summary>
            /// Constructor is used just in GetClientList (the site variants' too)
            /// </summary>
            /// <param name="Parent"></param>
            /// <param name="ClientID"></param>
            public ClientDescription(StaticPage Parent, long ClientID)
            {
                // The ID is the client constant passed in. The name is derived from it.
                _ID = ClientID;
                // The name is translated once, at construction, using the parent's Name as the
                // section and a key derived from the client ID. A later change of translations
                // does not reach an existing instance.
                _name = Parent.Environment.Translator[Parent.Name, Dictionary.TranslationKey.GetTranslationKeyClient(ClientID)];
            }
        }

        /// <summary>
        /// BusinessLogicLayer layer of StaticPage
        /// </summary>
        public class StaticPageBL : BusinessLogicPlugInClass<LORLARIA.WA.N310.StaticPage.BL.StaticPage>
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="BL"></param>
            public StaticPageBL(LORLARIA.WA.N310.StaticPage.BL.StaticPage BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Save StaticPage
            /// </summary>
            /// <param name="StaticPage"></param>
            /// <param name="IsPublish"></param>
            /// <returns></returns>
            public MethodResult Save(BO.StaticPage StaticPage, bool IsPublish)
            {
                // Result object that collects success or the caught exception. It is returned to
                // the caller instead of throwing for failures inside the try block.
                MethodResult result = new MethodResult();

                // AutoFill runs before Publish because Publish copies LeadPlainText. A lead
                // generated here is therefore the one that gets published. AutoFill and Publish
                // run outside the try block, so their exceptions reach the caller.
                AutoFill(StaticPage);
                // When IsPublish is false, the Published fields and the Status keep their current
                // values and only the working fields are stored.
                if (IsPublish)
                {
                    Publish(StaticPage);
                }

                // Storage and component updates run inside the try block, so a thrown exception is
                // added to the result and not propagated.
                try
                {
                    // A page without an ID is treated as new and created. A page with an ID is
                    // updated.
                    if (StaticPage.ID.HasValue)
                    {
                        result.SetSuccess = BLP.DAL.StaticPage.Update(StaticPage);
                    }
                    else
                    {
                        result.SetSuccess = BLP.DAL.StaticPage.Create(StaticPage);
                    }

                    // When the save succeeds, the component's visibility follows IsValid. A null
                    // IsValid counts as false. When the save fails, the component is updated as
                    // not valid. For example, a successful Save with IsPublish true has IsValid
                    // true and leaves the component valid.
                    if (result.Success)
                    {
                        // The conditional on IsValid has the same effect as GetValueOrDefault():
                        // true only when IsValid holds true.
                        this.BLP.RBL.WebPageManager.WebPageComponent.Update(StaticPage.ID, StaticPage.ClientID, StaticPage.IsValid.HasValue ? StaticPage.IsValid.GetValueOrDefault() : false, StaticPage.Title);
                    }
                    else
                    {
                        // The component is still updated with the current title, but marked not
                        // valid, after a failed save.
                        this.BLP.RBL.WebPageManager.WebPageComponent.Update(StaticPage.ID, StaticPage.ClientID, false, StaticPage.Title);
                    }
                }
                catch (System.Exception ex)
                {
                    // The exception is recorded in the result. Any storage step that ran before it
                    // is not rolled back here.
                    result.Add(ex);
                }

                return result;
            }

            /// <summary>
            /// Restore StaticPage by ID
            /// </summary>
            /// <param name="ID"></param>
            /// <returns></returns>
            public BO.StaticPage Restore(long? ID)
            {
                // Pure pass-through to the DAL. Not-found and null-ID handling are decided there.
                return BLP.DAL.StaticPage.Restore(ID);
            }

            /// <summary>
            /// Create
            /// </summary>
            /// <returns></returns>
            public BO.StaticPage Create(string Title, string ISO639_3, long ClientID)
            {
                // Stays null when Title or ISO639_3 is null or empty, and then no DAL call is
                // made.
                BO.StaticPage StaticPage = null;

                // Both the title and the language code are required. The values are trimmed before
                // they are stored.
                if (!string.IsNullOrEmpty(Title) && !string.IsNullOrEmpty(ISO639_3))
                {
                    StaticPage = BLP.DAL.StaticPage.New();

                    StaticPage.Title = Title.Trim();
                    StaticPage.ISO639_3 = ISO639_3.Trim();
                    // A new page starts with status New and IsValid false, so the web page
                    // component is not marked valid by the Save call below.
                    StaticPage.Status = BO.StaticPage.StatusType.New;
                    StaticPage.IsValid = false;
                    StaticPage.ClientID = ClientID;
                    // The author is the record restored for the current environment user.
                    StaticPage.AuthorID = BLP.RBL.Author.Restore(this.BLP.Environment.User).ID;

                    // Saved without publishing. The Save result is not checked, so the caller
                    // receives the page object whether or not the save succeeded.
                    Save(StaticPage, false);
                }

                return StaticPage;
            }

            /// <summary>
            /// Publish
            /// </summary>
            /// <param name="StaticPage"></param>
            private void Publish(BO.StaticPage StaticPage)
            {
                // Takes a snapshot. The optimized text and lead are copied into the Published
                // fields and the local time is stamped. Later edits to the working text do not
                // change the published copy until the next publish.
                if (StaticPage != null)
                {
                    StaticPage.PublishedText = StaticPage.TextOptymalized;
                    StaticPage.PublishedLead = StaticPage.LeadOptymalized;
                    StaticPage.PublishedLeadPlainText = StaticPage.LeadPlainText;
                    StaticPage.PublishedDate = DateTime.Now;
                    // Publishing also makes the page valid, and Save then passes that state to the
                    // web page component.
                    StaticPage.Status = BO.StaticPage.StatusType.Published;
                    StaticPage.IsValid = true;
                }
            }

            /// <summary>
            /// AutoFill
            /// </summary>
            /// <param name="StaticPage"></param>
            private void AutoFill(BO.StaticPage StaticPage)
            {
                // Each of the three steps fills its field only when the field is null or empty, so
                // values the user entered are kept.
                if (StaticPage != null)
                {
                    #region Fill Lead
                    // The lead is generated only when it is empty and plain text exists. Otherwise
                    // it stays empty.
                    if (string.IsNullOrEmpty(StaticPage.Lead))
                    {
                        if (!string.IsNullOrEmpty(StaticPage.TextPlainText))
                        {
                            // Example with a limit of 160 characters. A 300-character text is cut
                            // to its first 160 characters. If the last '.' in that cut is at index
                            // 120, the lead becomes the first 120 characters, without the period.
                            // If the cut has no '.' or starts with one, the full 160 characters
                            // are kept.
                            if (StaticPage.TextPlainText.Length > Gemini.Dictionary.GlobalParams.MetaDescriptionLength)
                            {
                                // The cut is taken from the plain-text version, so the lead
                                // carries no markup.
                                StaticPage.Lead = StaticPage.TextPlainText.Substring(0, Gemini.Dictionary.GlobalParams.MetaDescriptionLength);
                                // safe division to sentences
                                int lastIndex = StaticPage.Lead.LastIndexOf('.');
                                if (lastIndex > 0)
                                {
                                    StaticPage.Lead = StaticPage.Lead.Substring(0, lastIndex);
                                }
                                // The generated lead is already plain text, so it is also stored
                                // as LeadPlainText. Publish and the meta description step rely on
                                // that field.
                                StaticPage.LeadPlainText = StaticPage.Lead;

                            }
                            else
                            {
                                // A text that fits within the limit becomes the lead whole, with
                                // no trimming at a period.
                                StaticPage.Lead = StaticPage.TextPlainText;
                                StaticPage.LeadPlainText = StaticPage.Lead;
                            }
                        }
                    }
                    #endregion

                    #region Fill Meta Description
                    // The meta description is derived from LeadPlainText, which may have been set
                    // by the lead step just above. That step must therefore run first.
                    if (string.IsNullOrEmpty(StaticPage.MetaDescription))
                    {
                        if (!string.IsNullOrEmpty(StaticPage.Lead))
                        {
                            // Uses the same cut as the lead: at most MetaDescriptionLength
                            // characters, shortened to before the last period when one exists
                            // after index 0.
                            if (StaticPage.LeadPlainText.Length > Gemini.Dictionary.GlobalParams.MetaDescriptionLength)
                            {
                                StaticPage.MetaDescription = StaticPage.LeadPlainText.Substring(0, Gemini.Dictionary.GlobalParams.MetaDescriptionLength);
                                // safe division to sentences
                                int lastIndex = StaticPage.MetaDescription.LastIndexOf('.');
                                if (lastIndex > 0)
                                {
                                    StaticPage.MetaDescription = StaticPage.MetaDescription.Substring(0, lastIndex);
                                }
                            }
                            else
                            {
                                // A plain-text lead that fits is used as the meta description
                                // unchanged.
                                StaticPage.MetaDescription = StaticPage.LeadPlainText;
                            }
                        }
                    }
                    #endregion

                    #region Fill Meta Key Words
                    // Keywords are filled only when empty. The field can remain null when the text
                    // and lead contain no bold or strong runs.
                    if (string.IsNullOrEmpty(StaticPage.MetaKeywords))
                    {
                        StaticPage.MetaKeywords = GetKeywordsList(StaticPage);
                    }
                    #endregion
                }
            }

            /// <summary>
            /// GetKeywordsList
            /// </summary>
            /// <param name="StaticPage"></param>
            /// <returns></returns>
            private string GetKeywordsList(BO.StaticPage StaticPage)
            {
                // Null is returned when no keyword is found, so the caller's MetaKeywords stays
                // null rather than becoming an empty string.
                string result = null;
                string subStr;
                // Keywords are collected in first-seen order. The Contains check keeps each
                // lowercased value once.
                List<string> bufferKeywords = new List<string>();

                // parsovaeni kli. slov z tagu strong v textu stranky
                if (!string.IsNullOrEmpty(StaticPage.Text))
                {
                    // Captures the inner text of a strong element only when it has no nested tag,
                    // because of [^<]*. So "<strong><em>x</em></strong>" yields nothing. Tag case
                    // is ignored.
                    System.Text.RegularExpressions.Regex regExpStrong = new System.Text.RegularExpressions.Regex("<strong[^>]*>([^<]*)</strong>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    foreach (System.Text.RegularExpressions.Match item in regExpStrong.Matches(StaticPage.Text))
                    {
                        // Only the first capture of group 1 is used. One match always yields at
                        // most one keyword.
                        if (item.Groups.Count > 1 && item.Groups[1].Captures.Count > 0)
                        {
                            // Values are lowercased and trimmed before the duplicate check, so
                            // "SEO" and " seo " become one keyword "seo".
                            subStr = item.Groups[1].Captures[0].Value.ToLower().Trim();
                            if (!bufferKeywords.Contains(subStr))
                            {
                                bufferKeywords.Add(subStr);
                            }
                        }
                    }


                    // The same extraction for b elements. The order of collection is strong in
                    // Text, then b in Text, then strong in Lead, then b in Lead.
                    System.Text.RegularExpressions.Regex regExpB = new System.Text.RegularExpressions.Regex("<b[^>]*>([^<]*)</b>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    foreach (System.Text.RegularExpressions.Match item in regExpB.Matches(StaticPage.Text))
                    {
                        if (item.Groups.Count > 1 && item.Groups[1].Captures.Count > 0)
                        {
                            subStr = item.Groups[1].Captures[0].Value.ToLower().Trim();
                            if (!bufferKeywords.Contains(subStr))
                            {
                                bufferKeywords.Add(subStr);
                            }
                        }
                    }
                }

                // parsovaeni kli. slov z tagu strong v textu Lead
                if (!string.IsNullOrEmpty(StaticPage.Lead))
                {
                    // The lead is scanned after the text, so a keyword found in both keeps its
                    // position from the text.
                    System.Text.RegularExpressions.Regex regExpStrong = new System.Text.RegularExpressions.Regex("<strong[^>]*>([^<]*)</strong>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    foreach (System.Text.RegularExpressions.Match item in regExpStrong.Matches(StaticPage.Lead))
                    {
                        if (item.Groups.Count > 1 && item.Groups[1].Captures.Count > 0)
                        {
                            subStr = item.Groups[1].Captures[0].Value.ToLower().Trim();
                            if (!bufferKeywords.Contains(subStr))
                            {
                                bufferKeywords.Add(subStr);
                            }
                        }
                    }


                    // Bold runs in the lead are added last. Duplicates from the earlier scans are
                    // skipped.
                    System.Text.RegularExpressions.Regex regExpB = new System.Text.RegularExpressions.Regex("<b[^>]*>([^<]*)</b>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    foreach (System.Text.RegularExpressions.Match item in regExpB.Matches(StaticPage.Lead))
                    {
                        if (item.Groups.Count > 1 && item.Groups[1].Captures.Count > 0)
                        {
                            subStr = item.Groups[1].Captures[0].Value.ToLower().Trim();
                            if (!bufferKeywords.Contains(subStr))
                            {
                                bufferKeywords.Add(subStr);
                            }
                        }
                    }
                }

                // The keywords are joined with commas and no spaces. For example, ["seo", "web
                // design"] becomes "seo,web design".
                if (bufferKeywords.Count > 0)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (string item in bufferKeywords)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(",");
                        }

                        sb.Append(item);
                    }

                    result = sb.ToString();
                }

                return result;
            }

            /// <summary>
            /// Remove
            /// </summary>
            /// <param name="StaticPage"></param>
            /// <returns></returns>
            public MethodResult Remove(BO.StaticPage StaticPage)
            {
                // When the page has no ID, nothing is queried and the result is returned as
                // constructed.
                MethodResult result = new MethodResult();
                // Each step's outcome is combined with &=. The non-short-circuit & means later
                // link removals still run after an earlier one fails. The page row itself is
                // guarded below.
                bool isRemove = true;

                try
                {
                    // here is more than one query, and this is not transaction to database

                    if (StaticPage.ID.HasValue)
                    {
                        // test if item is fixed at WebPage server
                        // fixed item has not to be removed (could be deactivated)
                        if (BLP.RBL.WebPageManager.WebPageComponent.IsFixedComponent(StaticPage.ID, StaticPage.ClientID) == false)
                        {
                            // remove connection between WebPage and StaticPage - WebPageManagerPlugIn
                            isRemove &= BLP.RBL.WebPageManager.WebPageComponent.ClearByComponent(StaticPage.ID, StaticPage.ClientID);

                            // All category link rows of the page are loaded and removed one by
                            // one.
                            List<StaticPage_Category> item = BLP.DAL.StaticPage_Category.RestoreList(StaticPage);

                            foreach (StaticPage_Category iterator in item)
                            {
                                isRemove &= BLP.DAL.StaticPage_Category.Remove(iterator);
                            }

                            // The page's language rows are removed as well.
                            List<StaticPage_ISO639_3> languages = BLP.DAL.StaticPage_ISO639_3.Restore(StaticPage);

                            // Each language row returned for the page is removed individually.
                            foreach (StaticPage_ISO639_3 iterator in languages)
                            {
                                isRemove &= BLP.DAL.StaticPage_ISO639_3.Remove(iterator);
                            }

                            // remove StaticPage
                            if (isRemove)
                            {
                                // The page row is removed only when every earlier removal returned
                                // true. Otherwise the page stays, possibly with some of its links
                                // already gone.
                                isRemove &= BLP.DAL.StaticPage.Remove(StaticPage);
                            }

                            // Success reflects the combined outcome of all the removal steps.
                            result.SetSuccess = isRemove;
                        }
                        else
                        {
                            // Adds the fixed-object denial text, with false as the second
                            // argument. No data is touched in this branch.
                            result.Add(Gemini.Dictionary.Text.RemoveDeniedObjectIsFixed.Value, false);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // An exception ends the sequence where it occurred. The removals that
                    // completed before it stay done.
                    result.Add(ex);
                }

                return result;
            }
        }

        /// <summary>
        /// BusinessLogicLayer layer of StaticPageView
        /// </summary>
        public class StaticPageViewBL : BusinessLogicPlugInClass<LORLARIA.WA.N310.StaticPage.BL.StaticPage>
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="BL"></param>
            public StaticPageViewBL(LORLARIA.WA.N310.StaticPage.BL.StaticPage BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Restore StaticPageView by Search
            /// </summary>
            /// <param name="Search"></param>
            /// <returns></returns>
            public List<StaticPageView> Restore(StaticPageView.Search Search)
            {
                // Pass-through to the view DAL. Filtering is defined by the Search object.
                return BLP.DAL.StaticPageView.Restore(Search);
            }

            /// <summary>
            /// Restore
            /// </summary>
            /// <param name="BO"></param>
            /// <returns></returns>
            public StaticPageView Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
            {
                // Restores one view row by the unique ID of any object with a nullable long ID.
                return BLP.DAL.StaticPageView.Restore(BO);
            }
        }

        /// <summary>
        /// BusinessLogicLayer layer of Categorizatoin
        /// </summary>
        public class CategorizatoinBL : BusinessLogicPlugInClass<LORLARIA.WA.N310.StaticPage.BL.StaticPage>, ICategorizationDAL
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="BL"></param>
            public CategorizatoinBL(LORLARIA.WA.N310.StaticPage.BL.StaticPage BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Create
            /// </summary>
            /// <param name="Category"></param>
            /// <returns></returns>
            public bool Create(Gemini.Core.BL.Interface.ICategorizationBO Category)
            {
                // The value is trimmed before the lookup and before storing, so " Blue " and
                // "Blue" count as the same value. A null Value throws here.
                Category.Value = Category.Value.Trim();

                // Values are deduplicated per TypeID. When the type already has this value,
                // nothing new is stored.
                Gemini.Core.BL.Interface.ICategorizationBO existCategory = this.RestoreByValue(Category.TypeID, Category.Value);
                if (existCategory != null)
                {
                    // The caller's object receives the stored ID; true is returned because the value
                    // already exists.
                    Category.ID = existCategory.ID;
                    Category = existCategory;
                    return true;
                }

                // The interface is cast with as, so a non-Categorization implementation reaches
                // the DAL as null.
                return BLP.DAL.Categorization.Create(Category as Categorization);
            }

            /// <summary>
            /// New
            /// </summary>
            /// <returns></returns>
            public Gemini.Core.BL.Interface.ICategorizationBO New()
            {
                // A blank categorization from the DAL, to be filled and passed to Create.
                return BLP.DAL.Categorization.New();
            }

            /// <summary>
            /// RestoreByID
            /// </summary>
            /// <param name="ID"></param>
            /// <returns></returns>
            public Gemini.Core.BL.Interface.ICategorizationBO RestoreByID(long? ID)
            {
                // The returned value is null-ID and not-found behaviour of the DAL, exposed
                // through the interface type.
                return BLP.DAL.Categorization.Restore(ID);
            }

            /// <summary>
            /// RestoreValue
            /// </summary>
            /// <param name="ID"></param>
            /// <returns></returns>
            public string RestoreValue(long? ID)
            {
                // Returns the stored text, or an empty string when no record exists.
                // ValueRestoreByStaticPage returns null in that case instead.
                Categorization categorization = BLP.DAL.Categorization.Restore(ID);

                if (categorization != null)
                {
                    return categorization.Value;
                }

                return string.Empty;
            }

            /// <summary>
            /// RestoreByTypeID
            /// </summary>
            /// <param name="TypeID"></param>
            /// <returns></returns>
            public List<Gemini.Core.BL.Interface.ICategorizationBO> RestoreByTypeID(int? TypeID)
            {
                // The search is restricted by type only, so every value of that type is returned.
                Categorization.Search search = new Categorization.Search();
                search.TypeID = TypeID;


                List<Gemini.Core.BL.Interface.ICategorizationBO> result = new List<ICategorizationBO>();

                List<Categorization> list = BLP.DAL.Categorization.Restore(search);
                // The items are copied one by one because List<Categorization> cannot be returned
                // as List<ICategorizationBO>: generic lists are invariant.
                foreach (Categorization item in list)
                {
                    result.Add(item);
                }

                return result;
            }

            /// <summary>
            /// RestoreByValue
            /// </summary>
            /// <param name="TypeID"></param>
            /// <param name="Value"></param>
            /// <returns></returns>
            public Gemini.Core.BL.Interface.ICategorizationBO RestoreByValue(int? TypeID, string Value)
            {
                // The lookup matches both type and value, and RestoreTopOne yields the first
                // matching record, or whatever the DAL returns when none matches.
                Categorization.Search search = new Categorization.Search();
                search.TypeID = TypeID;
                search.Value = Value;
                return BLP.DAL.Categorization.RestoreTopOne(search);
            }

            /// <summary>
            /// Update
            /// </summary>
            /// <param name="Category"></param>
            /// <returns></returns>
            public bool Update(Gemini.Core.BL.Interface.ICategorizationBO Category)
            {
                // Like Create, this relies on the object being a Categorization. Otherwise the as
                // cast passes null.
                return BLP.DAL.Categorization.Update(Category as Categorization);
            }

            /// <summary>
            /// ValueIDRestoreByStaticPage
            /// </summary>
            /// <param name="StaticPage"></param>
            /// <param name="TypeID"></param>
            /// <returns></returns>
            public long? ValueIDRestoreByStaticPage(BO.StaticPage StaticPage, int? TypeID)
            {
                // Null means the page has no link row for this type, or the row holds no value.
                long? result = null;

                // RestoreOne treats the page and type as the key, so at most one value per type is
                // read for a page.
                StaticPage_Category staticPageCategory = this.BLP.DAL.StaticPage_Category.RestoreOne(StaticPage, TypeID);
                if (staticPageCategory != null)
                {
                    result = staticPageCategory.ValueID;
                }

                return result;
            }

            /// <summary>
            /// ValueRestoreByStaticPage
            /// </summary>
            /// <param name="StaticPage"></param>
            /// <param name="TypeID"></param>
            /// <returns></returns>
            public string ValueRestoreByStaticPage(BO.StaticPage StaticPage, int? TypeID)
            {
                // Two lookups: the link row for page and type, then the categorization it points
                // to. Null results when either is missing or when ValueID is null.
                string result = null;

                StaticPage_Category staticPageCategory = this.BLP.DAL.StaticPage_Category.RestoreOne(StaticPage, TypeID);
                if (staticPageCategory != null)
                {
                    if (staticPageCategory.ValueID.HasValue)
                    {
                        Categorization item = BLP.DAL.Categorization.Restore(staticPageCategory.ValueID);
                        if (item != null)
                        {
                            result = item.Value;
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// SaveValueID
            /// </summary>
            /// <param name="StaticPage"></param>
            /// <param name="TypeID"></param>
            /// <param name="ValueID"></param>
            /// <returns></returns>
            public bool SaveValueID(BO.StaticPage StaticPage, int? TypeID, long? ValueID)
            {
                // Starts as true, so the cases that need no write report success.
                bool result = true;

                // Without a page or a TypeID, false is returned and nothing is written.
                if (StaticPage == null || TypeID.HasValue == false)
                {
                    result = false;
                }
                else
                {
                    StaticPage_Category staticPageCategory = this.BLP.DAL.StaticPage_Category.RestoreOne(StaticPage, TypeID);
                    if (staticPageCategory != null)
                    {
                        // Writes only on change. For example, a row holding 5 saved again with 5
                        // makes no call and returns true. Saving 7 updates the row. Saving null
                        // sets the row's value to null and keeps the row.
                        if (staticPageCategory.ValueID != ValueID)
                        {
                            staticPageCategory.ValueID = ValueID;
                            result = this.BLP.DAL.StaticPage_Category.Update(staticPageCategory);
                        }
                    }
                    else
                    {
                        // With no existing row and a null ValueID there is nothing to link, and
                        // true is returned without a write.
                        if (ValueID.HasValue)
                        {
                            staticPageCategory = this.BLP.DAL.StaticPage_Category.New();

                            // The new link row takes the page's current ID, so the page needs an
                            // ID before a value is saved for it.
                            staticPageCategory.StaticPageID = StaticPage.ID;
                            staticPageCategory.TypeID = TypeID;
                            staticPageCategory.ValueID = ValueID;

                            result = this.BLP.DAL.StaticPage_Category.Create(staticPageCategory);
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// RestoreByEnum
            /// </summary>
            /// <param name="TypeID"></param>
            /// <param name="EnumID"></param>
            /// <returns></returns>
            public Gemini.Core.BL.Interface.ICategorizationBO RestoreByEnum(int? TypeID, int? EnumID)
            {
                // Finds the value registered for a type and enum pair. RestoreTopOne returns the
                // first match.
                Categorization.Search search = new Categorization.Search();
                search.TypeID = TypeID;
                search.EnumID = EnumID;
                Gemini.Core.BL.Interface.ICategorizationBO result = BLP.DAL.Categorization.RestoreTopOne(search);

                return result;
            }

            /// <summary>
            /// Register
            /// </summary>
            /// <param name="TypeID"></param>
            /// <param name="EnumID"></param>
            /// <param name="Value"></param>
            /// <returns></returns>
            public bool Register(int? TypeID, int? EnumID, string Value)
            {
                // if count of Categorization by TypeID and EnumID > 0 then existed
                LORLARIA.WA.N310.StaticPage.BL.BO.Categorization.Search search = new Categorization.Search();
                search.TypeID = TypeID;
                search.EnumID = EnumID;

                // An existing type and enum pair returns false without writing, so repeated
                // registration adds no duplicate. The count and the create are separate calls.
                if (BLP.DAL.Categorization.Count(search) > 0)
                {
                    return false;
                }

                // The new record stores the given Value as passed, without the trimming that
                // Create applies.
                LORLARIA.WA.N310.StaticPage.BL.BO.Categorization item = BLP.DAL.Categorization.New();
                item.EnumID = EnumID;
                item.TypeID = TypeID;
                item.Value = Value;

                return BLP.DAL.Categorization.Create(item);
            }
        }

        /// <summary>
        /// InternalLink
        /// </summary>
        public class InternalLink
        {
            /// <summary>
            /// Process
            /// </summary>
            /// <param name="Text">Text</param>
            /// <param name="DictionaryKeyWordsURL">Dictionary KeyWord URL</param>
            /// <param name="ReplaceAll">Replace All</param>
            /// <returns>Processed Text</returns>
            public static string Process(string Text, Dictionary<string, string> DictionaryKeyWordsURL, bool ReplaceAll)
            {
                // Empty or null text returns null rather than the input, and so does a missing or
                // empty dictionary. Callers have to handle null.
                if (string.IsNullOrEmpty(Text))
                {
                    return null;
                }

                if (DictionaryKeyWordsURL == null || DictionaryKeyWordsURL.Count == 0)
                {
                    return null;
                }

                // The text is trimmed once. All link insertion works on the trimmed copy.
                Text = Text.Trim();

                int countReplace;
                // Keys are applied in dictionary order. Each key works on the text as already
                // changed by the earlier keys. CreateLink skips runs inside existing anchors, so a
                // later key is not linked inside an earlier link.
                foreach (KeyValuePair<string, string> item in DictionaryKeyWordsURL)
                {
                    countReplace = 0;
                    // A cheap case-insensitive substring test avoids building regexes for keys
                    // that cannot occur. The replacement count from CreateLink is not used here.
                    if (Text.IndexOf(item.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        Text = CreateLink(Text, item.Key, item.Value, ReplaceAll, out countReplace);
                    }
                }


                // Whitespace between a closing and an opening tag becomes a single &nbsp;. For
                // example, "</a> <a" becomes "</a>&nbsp;<a", keeping a visible gap between
                // adjacent links.
                Text = System.Text.RegularExpressions.Regex.Replace(Text, @">\s+<", @">&nbsp;<", RegexOptions.IgnoreCase);

                return Text;
            }


            /// <summary>
            /// CreateLink
            /// </summary>
            /// <param name="Text">Text</param>
            /// <param name="Phrase">Search Phrase</param>
            /// <param name="Href">HREF</param>
            /// <param name="ReplaceAll">Replace All</param>
            /// <param name="CountReplace">Count of Replace</param>
            /// <returns>New text</returns>
            public static string CreateLink(string Text, string Phrase, string Href, bool ReplaceAll, out int CountReplace)
            {
                // An empty title selects the link template without a title attribute.
                return CreateLink(Text, Phrase, Href, string.Empty, ReplaceAll, out CountReplace);
            }

            /// <summary>
            /// CreateLink
            /// </summary>
            /// <param name="Text"></param>
            /// <param name="Phrase"></param>
            /// <param name="Href"></param>
            /// <param name="Title"></param>
            /// <param name="ReplaceAll"></param>
            /// <param name="CountReplace"></param>
            /// <returns></returns>
            public static string CreateLink(string Text, string Phrase, string Href, string Title, bool ReplaceAll, out int CountReplace)
            {
                // Result starts as the input and grows with each link inserted. Matches are found
                // in the unchanged Text, and their positions are shifted into result below.
                string result = Text;

                bool isReplaced = false;

                CountReplace = 0;

                // An opening anchor must have whitespace after the a, so "<abbr>" is not treated
                // as an anchor, and neither is a bare "<a>".
                string exprk_tag_a = "<\\s*[aA]\\s[^>]*>";
                string exprk_tag_a_close = "<\\s*/\\s*[aA]\\s*>";
                // Only the characters escaped by RegExpSearchStringNormalize are made literal.
                // Every other character of the phrase is used in the pattern as written.
                string searchPhraseText = RegExpSearchStringNormalize(Phrase);

                // The three alternatives match a run of text holding the phrase: from the start
                // before any tag, a tag followed by its text run, or a run ending the input. A run
                // never spans into another tag.
                string exprk = string.Format(@"^[^<]*{0}[^<>]*|<[^>]*>[^<>]*{0}[^<>]*|[^>]*{0}[^<>]*$", searchPhraseText);

                // Word boundaries keep the phrase from matching inside a longer word. For example,
                // "car" does not match in "cart".
                string exprk_findWholeWord = @"\b{0}\b";
                string link = "<a class=\"int_link\" href=\"{1}\">{0}</a>";
                string linkWithTitle = "<a class=\"int_link\" href=\"{1}\" title=\"{2}\">{0}</a>";
                string searchPhrase = string.Format(exprk_findWholeWord, searchPhraseText);


                try
                {
                    // Any empty input leaves result equal to Text with CountReplace 0.
                    if (Text.Length > 0 && Phrase.Length > 0 && Href.Length > 0)
                    {
                        // Maps each opening anchor's index to the index of the next closing
                        // anchor, or to the text end when none follows. Runs inside these ranges
                        // are never linked.
                        Dictionary<int, int> excludeRangeIndex = new Dictionary<int, int>();


                        Regex exprWholeOpenTag_a_close = new Regex(exprk_tag_a_close);

                        foreach (Match match in Regex.Matches(Text, exprk_tag_a, RegexOptions.IgnoreCase))
                        {
                            Match matchClose = exprWholeOpenTag_a_close.Match(Text, match.Index);
                            // The closing search starts at the opening anchor's position, so it
                            // finds the close that belongs to that anchor when anchors are not
                            // nested.
                            excludeRangeIndex.Add(match.Index, matchClose.Success ? matchClose.Index : Text.Length);
                            if (!matchClose.Success)
                            {
                                // An unclosed anchor covers everything to the end, so no later
                                // range is needed.
                                break;
                            }
                        }

                        bool isInsert;
                        foreach (Match match in Regex.Matches(Text, exprk, RegexOptions.IgnoreCase))
                        {
                            // exclude tag a, it can not be reported
                            isInsert = true;
                            // The comparisons are strict, so a match that starts exactly at an
                            // anchor's opening tag passes this test. Such a match contains the tag
                            // and is rejected by the anchor check further down.
                            foreach (KeyValuePair<int, int> item in excludeRangeIndex) { if (item.Key < match.Index && match.Index < item.Value) { isInsert = false; break; } }

                            if (isInsert)
                            {
                                // testovani jestli musim hledat podle reg.exp. - pokud text obsahuje vyrazy
                                Match matchPhrase = Regex.Match(match.ToString(), searchPhrase, RegexOptions.IgnoreCase);
                                if (matchPhrase.Success)
                                {
                                    // create link text
                                    string newLink = string.Empty;
                                    if (string.IsNullOrEmpty(Title))
                                    {
                                        newLink = string.Format(link, matchPhrase.Captures[0].Value, Href);
                                    }
                                    else
                                    {
                                        newLink = string.Format(linkWithTitle, matchPhrase.Captures[0].Value, Href, Title);
                                    }

                                    // force replace - if KeyWork is whole word
                                    int index = match.Index + (result.Length - Text.Length);
                                    // replace not HTML text (LEAD or TEXT)
                                    if (!Regex.IsMatch(match.ToString(), exprk_tag_a))
                                    {
                                        Regex r = new Regex(string.Format(exprk_findWholeWord, matchPhrase.Captures[0].Value));

                                        // Only the first occurrence at or after the match start is
                                        // replaced. The match indexes came from the original Text,
                                        // so the start is shifted by how much longer result has
                                        // grown through the earlier insertions.
                                        result = r.Replace(result, newLink, 1, index);

                                        // A replacement is counted when the new link text is
                                        // present in result after the replace.
                                        if (result.IndexOf(newLink, StringComparison.OrdinalIgnoreCase) >= 0)
                                        {
                                            isReplaced = true;
                                            CountReplace = CountReplace + 1;
                                        }
                                    }
                                }

                                // Without ReplaceAll the loop stops after the first successful
                                // insertion. Runs with no whole-word match, or inside anchors, do
                                // not stop it.
                                if (ReplaceAll == false)
                                {
                                    if (isReplaced)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Any exception discards partial insertions and returns the input unchanged.
                    result = Text;
                }

                return result;
            }

            /// <summary>
            /// IsPhraseExist
            /// </summary>
            /// <param name="Text">Text</param>
            /// <param name="Phrase">Phrase</param>
            /// <returns>Checking</returns>
            private static bool IsPhraseExist(string Text, string Phrase)
            {
                // Uses the same run pattern as CreateLink. It is true when any tag-free text run
                // contains the phrase, ignoring case, without checking word boundaries or anchors.
                string exprk = string.Format(@"^[^<]*{0}[^<>]*|<[^>]*>[^<>]*{0}[^<>]*|[^>]*{0}[^<>]*$", RegExpSearchStringNormalize(Phrase));

                return Regex.IsMatch(Text, exprk, RegexOptions.IgnoreCase);
            }

            /// <summary>
            /// RegExpSearchStringNormalize
            /// </summary>
            /// <param name="Text"></param>
            /// <returns></returns>
            private static string RegExpSearchStringNormalize(string Text)
            {
                // The backslash is escaped first, so the backslashes added by the later
                // replacements are not doubled. For example, "a.b(c)" becomes "a\.b\(c\)".
                Text = Text.Replace(@"\", @"\\");
                Text = Text.Replace(@"(", @"\(");
                Text = Text.Replace(@")", @"\)");
                Text = Text.Replace(@"*", @"\*");
                Text = Text.Replace(@".", @"\.");

                return Text;
            }

        }

        #region DALRepository
        /// <summary>
        /// DAL collection of StaticPage
        /// </summary>
        protected class DALRepository
        {
            /// <summary>
            /// The plug-in is passed to every DAL object this repository creates.
            /// </summary>
            protected BusinessLogicPlugIn _businessLogicPlugIn;

            /// <summary>
            /// DAL objects, each created on the first access of its property and reused afterwards.
            /// </summary>
            private DAL.StaticPage _dalStaticPage;
            private DAL.StaticPageView _dalStaticPageView;
            private DAL.StaticPage_ISO639_3 _dalStaticPage_ISO639_3;
            private DAL.RelatedStaticPage _dalRelatedStaticPage;
            private DAL.TranslationStaticPage _dalTranslationStaticPage;
            private DAL.StaticPage_Category _dalStaticPage_Category;
            private DAL.Categorization _dalCategorization;

            /// <summary>
            /// A DAL from the web page manager module, built with this plug-in like the local ones.
            /// </summary>
            private LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage _dalWebPage;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="BusinessLogicPlugIn"></param>
            protected internal DALRepository(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                // Only the plug-in is stored here. No DAL object is built until it is requested.
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            /// <summary>
            /// DAL for StaticPageView
            /// </summary>
            internal DAL.StaticPageView StaticPageView { get { if (_dalStaticPageView == null) { _dalStaticPageView = new DAL.StaticPageView(this._businessLogicPlugIn); } return _dalStaticPageView; } }

            /// <summary>
            /// DAL for StaticPage
            /// </summary>
            internal DAL.StaticPage StaticPage { get { if (_dalStaticPage == null) { _dalStaticPage = new DAL.StaticPage(this._businessLogicPlugIn); } return _dalStaticPage; } }

            /// <summary>
            /// DAL for StaticPage_ISO639_3
            /// </summary>
            internal DAL.StaticPage_ISO639_3 StaticPage_ISO639_3 { get { if (_dalStaticPage_ISO639_3 == null) { _dalStaticPage_ISO639_3 = new DAL.StaticPage_ISO639_3(this._businessLogicPlugIn); } return _dalStaticPage_ISO639_3; } }

            /// <summary>
            /// DAL for RelatedStaticPage
            /// </summary>
            internal DAL.RelatedStaticPage RelatedStaticPage { get { if (_dalRelatedStaticPage == null) { _dalRelatedStaticPage = new DAL.RelatedStaticPage(this._businessLogicPlugIn); } return _dalRelatedStaticPage; } }

            /// <summary>
            /// DAL for TranslationStaticPage
            /// </summary>
            internal DAL.TranslationStaticPage TranslationStaticPage { get { if (_dalTranslationStaticPage == null) { _dalTranslationStaticPage = new DAL.TranslationStaticPage(this._businessLogicPlugIn); } return _dalTranslationStaticPage; } }

            /// <summary>
            /// DAL for StaticPage_Category
            /// </summary>
            internal DAL.StaticPage_Category StaticPage_Category { get { if (_dalStaticPage_Category == null) { _dalStaticPage_Category = new DAL.StaticPage_Category(this._businessLogicPlugIn); } return _dalStaticPage_Category; } }

            /// <summary>
            /// DAL for Categorization
            /// </summary>
            internal DAL.Categorization Categorization { get { if (_dalCategorization == null) { _dalCategorization = new DAL.Categorization(this._businessLogicPlugIn); } return _dalCategorization; } }

            /// <summary>
            /// DAL for WebPage
            /// </summary>
            internal LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage WebPage { get { if (_dalWebPage == null) { _dalWebPage = new LORLARIA.WA.N300.WebPageManager.BL.DAL.WebPage(this._businessLogicPlugIn); } return _dalWebPage; } }
        }
        #endregion
    }
}
