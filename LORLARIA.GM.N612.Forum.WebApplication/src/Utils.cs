/*
 * Static helpers that write comment paging and comment lists as XML. RenderComments loads a forum
 * by client and component ID and writes a Comment element with its IDs, its AJAX flag and its
 * closed flag. When posts are to be rendered, it counts the forum's posts and calls PageIndex,
 * which writes the pager and clamps the page number. It then restores that page of posts and
 * writes each one with author, date, an optional avatar URL and the text. PageIndex does not
 * depend on RenderComments and can be used on its own.
 */
using System;

using Gemini.Core.BL;
using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.WebApplication.Base;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL;


namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class Utils
    {
        public enum RenderCommentsSourceType { Component = 0, AJAX = 1 };

        /// <summary>
        /// Writes a Pages element only when there is more than one page, and returns the selected
        /// page clamped into range. Page states are -2 for previous, 0 for another page, 1 for the
        /// current page and 2 for next.
        /// </summary>
        public static int PageIndex(GXML XML, int PositionsNr, int MaxPositionsPerPage, int MaxVisibleIndex, int SelectedPage)
        {
            int PageNumber = SelectedPage;
            // Rounds up, so 25 positions at 10 per page give 3 pages.
            int Pages = (int)Math.Ceiling((double)PositionsNr / (double)MaxPositionsPerPage);
            // The number of numbered links is capped at MaxVisibleIndex.
            int CountNumbersPages = Pages > MaxVisibleIndex ? MaxVisibleIndex : Pages;
            int PageIndex;

            if (PageNumber > Pages)
            {
                PageNumber = Pages;
            }
            // The upper bound is applied first, so with zero positions Pages is 0 and the result
            // is still 1.
            if (PageNumber < 1)
            {
                PageNumber = 1;
            }


            if (Pages > 1)
            {
                XML.Element.Start("Pages");

                if (PageNumber > 1)
                {
                    XML.Element.Start("Page");
                    XML.Element.Attribute("state", "-2");
                    XML.Element.Attribute("number", PageNumber - 1);
                    XML.Element.End();
                }

                // Centres the window on the current page, then clamps it. With 20 pages, 10 links
                // and page 15: 15-5=10, so links 10 to 19. With page 19: 14 exceeds 20-10+1=11, so
                // links 11 to 20. With page 2: -3 becomes 1, so links 1 to 10.
                PageIndex = CountNumbersPages / 2;
                PageIndex = PageNumber - PageIndex;

                if (PageIndex < 1)
                {
                    PageIndex = 1;
                }
                if (PageIndex > Pages - CountNumbersPages + 1)
                {
                    PageIndex = Pages - CountNumbersPages + 1;
                }

                // PageIndex advances with i, so exactly CountNumbersPages numbered links are
                // written.
                for (int i = 0; i < CountNumbersPages; i++, PageIndex++)
                {
                    XML.Element.Start("Page");
                    if (PageIndex == PageNumber)
                    {
                        XML.Element.Attribute("state", "1");
                    }
                    else
                    {
                        XML.Element.Attribute("state", "0");
                    }
                    XML.Element.Attribute("number", PageIndex);
                    XML.Element.End();
                }

                // A next link is written only when the current page is not the last one.
                if (PageNumber < Pages)
                {
                    XML.Element.Start("Page");
                    XML.Element.Attribute("state", "2");
                    XML.Element.Attribute("number", PageNumber + 1);
                    XML.Element.End();
                }

                XML.Element.End();
            }

            return PageNumber;
        }

        /// <summary>
        /// Always writes one Comment element, even when BLForum.Get finds no forum. In that case
        /// closed is 0 and no posts are written.
        /// </summary>
        public static void RenderComments(LORLARIA.GM.N612.Forum.BL.Forum BLForum, GXML XML, long? ClientID, long? ComponentID, long WebPageBID, bool ReadOnAjax, RenderCommentsSourceType RenderCommentsSource, int PageSize, int PageNumber, IEnvironment Environment, string ComponentName)
        {
            LORLARIA.GM.N612.Forum.BL.BO.Forum BOForum = BLForum.Get(ClientID, ComponentID);

            XML.Element.Start("Comment");

            XML.Element.Attribute("clientID", ClientID);
            XML.Element.Attribute("componentID", ComponentID);
            XML.Element.Attribute("webPageBID", WebPageBID);
            XML.Element.Attribute("readOnAjax", (ReadOnAjax ? 1 : 0));

            bool ForumIsClosed = false;

            // Closed is tested as a bit mask, so other flag bits do not affect it.
            if (BOForum != null && (BOForum.Flags & LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Closed) == LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.Closed)
            {
                ForumIsClosed = true;
                XML.Element.Attribute("closed", 1);
            }
            
            if (!ForumIsClosed)
            {
                XML.Element.Attribute("closed", 0);
            }


            // Posts are always rendered for AJAX calls. For a component render, they are rendered
            // only when ReadOnAjax is false; otherwise only the Comment attributes are written.
            if (RenderCommentsSource == RenderCommentsSourceType.AJAX || (RenderCommentsSource == RenderCommentsSourceType.Component && !ReadOnAjax))
            {
                if (BOForum != null)
                {
                    Post.Search SPost = new Post.Search();
                    SPost.TopicID = BOForum.ID;
                    SPost.StatusType = Post.StatusType.All;

                    int PostsCount = BLForum.CountPostBySearch(SPost);

                    XML.Element.Attribute("pageSize", PageSize);
                    // This is the requested page, written before PageIndex clamps it. For example,
                    // page 9 with 25 posts and a page size of 10 writes pageNumber 9, but page 3
                    // is the one restored.
                    XML.Element.Attribute("pageNumber", PageNumber);
                    XML.Element.Attribute("postCount", PostsCount);

                    // The pager shows at most 10 numbered links, and the clamped page number is
                    // used for the restore.
                    PageNumber = Utils.PageIndex(XML, PostsCount, PageSize, 10, PageNumber);

                    System.Collections.Generic.IList<Post> Posts = BLForum.RestorePostBySearch(PageNumber, PageSize, SPost, false);

                    if (Posts != null && Posts.Count > 0)
                    {
                        XML.Element.Start("PostList");

                        foreach (Post BOPost in Posts)
                        {
                            XML.Element.Start("Post");

                            XML.Element.Attribute("AuthorID", BOPost.AuthorID);
                            // The author name is looked up once for each post.
                            XML.Element.Attribute("Author", BLForum.GetAuthorName(BOPost.AuthorID));

                            XML.Element.Attribute("ID", BOPost.ID);
                            XML.Element.Attribute("CreateDate", BOPost.Extension.CreateDate);

                            if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("AvatarImg"))
                            {

                                // AvatarImg is a format string: {0} is the author ID and {1} and
                                // {2} are 48. Prefixed with the application directory and project
                                // path, it is checked on disk. Without the prefix, it becomes
                                // avatarURL.
                                string file = String.Format(Environment.ApplicationDirectory + Environment.ProjectPath +
                                    Environment.WebPageComponentConfig[ComponentName].Params["AvatarImg"].Value, BOPost.AuthorID, 48, 48);

                                if (System.IO.File.Exists(file))
                                {
                                    XML.Element.Attribute("avatarURL", String.Format(Environment.WebPageComponentConfig[ComponentName].Params["AvatarImg"].Value, BOPost.AuthorID, 48, 48));
                                }

                                else if (Environment.WebPageComponentConfig[ComponentName].Params.Contains("DefaultAvatar"))
                                {
                                    // The fallback puts DefaultAvatar in place of the author ID in
                                    // the same format, without checking the disk. If neither
                                    // parameter applies, no avatarURL is written.
                                    XML.Element.Attribute("avatarURL", String.Format(Environment.WebPageComponentConfig[ComponentName].Params["AvatarImg"].Value, Environment.WebPageComponentConfig[ComponentName].Params["DefaultAvatar"].Value, 48, 48));
                                }
                            }


                            // The post text becomes the element value after passing through
                            // Normalize.HTML_NBSP.
                            XML.Element.Value(Gemini.Utility.Normalize.HTML_NBSP(BOPost.Text));

                            XML.Element.End();
                        }

                        XML.Element.End();
                    }
                }
            }

            // Closes the Comment element; every path reaches this line.
            XML.Element.End();
        }
    }
}
