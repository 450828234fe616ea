/*
 * Runs the word dictionary against the database with an admin signed in and Polish as the
 * language. Each test makes a word whose text is "słowo" plus the first 12 hex characters of a new
 * GUID, so rows left by earlier runs are not matched by the exact-value and part lookups. The
 * first test reads the word back by value, business ID, meaning and search. The second creates a
 * comment type, attaches a comment and removes the word, and it deletes the type in a finally
 * block.
 */
using System;
using LORLARIA.GM.N611.WordDictionary.BL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Part 026 over the database (database/026_worddictionary.sql) through the stand-in, as DatabaseTests.
    /// </summary>
    public class WordDictionaryDatabaseTests
    {
        [Fact]
        public void WordWithAMeaningIsSavedAndFoundByItselfItsPartAndItsBusinessID()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            WordDictionary dictionary = new WordDictionary(environment);
            Gemini.Core.BL.Interface.BO.ILanguageDescription polish = environment.LanguageConfig.Get("pol");
            // Substring(5) further down strips the five letters of "słowo", leaving only the 12
            // hex characters as the searched part.
            string value = "słowo" + Guid.NewGuid().ToString("N").Substring(0, 12);

            LORLARIA.GM.N611.WordDictionary.BL.BO.Word word = dictionary.New(value, polish);
            LORLARIA.GM.N611.WordDictionary.BL.BO.Meaning meaning = dictionary.NewMeaning(word, polish);

            Assert.True(word.BID > 0);
            // The value is looked up upper-cased and must still give exactly this word.
            Assert.Equal(word.ID, Assert.Single(dictionary.Restore(value.ToUpperInvariant(), polish)).ID);
            Assert.Equal(word.ID, dictionary.RestoreByBID(word.BID).ID);
            Assert.Equal(meaning.ID, Assert.Single(dictionary.RestoreMeaning(word, polish)).ID);
            LORLARIA.GM.N611.WordDictionary.BL.BO.Word.Search search = new LORLARIA.GM.N611.WordDictionary.BL.BO.Word.Search();
            search.Word = value.Substring(5);
            search.ISO639_3 = polish;
            Assert.Equal(word.ID, Assert.Single(dictionary.Restore(search)).ID);
            // With the word's own BID listed and NotInDelimited set, the same search must leave
            // the word out and return nothing.
            search.WordBIDDelimited = word.BID.ToString();
            search.NotInDelimited = true;
            Assert.Empty(dictionary.Restore(search));
        }

        [Fact]
        public void MeaningCommentOfATypeIsSavedRestoredByMeaningAndByWordAndGoesWithTheRemovedWord()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            WordDictionary dictionary = new WordDictionary(environment);
            Gemini.Core.BL.Interface.BO.ILanguageDescription polish = environment.LanguageConfig.Get("pol");
            LORLARIA.GM.N611.WordDictionary.BL.BO.Word word = dictionary.New("słowo" + Guid.NewGuid().ToString("N").Substring(0, 12), polish);
            LORLARIA.GM.N611.WordDictionary.BL.BO.Meaning meaning = dictionary.NewMeaning(word, polish);
            LORLARIA.GM.N611.WordDictionary.BL.BO.MeaningCommentType type = dictionary.NewMeaningCommentType();
            type.Name = "Przykład";
            Assert.True(dictionary.CreateMeaningCommentType(type));
            // The finally removes the comment type even when an assertion throws, so the type does
            // not outlive the test.
            try
            {
                LORLARIA.GM.N611.WordDictionary.BL.BO.MeaningComment comment = dictionary.NewMeaningComment(meaning, type);
                comment.Value = "<p>Ala ma kota.</p>";
                Assert.True(dictionary.Update(comment));

                Assert.Equal(comment.Value, Assert.Single(dictionary.RestoreMeaningComment(meaning)).Value);
                Assert.Equal(type.ID, Assert.Single(dictionary.RestoreMeaningComment(word, polish)).MeaningCommentTypeID);
                Assert.True(dictionary.Remove(word));
                Assert.Null(dictionary.Restore(word.ID));
            }
            finally
            {
                dictionary.RemoveMeaningCommentType(type);
            }
        }
    }
}
