/*
 * Checks the forum pages and the page comments as the site renders them, by requesting paths
 * through the site fixture with GET, form data or an XML body, and matching fragments of the
 * returned HTML. Sections, topics, posts and banned words are made directly through the Forum
 * plug-in, and names get a GUID suffix so the rows of one test stand apart from seeded data and
 * from other runs.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using BL = LORLARIA.GM.N612.Forum.BL;

namespace Enterprise.Tests
{
    /// <summary>
    /// A visitor on the seeded site's forum (database/045_wa_seed3.sql, /forum.html) and the page
    /// comments over Ajax: the forum's web components (028) as the site runs them through the host
    /// stand-in, as WebJobsTests.
    /// </summary>
    public class ForumWebTests : IClassFixture<WebApplicationTests.Site>
    {
        private readonly WebApplicationTests.Site _site;
        private readonly BL.Forum _forum;

        public ForumWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            // Every access check passes, so the plug-in's create and save calls for the test data
            // are not refused.
            environment.OnCheckAccess += delegate { return true; };
            _forum = new BL.Forum(environment);
        }

        private static string Unique(string Prefix)
        {
            // Appends the first 10 hex digits of a hyphen-free GUID.
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// The list of the given class in the page, from its start tag to its end.
        /// </summary>
        private static string List(string Html, string Class)
        {
            int start = Html.IndexOf("<ul class=\"" + Class + "\"");
            // The length runs to the end of the closing tag: with the list starting at index 100
            // and "</ul>" found at 180, the length is 180 + 5 - 100 = 85. If the class is not in
            // the page, start is -1 and Substring throws, failing the test.
            return Html.Substring(start, Html.IndexOf("</ul>", start) + 5 - start);
        }

        private BL.BO.Forum Topic(string Name, BL.BO.Forum Section)
        {
            return _forum.CreateForumTopic(Name, null, Section, null, null, BL.BO.Forum.FlagsType.None, null, true, true, null, false);
        }

        [Fact]
        public void TheBoardListsASectionAndItsTopicsAPageAtATimeAndTakesANewTopic()
        {
            string name = Unique("Dział ");
            BL.BO.Forum section = _forum.CreateForumSection(name, "Opis", null, 1, null, BL.BO.Forum.FlagsType.None, null, false, true);
            for (int i = 1; i <= 11; i++)
            {
                // Eleven topics, one more than fits on a page; the two-digit number keeps the
                // titles distinct.
                Topic(string.Format("{0} temat {1:00}", name, i), section);
            }

            // The board line shows the section's topic count in brackets and its description.
            Assert.Contains("<li><a href=\"?fid=" + section.ID + "\">" + name + "</a> (11)<div class=\"description\">Opis</div></li>", _site.Request("/forum.html"));
            string first = _site.Request("/forum.html?fid=" + section.ID), second = _site.Request("/forum.html?fid=" + section.ID + "&pno=2");
            // Splitting on the title prefix gives one piece more than its occurrences: 10 topics
            // on the first page and the one left over on the second.
            Assert.Equal(10, List(first, "forum-topics").Split(new[] { name + " temat " }, StringSplitOptions.None).Length - 1);
            Assert.Equal(1, List(second, "forum-topics").Split(new[] { name + " temat " }, StringSplitOptions.None).Length - 1);
            // The current page number is bold, followed by a non-breaking space and a link to page
            // 2 with its ampersand escaped in HTML.
            Assert.Contains("<p class=\"pager\"><strong>1</strong>\u00a0<a href=\"?fid=" + section.ID + "&amp;pno=2\">2</a>", first);
            Assert.Contains("<p class=\"forum-path\"><a href=\"?fid=" + section.ID + "\">" + name + "</a></p>", first);

            // Posting the title and first message to the section's page creates a topic under it,
            // with the first post holding the message.
            _site.Request("/forum.html?fid=" + section.ID, "_topicTitle=" + Uri.EscapeDataString(name + " nowy") + "&_postMessage=Pierwszy+post");
            BL.BO.Forum created = Assert.Single(_forum.RestoreForumTopicsByParentID(section.ID), t => t.Name == name + " nowy");
            Assert.Equal("Pierwszy post", Assert.Single(_forum.RestorePostByTopicID(created)).Text);
        }

        [Fact]
        public void AThreadShowsItsPublishedPostsAPageAtATimeAndTakesAPostAndAReplyModeratedForBannedWords()
        {
            string name = Unique("Wątek ");
            BL.BO.Forum topic = Topic(name, _forum.CreateForumSection(name, null, null, 1, null, BL.BO.Forum.FlagsType.None, null, false, true));
            for (int i = 1; i <= 11; i++)
            {
                BL.BO.Post post = _forum.CreatePost(string.Format("Post {0:00} {1}", i, name), topic, false);
                post.StatusBID = BL.BO.Post.StatusType.Published;
                _forum.SavePost(post);
            }
            // Left unpublished, so it must not appear on either page.
            _forum.CreatePost("Nieopublikowany " + name, topic, false);

            string first = _site.Request("/forum.html?fid=" + topic.ID), second = _site.Request("/forum.html?fid=" + topic.ID + "&pno=2");
            Assert.Equal(10, first.Split(new[] { "<div class=\"text\">Post " }, StringSplitOptions.None).Length - 1);
            Assert.Equal(1, second.Split(new[] { "<div class=\"text\">Post " }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("Nieopublikowany", first + second);
            Assert.Contains("<h2>" + name + "</h2>", first);

            string banned = Unique("zakazane"), mild = Unique("niegrzeczne");
            // The two words differ only in the second argument, and the assertions below expect
            // different moderation results for posts containing each.
            BL.BO.BannedWord word = _forum.CreateBannedWord(banned, 7), light = _forum.CreateBannedWord(mild, 3);
            try
            {
                _site.Request("/forum.html?fid=" + topic.ID, "postMsg=Nowy+post");
                // The plain post is read back to get the ID the replies refer to through pid.
                BL.BO.Post added = _forum.RestorePostByTopicID(topic).Single(p => p.Text == "Nowy post");
                _site.Request("/forum.html?fid=" + topic.ID, "postMsg=Odpowied%C5%BA+" + banned + "&pid=" + added.ID);
                _site.Request("/forum.html?fid=" + topic.ID, "postMsg=Uwaga+" + mild + "&pid=" + added.ID);
                // The reply containing the first banned word is the child of the plain post whose
                // text is not the second reply's.
                BL.BO.Post reply = _forum.RestorePostByTopicID(topic).Single(p => p.ParentID == added.ID && p.Text != "Uwaga " + mild);

                Assert.Equal(BL.BO.Post.StatusType.Published, added.StatusBID);
                Assert.Equal(BL.BO.Post.StatusType.Incorrect, reply.StatusBID);
                Assert.Equal(BL.BO.Post.StatusType.Examined, _forum.RestorePostByTopicID(topic).Single(p => p.Text == "Uwaga " + mild).StatusBID);
                // With eleven published posts already there, the new post appears on the second
                // page.
                Assert.Contains("<div class=\"text\">Nowy post</div>", _site.Request("/forum.html?fid=" + topic.ID + "&pno=2"));
            }
            finally
            {
                // Removed in finally so the words cannot affect posts made by other tests, even
                // when an assertion fails.
                _forum.RemoveBannedWord(word);
                _forum.RemoveBannedWord(light);
            }
        }

        [Fact]
        public void TheBoardShowsTheNewestAndTheMostCommentedTopics()
        {
            string name = Unique("Najnowszy ");
            BL.BO.Forum topic = Topic(name, _forum.CreateForumSection(name, null, null, 1, null, BL.BO.Forum.FlagsType.None, null, false, true));
            BL.BO.Post post = _forum.CreatePost("Komentarz", topic, false);
            post.StatusBID = BL.BO.Post.StatusType.Published;
            _forum.SavePost(post);

            string html = _site.Request("/forum.html");
            // The topic just made is first in the newest-topics list.
            Assert.StartsWith("<ul class=\"forum-newthreads\"><li><a href=\"?fid=" + topic.ID + "\">" + name + "</a>", List(html, "forum-newthreads"));
            // The expected list is built from the plug-in's own ten most commented topics and
            // author names, so the page must match their order and markup exactly.
            Assert.Equal("<ul class=\"forum-popularthreads\">" + string.Concat(_forum.GetMostCommentedForumTopics(10)
                .Select(t => "<li><a href=\"?fid=" + t.ID + "\">" + t.Name + "</a>, <span class=\"author\">" + _forum.GetAuthorName(t.AuthorID) + "</span></li>")) + "</ul>", List(html, "forum-popularthreads"));
        }

        [Fact]
        public void APageCommentIsAddedAndListedOverAjax()
        {
            // The page's BID is read from the data-bid attribute of its main element.
            string bid = Regex.Match(_site.Request("/o-serwisie.html"), "<main data-bid=\"([^\"]+)\">").Groups[1].Value;
            string text = Unique("Komentarz ");

            string added = _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>Comment_Ajax</ComponentName><FunctionName>comment</FunctionName><BID>" + bid + "</BID><comment>" + text + "</comment></Request>");
            // The large page size keeps the comment just added within the listing.
            string listed = _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>Comment_Ajax</ComponentName><FunctionName>getComments</FunctionName><BID>" + bid + "</BID><pageSize>1000</pageSize></Request>");

            Assert.Contains("success=\"1\"", added);
            Assert.Contains(text, listed);
        }
    }
}
