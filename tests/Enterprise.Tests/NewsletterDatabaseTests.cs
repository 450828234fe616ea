/*
 * Checks the newsletter business layer against the database: a subscriber added for a fresh
 * address is stored once, and its hash both finds and confirms it, while corrupted or foreign
 * hashes are refused and leave it New.
 */
using System;
using LORLARIA.GM.N613.Newsletter.BL;
using LORLARIA.GM.N613.Newsletter.BL.BO;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Part 030 over the database (database/030_newsletter.sql) through the stand-in, as DatabaseTests.
    /// </summary>
    public class NewsletterDatabaseTests
    {
        [Fact]
        public void SubscriptionIsSavedOncePerAddressAndConfirmedByItsLink()
        {
            Newsletter newsletter = new Newsletter(new TestEnvironment());
            // The random 12-character part keeps repeated runs from hitting an existing
            // subscriber.
            string address = "czytelnik" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example";

            Subscriber subscriber = newsletter.AddSubscriber(address, "127.0.0.1");

            Assert.NotNull(subscriber);
            Assert.True(newsletter.IsSubcsriberExist(address));
            // A second AddSubscriber for the same address returns null instead of a second record.
            Assert.Null(newsletter.AddSubscriber(address, "127.0.0.1"));
            Assert.True(newsletter.Confirm(newsletter.GetHash(subscriber)));
            Assert.Equal(Subscriber.FlagsType.Confirmed, newsletter.GetSubscriberByHash(newsletter.GetHash(subscriber)).Flags);
        }

        [Fact]
        public void AHashOfNoSubscriberOrWithAWrongSignatureIsRefused()
        {
            Newsletter newsletter = new Newsletter(new TestEnvironment());
            Subscriber subscriber = newsletter.AddSubscriber("czytelnik" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example", "127.0.0.1");
            // GetHash gives a URL-encoded value; decoding it first lets the prefix corrupt the
            // hash itself.
            string hash = System.Web.HttpUtility.UrlDecode(newsletter.GetHash(subscriber));

            Assert.False(newsletter.Confirm("A" + hash));
            Assert.False(newsletter.Confirm(Gemini.Utility.Cipher.Rindel.Encrypt("0#" + subscriber.Extension.CreateDate)));
            Assert.Null(newsletter.GetSubscriberByHash("nie-hash"));
            // The refused attempts must not have confirmed the subscriber.
            Assert.Equal(Subscriber.FlagsType.New, newsletter.GetSubscriberByHash(newsletter.GetHash(subscriber)).Flags);
        }
    }
}
