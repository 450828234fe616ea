/*
 * Shows a single forum topic, picked by "fid", as a Topic element holding a paged PostList with
 * author names and avatars. Save posts the "postMsg" request value, either as a reply to the post
 * named by "pid" or as a new post in the forum. A successful reply sets _newPostCreated, which
 * Load writes into PostInfo. The flag therefore shows up only when Save runs before Load on the
 * same instance. BLForum is created lazily and shared by both paths.
 */
using System;
using System.IO;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class Thread : WebPageComponent
    {
        private BL.Forum _blForum;
        /// <summary>
        /// Set only by a successful reply in Save. Posts created through CreatePost leave it false.
        /// </summary>
        private bool _newPostCreated = false;

        public Thread(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }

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

        public override long ClientID
        {
            get { return this.BLForum.ClientID; }
        }

        /// <summary>
        /// Does nothing unless "postMsg" is non-empty, and a missing fid returns true without
        /// posting. When "pid" names an existing post, the message becomes a reply and Save returns
        /// true whether or not the reply succeeded. A pid that matches no post falls through to a
        /// new post in the forum.
        /// </summary>
        public override bool Save()
        {
            bool ret = false;
            try
            {
                var postMsg = Environment.GetRequestParamString("postMsg");
                if (!string.IsNullOrEmpty(postMsg))
                {
                    int? forumID = null;
                    string forumIDStr = this.Environment.GetRequestParamString("fid");
                    if (!string.IsNullOrEmpty(forumIDStr))
                    {
                        forumID = Convert.ToInt32(forumIDStr);
                    }
                    if (!forumID.HasValue)
                        return true;

                    int? parentID = this.Environment.GetRequestParamInt("pid");
                    if (parentID.HasValue)
                    {
                        LORLARIA.GM.N612.Forum.BL.BO.Post post = BLForum.RestorePostByID(parentID);
                        if (post != null)
                        {
                            if (BLForum.ReplyPost(postMsg, post, true) != null)
                            {
                                _newPostCreated = true;
                                return true;
                            }
                            return true;
                        }
                    }
                    LORLARIA.GM.N612.Forum.BL.BO.Forum forum = BLForum.RestoreForumByID(forumID);
                    // forum is passed on as restored, even if no forum matched the id.
                    BLForum.CreatePost(postMsg, forum, true);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                // Reports the exception with the project name and the request's domain plus URL,
                // then rethrows it to the caller.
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
                // PostInfo and User come first and are written even when no topic is found. IUA is
                // 1 for an authorized user and 0 otherwise.
                XML.Element.Start("PostInfo");
                XML.Element.Attribute("newPostCreated", _newPostCreated);
                XML.Element.End();
                XML.Element.Start("User");
                XML.Element.Attribute("IUA", (this.WebPageEngine.IsUserAuthorized ? 1 : 0));
                XML.Element.End();

                int? forumID = null;
                string forumIDStr = this.Environment.GetRequestParamString("fid");
                if (!string.IsNullOrEmpty(forumIDStr))
                {
                    forumID = Convert.ToInt32(forumIDStr);
                }
                // The page number defaults to 1 and the page size to 10, and both can be
                // overridden by the "pno" and "pageSize" request values. A non-numeric value makes
                // Convert.ToInt32 throw, which goes to the catch.
                int pageNumber = 1;
                string pageNumberStr = this.Environment.GetRequestParamString("pno");
                if (!string.IsNullOrEmpty(pageNumberStr))
                {
                    pageNumber = Convert.ToInt32(pageNumberStr);
                }
                int pageSize = 10;
                var pageSizeStr = this.Environment.GetRequestParamString("pageSize");
                if (!string.IsNullOrEmpty(pageSizeStr))
                {
                    pageSize = Convert.ToInt32(pageSizeStr);
                }
                LORLARIA.GM.N612.Forum.BL.BO.Forum forum = forumID.HasValue ? BLForum.RestoreForumByID(forumID) : null;
                if (forum != null)
                {
                    // Only entries marked as topics are rendered. Any other forum leaves the
                    // output with just PostInfo and User.
                    if (forum.IsTopic.Value)
                    {
                        XML.Element.Start("Topic");
                        XML.Element.Attribute("name", forum.Name);
                        XML.Element.Attribute("author", BLForum.GetAuthorName(forum.AuthorID));
                        XML.Element.Attribute("createDate", forum.Extension.CreateDate);
                        XML.Element.Attribute("parentID", forum.ParentID);
                        XML.Element.Attribute("ID", forum.ID);
                        if ((forum.Flags & LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Closed) == LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Closed)
                        {
                            XML.Element.Attribute("closed", 1);
                        }
                        else
                        {
                            XML.Element.Attribute("closed", 0);
                        }
                        // The topic's id is its forum id, and only posts with status
                        // AuthorizedForAnnonymous are counted and listed.
                        LORLARIA.GM.N612.Forum.BL.BO.Post.Search search = new LORLARIA.GM.N612.Forum.BL.BO.Post.Search()
                        {
                            TopicID = forumID,
                            StatusType = LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.AuthorizedForAnnonymous
                        };
                        int countByRealty = this.BLForum.CountPostBySearch(search);
                        XML.Element.Attribute("pageSize", pageSize);
                        // pageNumber is written as requested. Utils.PageIndex then writes into
                        // XML, and its return value becomes the page that RestorePostBySearch
                        // fetches.
                        XML.Element.Attribute("pageNumber", pageNumber);
                        XML.Element.Attribute("postCount", countByRealty);
                        pageNumber = Utils.PageIndex(XML, countByRealty, pageSize, 10, pageNumber);
                        var posts = BLForum.RestorePostBySearch(pageNumber, pageSize, search, false);
                        if (posts != null && posts.Count > 0)
                        {
                            // PostList is written only when the page holds at least one post, so
                            // an empty topic has a Topic element with no PostList.
                            XML.Element.Start("PostList");
                            foreach (var post in posts)
                            {
                                XML.Element.Start("Post");
                                XML.Element.Attribute("authorID", post.AuthorID);
                                XML.Element.Attribute("author", BLForum.GetAuthorName(post.AuthorID));
                                XML.Element.Attribute("ID", post.ID);
                                XML.Element.Attribute("createDate", post.Extension.CreateDate);
                                //render avatar
                                if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("AvatarImg"))
                                {
                                    // Same AvatarImg and DefaultAvatar rules as the topic list,
                                    // but at 48 by 48. With AvatarImg "a/{0}_{1}.png" and author
                                    // 3, the URL would be "a/3_48.png" if that file exists under
                                    // the application and project path.
                                    string path =
                                        string.Format(this.Environment.ApplicationDirectory + this.Environment.ProjectPath +
                                                      this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value
                                                      , post.AuthorID, 48, 48);
                                    if (File.Exists(path))
                                    {
                                        XML.Element.Attribute("avatarURL", string.Format(this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value, post.AuthorID, 48, 48));
                                    }
                                    else
                                    {
                                        if (this.Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("DefaultAvatar"))
                                        {
                                            XML.Element.Attribute("avatarURL", string.Format(this.Environment.WebPageComponentConfig[this.ComponentName].Params["AvatarImg"].Value, this.Environment.WebPageComponentConfig[this.ComponentName].Params["DefaultAvatar"].Value, 48, 48));
                                        }
                                    }
                                }
                                // The post text goes through Normalize.HTML_NBSP and becomes the
                                // Post element's value.
                                XML.Element.Value(Normalize.HTML_NBSP(post.Text));
                                XML.Element.End();
                            }
                            XML.Element.End();
                        }
                        XML.Element.End();
                    }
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
        /// No parameter keys are handled, and the component is always valid.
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
