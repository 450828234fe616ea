/*
 * Renders the most recently added forum topics as XML. Load reads an optional NumberOfTopics
 * setting and asks a locally created BL.Forum for that many of the latest topics. It then writes a
 * ForumList element that holds one Forum element per topic with the author name, title, creation
 * date and ID. Author names are resolved through the lazily created BLForum instance. Save,
 * parameter keys and validation return fixed results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Gemini.Core.WebApplication.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.BO;

using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class NewThreads : WebPageComponent
    {
        private const string ADD_READ_ON_AJAX_ATTRIBUTE = "ReadOnAjax";

        /// <summary>
        /// Backing field for BLForum; it is null until the first read.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;
        public NewThreads(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }

        /// <summary>
        /// Builds the business-layer forum object once and reuses it for every author lookup in
        /// Load.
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

        public override long ClientID
        {
            get
            {
                return BLForum.ClientID;
            }
        }

        public override bool Save()
        {
            return true;
        }

        public override void Load()
        {
            try
            {
                LORLARIA.GM.N612.Forum.BL.Forum forumBL = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
                List<LORLARIA.GM.N612.Forum.BL.BO.Forum> ForumList = null;

                int numberOfTopics = 10;
                // Falls back to 10 topics when NumberOfTopics is not configured; a non-integer
                // value makes int.Parse throw into the catch below.
                if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("NumberOfTopics"))
                {
                    numberOfTopics = int.Parse(Environment.WebPageComponentConfig[ComponentName].Params["NumberOfTopics"].Value);
                }
                // The loop below expects a non-null list; an empty list yields an empty ForumList
                // element.
                ForumList = forumBL.GetLastAddedForumTopics(numberOfTopics);

                XML.Element.Start("ForumList");
                foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum oForum in ForumList)
                {
                    XML.Element.Start("Forum");
                    // The author name is fetched separately for each topic, so a list of 10 topics
                    // means 10 GetAuthorName calls.
                    XML.Element.Attribute("author", BLForum.GetAuthorName(oForum.AuthorID));
                    XML.Element.Attribute("name", oForum.Name);
                    XML.Element.Attribute("createDate", oForum.Extension.CreateDate);
                    XML.Element.Attribute("ID", oForum.ID);

                    XML.Element.End();
                }
                XML.Element.End();
            }
            catch (Exception ex)
            {
                // The exception is handed to SendExeptionViaEmali with the project name and page
                // address, then rethrown.
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, Environment.Domain + Environment.URL);
                throw ex;
            }
        }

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
