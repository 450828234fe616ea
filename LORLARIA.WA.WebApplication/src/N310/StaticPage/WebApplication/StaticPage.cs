/*
 * Renders one static-content record, looked up by the component id, as page XML and answers the
 * page engine's parameter queries about it. The business layer and the record are both created
 * lazily on first use. Subclasses can swap in another business layer by overriding BLStaticPage.
 * The ILead members expose the published lead to other components, such as a parent folder's
 * LoadLead.
 */
using System;

using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public class StaticPage : WebPageComponent, ILead
    {
        private BL.StaticPage _blStaticPage;
        /// <summary>
        /// Created on first access and reused afterwards; it is virtual so that a subclass can
        /// return its own business layer instead.
        /// </summary>
        protected virtual BL.StaticPage BLStaticPage
        {
            get
            {
                if (_blStaticPage == null)
                {
                    _blStaticPage = new BL.StaticPage(Environment);
                }

                return _blStaticPage;
            }
        }

        /// <summary>
        /// Restores the record only when a ComponentID exists. A null result is not cached, so a
        /// later access tries the restore again.
        /// </summary>
        protected virtual BL.BO.StaticPage BOStaticPage
        {
            get
            {
                if (_staticPage == null)
                {
                    if (ComponentID.HasValue)
                    {
                        _staticPage = BLStaticPage.StaticPageBO.Restore(ComponentID);
                    }
                }
                return _staticPage;
            }
        }

        private BL.BO.StaticPage _staticPage;

        public StaticPage(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #region Load XML Functions

        /// <summary>
        /// The title goes into the XML directly, but the published HTML text is registered under a
        /// generated id, and only that id is written, as ContentID.
        /// </summary>
        protected void LoadStandardXML()
        {
            if (BOStaticPage != null)
            {
                string HTMLCodeID = GetHTMLCodeID();
                XML.Element.Add("Title", BOStaticPage.Title);
                XML.Element.Add("ContentID", HTMLCodeID);
                WebPageEngine.HTMLCode.Add(HTMLCodeID, BOStaticPage.PublishedText);
            }
        }

        #endregion
        #region IWebPageComponent Member
        public override long ClientID
        {
            get { return BLStaticPage.ClientID; }
        }

        /// <summary>
        /// Reports success without writing anything.
        /// </summary>
        public override bool Save()
        {
            return true;
        }


        /// <summary>
        /// Writes nothing when no record can be restored, so the result is an empty component
        /// rather than an error; exceptions are logged and thrown again.
        /// </summary>
        public override void Load()
        {
            try
            {
                if (BOStaticPage != null)
                {
                    LoadStandardXML();
                }
            }
            catch (Exception oException)
            {
                
                Gemini.Utility.Debug.Log(Environment.ProjectName, oException, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw oException;
            }
            
        }

        #endregion

        /// <summary>
        /// Returns false for every key when there is no record. Keys 14, 18, 19 and 22 are always
        /// true, 10 and 15 depend on the record's data, and 11 and any other key are false.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            if (BOStaticPage == null)
            {
                return false;
            }
            switch(ParamKey)
            {
                case 10:
                {
                    return !string.IsNullOrEmpty(BOStaticPage.MetaKeywords);
                }
                case 11:
                {
                    return false;
                }
                case 14:
                {
                    return true;
                }
                case 15:
                {
                    return BOStaticPage.PublishedDate.HasValue;
                }
                case 18:
                {
                    return true;
                }
                case 19:
                {
                    return true;
                }
                case 22:
                {
                    return true;
                }
                default:
                {

                    break;
                }
            }
            return false;
        }
        /// <summary>
        /// Checks the backing field rather than the property, so this returns null until
        /// BOStaticPage has been accessed at least once. Its keys match the ones IsParamKey reports
        /// as available.
        /// </summary>
        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            if (_staticPage == null)
            {
                return null;
            }
            switch(ParamKey)
            {
                case 10:
                {
                    return BOStaticPage.MetaKeywords;
                }
                case 14:
                {
                    return BLStaticPage.GetAuthorName(BOStaticPage);
                }
                case 15:
                {
                    // The publish date is returned as text in YYYYMMDD form, not as a DateTime.
                    return Normalize.DateTimeFormat(BOStaticPage.PublishedDate, Normalize.DateTimeFormatType.YYYYMMDD);
                }
                case 18:
                {
                    return BOStaticPage;
                }
                case 19:
                {
                    return BOStaticPage.Title;
                }
                case 22:
                {
                    return BOStaticPage.AuthorID;
                }
                default:
                {
                    break;
                }
            }
            return null;
        }
        #region IWebPageComponent Member
        /// <summary>
        /// Needs both a ComponentID and a restored record whose nullable IsValid flag is true; a
        /// null flag counts as invalid.
        /// </summary>
        public override bool IsValid
        {

            get 
            { 
                if(!ComponentID.HasValue)
                {
                    return false;
                }
                if (BOStaticPage != null)
                {
                    if (BOStaticPage.IsValid == true && BOStaticPage.IsValid.HasValue)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Returns null when no record exists, so a caller such as FolderPage.LoadLead would
        /// register a null lead.
        /// </summary>
        public string Lead
        {
            get
            {
                if (BOStaticPage != null)
                {
                    return BOStaticPage.PublishedLead;
                }
                return null;
            }
        }
        public string LeadPlainText
        {
            get
            {
                if (BOStaticPage != null)
                {
                    return BOStaticPage.PublishedLeadPlainText;
                }
                return null;
            }
        }
        #endregion
    }

}
