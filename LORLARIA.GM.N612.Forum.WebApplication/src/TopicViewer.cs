/*
 * Renders the most recently added forum topics as XML, with more detail per entry than a plain
 * list. Load reads an optional NumberOfTopics setting and fetches that many of the latest topics
 * through a locally created BL.Forum. It then writes a Forum element for each topic with author,
 * name, parent, creation date, order, topic flag, id and state name. Author names come from the
 * lazily created BLForum instance. Save, parameter keys and validation return fixed results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Gemini.Core.WebApplication.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.BO;

using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class TopicViewer : WebPageComponent
    {
        private const string ADD_READ_ON_AJAX_ATTRIBUTE = "ReadOnAjax";

        /// <summary>
        /// Backing field for BLForum; it is null until the first access.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;
        public TopicViewer(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }

        /// <summary>
        /// Builds the business-layer forum object once and hands back the same instance for each
        /// author lookup.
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
                // Defaults to 10 entries when NumberOfTopics is absent from the component
                // configuration; a non-integer value makes int.Parse throw.
                if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("NumberOfTopics"))
                {
                    numberOfTopics = int.Parse(Environment.WebPageComponentConfig[ComponentName].Params["NumberOfTopics"].Value);
                }
                // The selection does not depend on any request parameter, only on the configured
                // count.
                ForumList = forumBL.GetLastAddedForumTopics(numberOfTopics);

                XML.Element.Start("ForumList");
                foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum oForum in ForumList)
                {
                    XML.Element.Start("Forum");
                    XML.Element.Attribute("author", BLForum.GetAuthorName(oForum.AuthorID));
                    XML.Element.Attribute("name", oForum.Name);
                    XML.Element.Attribute("parentID", oForum.ParentID);
                    XML.Element.Attribute("createDate", oForum.Extension.CreateDate);
                    XML.Element.Attribute("order", oForum.Order);
                    XML.Element.Attribute("isTopic", oForum.IsTopic);
                    // The identifier attribute is written in lowercase as "id" here, unlike the
                    // "ID" attribute in the other forum lists.
                    XML.Element.Attribute("id", oForum.ID);
                    // Enum.GetName turns the numeric state into its BaseStateType member name; a
                    // value with no matching member yields null.
                    XML.Element.Attribute("state", Enum.GetName(typeof(BaseStateType), oForum.State));

                    XML.Element.End();
                }
                XML.Element.End();
            }
            catch (Exception ex)
            {
                // The exception is reported through SendExeptionViaEmali with the project name and
                // page address, then rethrown.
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

        /// <summary>
        /// The component always reports itself as valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return true;
            }
        }

    }
}
