/*
 * Checks the forum business layer directly against the database, with no screens. One test saves a
 * section and a topic under it, then finds the topic by its parent, in the structure and through a
 * paged search on the section. The other test adds a banned word, finds it with an upper-cased
 * search term, and removes it.
 */
using System;
using System.Linq;
using LORLARIA.GM.N612.Forum.BL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Part 027 over the database (database/027_forum.sql) through the stand-in, as DatabaseTests.
    /// </summary>
    public class ForumDatabaseTests
    {
        /// <summary>
        /// Prefix followed by 12 hex characters of a new GUID, so names from separate runs differ.
        /// </summary>
        private static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        [Fact]
        public void SectionAndTopicAreSavedAndListedUnderIt()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            Forum forum = new Forum(environment);
            string name = Unique("Sekcja ");

            LORLARIA.GM.N612.Forum.BL.BO.Forum section = forum.CreateForumSection(name, "Opis", null, 1, null,
                LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None, environment.LanguageConfig.Current, false, true);
            LORLARIA.GM.N612.Forum.BL.BO.Forum topic = forum.CreateForumTopic("Temat " + name, "Opis tematu", section, 1, null,
                LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None, null, true, true, null, false);

            // The topic was saved with a null language and reads back as "pol", the current
            // language the section was created with.
            Assert.Equal("pol", forum.RestoreForumByID(topic.ID).ISO639_3);
            Assert.Equal(topic.ID, Assert.Single(forum.RestoreForumTopicsByParentID(section.ID)).ID);
            Assert.Contains(forum.RestoreForumStructure(), f => f.ID == section.ID);
            LORLARIA.GM.N612.Forum.BL.BO.Forum.Search search = new LORLARIA.GM.N612.Forum.BL.BO.Forum.Search();
            search.ForumID = section.ID;
            // The count and the first page of size 10 both see only the one topic.
            Assert.Equal(1, forum.CountBySearch(search));
            Assert.Equal(topic.ID, Assert.Single(forum.RestoreBySearch(1, 10, search)).ID);
        }

        [Fact]
        public void BannedWordIsAddedFoundAndRemoved()
        {
            TestEnvironment environment = new TestEnvironment();
            Forum forum = new Forum(environment);
            string word = Unique("brzydkie");

            LORLARIA.GM.N612.Forum.BL.BO.BannedWord banned = forum.CreateBannedWord(word, 7);
            LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search search = new LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search();
            // The term is upper-cased, so the search must match regardless of case to find the
            // word.
            search.Word = word.ToUpperInvariant();

            Assert.Equal(7, Assert.Single(forum.RestoreBannedWordBySearch(search)).NumberPoints);
            Assert.True(forum.RemoveBannedWord(banned));
            Assert.Empty(forum.RestoreBannedWordBySearch(search));
            Assert.DoesNotContain(forum.RestoreBannedWord(), b => b.ID == banned.ID);
        }
    }
}
