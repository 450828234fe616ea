/*
 * Lists the topics of one forum, picked by the "fid" request parameter, as a paged TopicList. Each
 * Topic carries its author, avatar, post count and a NewestPost child. Save is a separate entry
 * point that creates a topic from the posted "_topicTitle" and "_postMessage" under the same fid.
 * Both paths share the lazily created BLForum instance, and Load also builds a second BL.Forum for
 * post and topic queries. Load writes the User element before anything else, so it is present even
 * when no forum is found.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Gemini.Utility;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class FolderThreads : WebPageComponent
    {
        private const string ADD_READ_ON_AJAX_ATTRIBUTE = "ReadOnAjax";
        public FolderThreads(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }

        private BL.Forum _blForum;
        /// <summary>
        /// Created on first access and then reused for the lifetime of this component, so ClientID,
        /// Save and Load all work through the same object.
        /// </summary>
        protected BL.Forum BLForum
        {
            get
            {
                if (_blForum == null)
                {
                    _blForum = new BL.Forum(this.Environment);
                }
                return _blForum;
            }
        }

        protected IWebSite WebSite
        {
            get
            {
                return WebPageEngine.WebSite;
            }
        }

        /// <summary>
        /// Reading ClientID builds BLForum if no earlier call has.
        /// </summary>
        public override long ClientID
        {
            get { return this.BLForum.ClientID; }
        }

        /// <summary>
        /// Does nothing unless "_topicTitle" is non-empty; the message may be empty. A missing fid
        /// returns true without creating anything. A fid that is not an integer makes
        /// Convert.ToInt32 throw, which goes to the catch. If no forum matches the id, nothing is
        /// created but true is still returned.
        /// </summary>
        public override bool Save()
        {
            bool ret = false;
            try
            {
                var topicTitle = Environment.GetRequestParamString("_topicTitle");
                var postMsg = Environment.GetRequestParamString("_postMessage");
                if (!string.IsNullOrEmpty(topicTitle))
                {
                    int? forumID = null;
                    string forumIDStr = this.Environment.GetRequestParamString("fid");
                    if (!string.IsNullOrEmpty(forumIDStr))
                    {
                        forumID = Convert.ToInt32(forumIDStr);
                    }
                    if (!forumID.HasValue)
                        return true;
                    LORLARIA.GM.N612.Forum.BL.BO.Forum forum = BLForum.RestoreForumByID(forumID);
                    if (forum != null)
                    {
                        // Creates the topic with the title and message under the restored forum,
                        // using the Default flag set. The remaining arguments are fixed nulls and
                        // true values.
                        BLForum.CreateForumTopic(topicTitle, null, forum, null, null,
                            LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Default, null, true, true, postMsg, true);
                    }
                }
                ret = true;
            }
            catch (Exception ex)
            {
                // Reports the exception with the project name and the request's domain plus URL,
                // then rethrows it so the caller still sees Save fail.
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName,
                                                   ex,
                                                   string.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
                throw ex;
            }
            return ret;
        }

        public override void Load()
        {
            try
            {
                XML.Element.Start("User");
                // IUA is 1 when the page engine reports an authorized user and 0 otherwise.
                XML.Element.Attribute("IUA", (this.WebPageEngine.IsUserAuthorized ? 1 : 0));
                XML.Element.End();

                BL.Forum _Post = new BL.Forum(this.Environment);
                LORLARIA.GM.N612.Forum.BL.BO.Post.Search searchPost = null;
                // Topics per page default to 10. The component's "NumberOfTopics" parameter
                // overrides this, and int.Parse throws if that value is not an integer.
                int defaultPageSize = 10;
                if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("NumberOfTopics"))
                {
                    defaultPageSize =
                        int.Parse(
                            this.Environment.WebPageComponentConfig[this.ComponentName].Params["NumberOfTopics"].Value);
                }
                int? forumID = null;
                string forumIDStr = this.Environment.GetRequestParamString("fid");
                if (!string.IsNullOrEmpty(forumIDStr))
                {
                    forumID = Convert.ToInt32(forumIDStr);
                }

                // forum is null both when fid is absent and when no forum has that id. In either
                // case no TopicList is written, only the User element.
                LORLARIA.GM.N612.Forum.BL.BO.Forum forum = forumID.HasValue ? BLForum.RestoreForumByID(forumID) : null;
                string strPageIndex;
                int pageIndex;
                if (forum != null)
                {
                    // The page number defaults to 1 when "pno" is missing.
                    pageIndex = 1;
                    strPageIndex = this.Environment.GetRequestParamString("pno");
                    if (!string.IsNullOrEmpty(strPageIndex))
                    {
                        pageIndex = Convert.ToInt32(strPageIndex);
                    }
                    XML.Element.Start("TopicList");
                    XML.Element.Attribute("ID", forum.ID);
                    XML.Element.Attribute("isTopic", forum.IsTopic.HasValue && forum.IsTopic.Value ? 1 : 0);
                    // A flag attribute is 1 only when that bit is set in forum.Flags. For example,
                    // Flags holding Closed alone gives closed=1 and cannotAddTopics=0.
                    XML.Element.Attribute("closed", (forum.Flags & LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Closed) == LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Closed ? 1 : 0);
                    XML.Element.Attribute("cannotAddTopics", (forum.Flags & LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.CannotAddTopics) == LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.CannotAddTopics ? 1 : 0);
                    // Selects visible entries that are topics under this forum. The same search
                    // drives both the count and the page fetch, so the two agree.
                    LORLARIA.GM.N612.Forum.BL.BO.Forum.Search search = new LORLARIA.GM.N612.Forum.BL.BO.Forum.Search()
                    {
                        ForumID = forumID,
                        IsVisible = true,
                        IsTopic = true
                    };
                    // The one count feeds both numberOfTopics and postCount.
                    int countByRealty = this.BLForum.CountBySearch(search);
                    XML.Element.Attribute("numberOfTopics", countByRealty);
                    // pageNumber records the page as requested, before Utils.PageIndex returns the
                    // index that is actually used to fetch topics.
                    XML.Element.Attribute("pageNumber", pageIndex);
                    XML.Element.Attribute("postCount", countByRealty);
                    // Utils.PageIndex gets the total, the page size and 10, and writes into XML.
                    // Its return value replaces pageIndex for RestoreBySearch.
                    pageIndex = Utils.PageIndex(XML, countByRealty, defaultPageSize, 10, pageIndex);
                    IList<LORLARIA.GM.N612.Forum.BL.BO.Forum> topics = _Post.RestoreBySearch(pageIndex, defaultPageSize, search);
                    if (topics != null && topics.Count > 0)
                    {
                        foreach (var topic in topics)
                        {
                            XML.Element.Start("Topic");
                            XML.Element.Attribute("name", topic.Name);
                            XML.Element.Attribute("id", topic.ID);
                            XML.Element.Attribute("author", BLForum.GetAuthorName(topic.AuthorID));
                            XML.Element.Attribute("createDate", topic.Extension.CreateDate);
                            //render topic avatar
                            if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("AvatarImg"))
                            {
                                // AvatarImg is a format string. {0} takes the author id and {1},
                                // {2} take 24, and the result is joined to the application
                                // directory and project path to test the file on disk. With
                                // AvatarImg "img/{0}_{1}.png" and author 7, the URL would be
                                // "img/7_24.png". If the file is missing, the DefaultAvatar value
                                // goes into {0} instead, and that file is not checked.
                                string path =
                                    string.Format(this.Environment.ApplicationDirectory +
                                    this.Environment.ProjectPath +
                                                  this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value
                                                  , topic.AuthorID, 24, 24);
                                if (System.IO.File.Exists(path))
                                {
                                    XML.Element.Attribute("avatarURL", string.Format(this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value, topic.AuthorID, 24, 24));
                                }
                                else
                                {
                                    if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("DefaultAvatar"))
                                    {
                                        XML.Element.Attribute("avatarURL", string.Format(this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value, this.Environment.WebPageComponentConfig[this.ComponentName].Params["DefaultAvatar"].Value, 24, 24));
                                    }
                                }
                            }

                            // Each topic costs one post count query and one newest-post query.
                            // Only posts with status AuthorizedForAnnonymous are counted.
                            searchPost = new LORLARIA.GM.N612.Forum.BL.BO.Post.Search()
                            {
                                TopicID = topic.ID,
                                StatusType =
                                    LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.
                                    AuthorizedForAnnonymous
                            };
                            XML.Element.Attribute("numberOfPosts", _Post.CountPostBySearch(searchPost));
                            XML.Element.Attribute("order", topic.Order);
                            LORLARIA.GM.N612.Forum.BL.BO.Post newestPost = _Post.RestoreNewestPostByTopicID(topic);
                            if (newestPost != null)
                            {
                                // NewestPost is nested inside the current Topic element and uses
                                // the same 24-pixel avatar rules as the topic author.
                                XML.Element.Start("NewestPost");
                                XML.Element.Attribute("author", BLForum.GetAuthorName(newestPost.AuthorID));
                                XML.Element.Attribute("createDate", newestPost.Extension.CreateDate);
                                //render avatar
                                if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("AvatarImg"))
                                {
                                    string path =
                                        string.Format(this.Environment.ApplicationDirectory +
                                        this.Environment.ProjectPath +
                                                      this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value
                                                      , newestPost.AuthorID, 24, 24);
                                    if (System.IO.File.Exists(path))
                                    {
                                        XML.Element.Attribute("avatarURL", string.Format(this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value, newestPost.AuthorID, 24, 24));
                                    }
                                    else
                                    {
                                        if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("DefaultAvatar"))
                                        {
                                            XML.Element.Attribute("avatarURL", string.Format(this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value, this.Environment.WebPageComponentConfig[this.ComponentName].Params["DefaultAvatar"].Value, 24, 24));
                                        }
                                    }
                                }
                                XML.Element.End();
                            }
                            // The End calls close NewestPost, Topic and TopicList in reverse order
                            // of their Start calls. Each Start must stay paired with one End, or
                            // the elements after it nest wrongly.
                            XML.Element.End();
                        }
                    }
                    XML.Element.End();
                }
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName,
                                                   ex,
                                                   string.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
                throw ex;
            }
        }

        /// <summary>
        /// This component declares no parameter keys and always reports itself as valid.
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
            get { return true; }
        }
    }
}
