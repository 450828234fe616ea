/*
 * Renders a forum folder listing as XML for a web page component. Load first writes a User element
 * that flags whether the visitor is authorized. It then reads the optional "fid" request
 * parameter, restores that forum and searches for the visible non-topic forums under it. For each
 * result it writes a ForumFolder element with the author name, an optional thumbnail URL and a
 * count of visible topics. Business calls go through the lazily created BLForum and through a
 * second BL.Forum instance made inside Load, while saving, parameter keys and validation return
 * fixed results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;

using Gemini.Core.WebApplication.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.BO;

using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class Folder : WebPageComponent
    {
        private const string ADD_READ_ON_AJAX_ATTRIBUTE = "ReadOnAjax";

        /// <summary>
        /// Backing field for BLForum; it stays null until the property is first read.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;
        public Folder(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }

        /// <summary>
        /// Creates the business-layer forum object on first access and returns that same instance
        /// afterwards, so the RestoreForumByID and GetAuthorName calls in Load share one object.
        /// </summary>
        protected LORLARIA.GM.N612.Forum.BL.Forum BLForum
        {
            get
            {
                if (_blForum == null)
                {
                    _blForum = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
                }
                return _blForum;
            }
        }

        /// <summary>
        /// Reading the client ID forces BLForum to be created if it does not exist yet.
        /// </summary>
        public override long ClientID
        {
            get
            {
                return BLForum.ClientID;
            }
        }

        /// <summary>
        /// Nothing is persisted, and the method always reports success.
        /// </summary>
        public override bool Save()
        {
            return true;
        }

        public override void Load()
        {
            try
            {
                XML.Element.Start("User");
                // IUA is written as 1 for an authorized user and 0 otherwise.
                XML.Element.Attribute("IUA", WebPageEngine.IsUserAuthorized ? 1 : 0);
                XML.Element.End();

                LORLARIA.GM.N612.Forum.BL.Forum forumBL = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);

                int numberOfTopics = 10;
                // Defaults to 10 when the component configuration has no NumberOfTopics entry; a
                // value that is not an integer makes int.Parse throw, which ends in the catch
                // below.
                if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("NumberOfTopics"))
                {
                    numberOfTopics = int.Parse(Environment.WebPageComponentConfig[ComponentName].Params["NumberOfTopics"].Value);
                }

                LORLARIA.GM.N612.Forum.BL.BO.Forum theForum = null;
                LORLARIA.GM.N612.Forum.BL.BO.Forum.Search SearchParams = new LORLARIA.GM.N612.Forum.BL.BO.Forum.Search();

                int? forumId = null;

                string fidRaw = Environment.GetRequestParamString("fid");
                // A missing or empty fid leaves forumId null, and a non-numeric fid makes
                // Convert.ToInt32 throw.
                if (!string.IsNullOrEmpty(fidRaw))
                {
                    forumId = Convert.ToInt32(fidRaw);
                }

                // With no ID, no forum is restored, so theForum stays null and the search below
                // runs with a null ForumID.
                theForum = (forumId == null ? null : BLForum.RestoreForumByID(forumId));
                SearchParams = new LORLARIA.GM.N612.Forum.BL.BO.Forum.Search();
                SearchParams.ForumID = (forumId == null ? null : (long?)forumId);
                SearchParams.IsVisible = true;
                // IsTopic false keeps topic entries out, so only folders are listed.
                SearchParams.IsTopic = false;

                // The search object goes to RestoreBySearch together with the fixed arguments 1
                // and 1000.
                IList<LORLARIA.GM.N612.Forum.BL.BO.Forum> oList = forumBL.RestoreBySearch(1, 1000, SearchParams);

                XML.Element.Start("ForumFolderList");
                // isTopic describes the forum named by fid and is null when no fid was given.
                XML.Element.Attribute("isTopic", theForum == null ? null : theForum.IsTopic);

                // A null or empty result still produces an empty ForumFolderList element.
                if (oList != null && oList.Count > 0)
                {
                    foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum oForum in oList)
                    {
                        XML.Element.Start("ForumFolder");
                        XML.Element.Attribute("ID", oForum.ID);
                        XML.Element.Attribute("name", oForum.Name);
                        XML.Element.Attribute("parentID", oForum.ParentID);
                        XML.Element.Attribute("authorID", oForum.AuthorID);
                        XML.Element.Attribute("author", BLForum.GetAuthorName(oForum.AuthorID));
                        XML.Element.Attribute("order", oForum.Order);
                        XML.Element.Attribute("createDate", oForum.Extension.CreateDate);
                        XML.Element.Attribute("isTopic", oForum.IsTopic);

                        if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("DescriptionImg"))
                        {

                            // The configured DescriptionImg value is a format string filled with
                            // the folder ID and 24, 24; for "img/{0}_{1}x{2}.png" and ID 7 the
                            // file checked is the application directory plus project path plus
                            // "img/7_24x24.png", while the emitted URL is only "img/7_24x24.png".
                            string thumbnailPath = string.Format(Environment.ApplicationDirectory + Environment.ProjectPath + Environment.WebPageComponentConfig[ComponentName].Params["DescriptionImg"].Value, oForum.ID, 24, 24);
                            if (File.Exists(thumbnailPath))
                            {
                                XML.Element.Attribute("thumbnailURL", string.Format(Environment.WebPageComponentConfig[ComponentName].Params["DescriptionImg"].Value, oForum.ID, 24, 24));
                            }
                       }

                        // A fresh search object counts the visible topics directly under this
                        // folder, reusing the SearchParams variable.
                        SearchParams = new LORLARIA.GM.N612.Forum.BL.BO.Forum.Search();
                        SearchParams.ForumID = oForum.ID;
                        SearchParams.IsVisible = true;
                        SearchParams.IsTopic = true;
                        int totalOfTopics = forumBL.CountBySearch(SearchParams);
                        // A count of zero is written as an empty string rather than "0".
                        XML.Element.Attribute("numberOfTopics", (totalOfTopics > 0 ? totalOfTopics.ToString() : string.Empty));

                        XML.Element.Value(Gemini.Utility.Normalize.HTML_NBSP(oForum.Description));

                        XML.Element.End();

                    }
                }
                XML.Element.End();
            }
            catch (Exception ex)
            {
                // The exception goes with the project name and the domain plus URL to
                // SendExeptionViaEmali, then is rethrown so the caller still sees the failure.
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, Environment.Domain + Environment.URL);
                throw ex;
            }
        }

        /// <summary>
        /// No parameter keys are recognized, which matches GetParamKey always returning null.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        public override bool IsValid
        {
            get
            {
                return true;
            }
        }

    }
}
