using System.Xml;
using LORLARIA.FM.N000.Base.BL.Exception;
using LORLARIA.GM.N612.Forum.BL;
using Xunit;
using Post = LORLARIA.GM.N612.Forum.BL.BO.Post;

namespace Enterprise.Tests
{
    public class ForumTests
    {
        /// <summary>
        /// The shipped configuration with the forum plug-in added to its business libraries.
        /// </summary>
        private class ForumEnvironment : Gemini.Configuration.XML.BL.Base.Environment
        {
            private static XmlNode LoadConfig()
            {
                XmlNode config = TestEnvironment.LoadConfig();
                XmlElement bl = config.OwnerDocument.CreateElement("bl");
                bl.SetAttribute("name", "LORLARIA.GM.612.Forum.BL");
                bl.SetAttribute("driver", "MSSQL");
                config.SelectSingleNode("bls").AppendChild(bl);
                return config;
            }

            public ForumEnvironment() : base("Enterprise", TestEnvironment.Directory, false, false, LoadConfig()) { }

            public override bool AllowSetup { get { return false; } }

            public override Gemini.Core.BL.Interface.DAL.IChangeLog ChangeLog { get { return null; } }

            protected override Gemini.Core.BL.Interface.IUserGroup DoLogin(string Login, string Pwd) { return null; }
        }

        [Fact]
        public void ModeratorIsOfferedAndMayGiveOnlyThePostStatusesHeHasTheRightTo()
        {
            ForumEnvironment environment = new ForumEnvironment();
            // The moderator may publish posts, nothing else.
            environment.OnCheckAccess += (User, ClientID, ObjectBID, ObjectName, Right) =>
                ClientID == Dictionary.Clients.Table_Post_StatusBID && ObjectBID == Dictionary.Objects.BL.Post_Status_Published;
            Forum forum = new Forum(environment);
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
