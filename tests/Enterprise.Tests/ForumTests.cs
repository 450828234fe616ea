/*
 * Checks how post status changes respect access rights. The environment grants only the right to
 * give the Published status. The forum must then offer New and Published, return false when asked
 * for New, which the post already holds, and throw NoRightException for Rejected.
 */
using System.Xml;
using LORLARIA.FM.N000.Base.BL.Exception;
using LORLARIA.GM.N612.Forum.BL;
using Xunit;
using Post = LORLARIA.GM.N612.Forum.BL.BO.Post;

namespace Enterprise.Tests
{
    public class ForumTests
    {
        [Fact]
        public void ModeratorIsOfferedAndMayGiveOnlyThePostStatusesHeHasTheRightTo()
        {
            TestEnvironment environment = new TestEnvironment();
            // The moderator may publish posts, nothing else.
            environment.OnCheckAccess += (User, ClientID, ObjectBID, ObjectName, Right) =>
                ClientID == Dictionary.Clients.Table_Post_StatusBID && ObjectBID == Dictionary.Objects.BL.Post_Status_Published;
            Forum forum = new Forum(environment);
            // Post's constructor needs its internal DBD, which is read from the static DBD
            // property by reflection. Update runs before the status checks.
            object dbd = typeof(Forum).Assembly.GetType("LORLARIA.GM.N612.Forum.BL.DBD.Post").GetProperty("DBD").GetValue(null, null);
            Post post = new Post((Gemini.Core.BL.Interface.DBD.IDBDBase)dbd);
            post.Update();

            Assert.Equal(new[] { Post.StatusType.New, Post.StatusType.Published }, forum.GetPossibleActions(post).ToArray());
            Assert.False(forum.ChangeStatus(post, Post.StatusType.New));
            Assert.Throws<NoRightException>(() => forum.ChangeStatus(post, Post.StatusType.Rejected));
            Assert.Equal(Post.StatusType.New, post.StatusBID);
        }
    }
}
