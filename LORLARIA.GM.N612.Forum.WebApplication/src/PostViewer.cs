/*
 * Reads topicID, pageNumber and pageSize from the request and writes one page of that topic's
 * posts into the component XML. A single post search object is used both to count the topic's
 * posts and to fetch the page, and the count is used to clamp the page number before the fetch.
 * Each post becomes a Post element carrying its author ID, author name, ID, creation date and
 * text. The forum business object is created lazily and shared by ClientID and Load.
 */
using System;
using Gemini.Core;
using Gemini.Core.BL;
using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    /// <summary>
    /// Lists one page of a topic's posts, chosen by the topicID, pageNumber and pageSize request
    /// parameters.
    /// </summary>
    public class PostViewer : WebPageComponent
    {
        /// <summary>
        /// Cached business object, built on first use by BLForum so that each component creates at
        /// most one.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;

        public PostViewer(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) { }

        protected LORLARIA.GM.N612.Forum.BL.Forum BLForum
        {
            get
            {
                if (this._blForum == null)
                {
                    this._blForum = new LORLARIA.GM.N612.Forum.BL.Forum(this.Environment);
                }
                return this._blForum;
            }
        }

        /// <summary>
        /// Reading ClientID goes through BLForum, so it creates the business object if Load has not
        /// done so yet.
        /// </summary>
        override public long ClientID
        {
            get
            {
                return this.BLForum.ClientID;
            }
        }

        /// <summary>
        /// Nothing is written back, because the component only reads posts; Save does no work and
        /// reports success.
        /// </summary>
        override public bool Save()
        {
            return true;
        }

        override public void Load()
        {
            try
            {
                int? TopicID = this.Environment.GetRequestParamInt("topicID");
                int PageNumber = 1;
                string PageNumberStr = this.Environment.GetRequestParamString("pageNumber");

                // An empty or non-numeric pageNumber falls back to 1.
                if (PageNumberStr != null && PageNumberStr != string.Empty)
                {
                    // TryParse writes 0 to PageNumber when it fails, so the reset is needed. For
                    // example, "abc" gives 0 and is then reset to 1. A value such as "-3" parses
                    // and is kept as it is.
                    if (!int.TryParse(PageNumberStr, out PageNumber))
                    {
                        PageNumber = 1;
                    }
                }

                // The default of 10 applies only when the request has no pageSize parameter at
                // all.
                int PageSize = 10;
                string PageSizeStr = this.Environment.GetRequestParamString("pageSize");

                // Only null is tested here, so an empty pageSize string makes Convert.ToInt32
                // throw. A value of 0 reaches PageIndex as a zero divisor.
                if(PageSizeStr != null)
                {
                    // A non-numeric value such as "ten" throws FormatException, which goes to the
                    // catch block below.
                    PageSize = Convert.ToInt32(PageSizeStr);
                }
                
                this.XML.Element.Start("Topic"); {

                    // Without a topicID the "Topic" element is still written, but it is left
                    // empty.
                    if (TopicID != null)
                    {
                        this.XML.Element.Attribute("topicID", TopicID);

                        Post.Search SPost = new Post.Search();
                        SPost.TopicID = TopicID;
                        // Count and fetch use this same search object, so postCount describes the
                        // same set of posts that is listed.
                        SPost.StatusType = Post.StatusType.All;

                        int PostsCount = this.BLForum.CountPostBySearch(SPost);

                        // These attributes are written before clamping, so pageNumber holds the
                        // requested page even when a different page is fetched.
                        this.XML.Element.Attribute("pageSize", PageSize);
                        this.XML.Element.Attribute("pageNumber", PageNumber);
                        this.XML.Element.Attribute("postCount", PostsCount);

                        // The fetch must use the clamped page, otherwise an out-of-range request
                        // would return no posts.
                        PageNumber = Utils.PageIndex(this.XML, PostsCount, PageSize, 10, PageNumber);

                        System.Collections.Generic.IList<Post> Posts = this.BLForum.RestorePostBySearch(PageNumber, PageSize, SPost, false);

                        // When the fetch returns null or an empty list, the Topic element gets no
                        // PostList child.
                        if (Posts != null && Posts.Count > 0)
                        {
                            this.XML.Element.Start("PostList"); {
                                foreach (Post BOPost in Posts)
                                {
                                    this.XML.Element.Start("Post"); {
                                        this.XML.Element.Attribute("authorID", BOPost.AuthorID);
                                        // The author name is looked up separately for each post,
                                        // so a page of 10 posts makes 10 lookups.
                                        this.XML.Element.Attribute("author", this.BLForum.GetAuthorName(BOPost.AuthorID));
                                        this.XML.Element.Attribute("id", BOPost.ID);
                                        this.XML.Element.Attribute("createDate", BOPost.Extension.CreateDate);
                                        this.XML.Element.Value(Normalize.HTML_NBSP(BOPost.Text));
                                    } this.XML.Element.End();
                                }
                            } this.XML.Element.End();
                        }
                    }

                } this.XML.Element.End();
            }
            catch (Exception e)
            {
                // The error is reported with the project name and full URL, then rethrown, so the
                // page still fails.
                Gemini.Utility.Debug.SendExeptionViaEmali( ( (global::Gemini.Core.BL.Interface.BO.IEnvironment)   base.Environment  ).ProjectName, e, string.Concat(base.Environment.Domain, base.Environment.URL) ) ;
                throw e;
            }
        }

        /// <summary>
        /// No parameter keys are exposed, so IsParamKey returns false for every key and GetParamKey
        /// returns null.
        /// </summary>
        override public bool IsParamKey(long ParamKey)
        {
            return false;
        }

        override public object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        override public bool IsValid
        {
            // There is nothing to validate, so the component always reports itself valid.
            get { return true; }
        }
    }
}
