/*
 * Sends feedback through the MS.1503 plug-in and reads back the delivered mail, checking its
 * recipient, copy and subject against the configured parameters and its body against the given
 * fields. Then, with the server port changed, the send is expected to report failure.
 */
using System;
using System.Xml;
using Xunit;

namespace Enterprise.Tests
{
    public class FeedbackTests
    {
        [Fact]
        public void FeedbackGoesByMailToTheConfiguredAddressWithTheSenderInCopyAndNeedsTheSenderAddress()
        {
            XmlNode bl = TestEnvironment.LoadConfig().SelectSingleNode("bls/bl[@name='LORLARIA.MS.1503.BL']/params");
            LORLARIA.MS.N1503.BL.Feedback feedback = new LORLARIA.MS.N1503.BL.Feedback(new TestEnvironment());
            // A GUID-based sender lets TestEnvironment.Mails pick out only this test's mail.
            string sender = Guid.NewGuid().ToString("N") + "@klient.example";

            Assert.True(feedback.SendEmail("Jan Kowalski", sender, "Proszę o kontakt.", "600 100 200"));
            // An empty sender address is refused without sending, so exactly one mail is expected.
            Assert.False(feedback.SendEmail("Jan Kowalski", "", "Proszę o kontakt.", "600 100 200"));

            string mail = Assert.Single(TestEnvironment.Mails(sender));
            Assert.Contains("To: " + bl.SelectSingleNode("param[@name='FeedbackEmailToEmail']/@value").Value, mail);
            Assert.Contains("Cc: " + sender, mail);
            Assert.Contains("Subject: " + bl.SelectSingleNode("param[@name='FeedbackEmailSubject']/@value").Value, mail);
            // The body is taken from the first blank line, which separates it from the headers.
            string body = mail.Substring(mail.IndexOf("\n\n"));
            Assert.Contains("Imię, nazwisko: Jan Kowalski\nEmail: " + sender + "\nTelefon: 600 100 200", body);
            Assert.Contains("Proszę o kontakt.", body);

            // The mail goes to the configured port: nothing listens on port 1.
            bl.SelectSingleNode("param[@name='FeedbackEmailServerPort']/@value").Value = "1";
            // The edited parameter lives in the loaded config document, so a new environment built
            // from its root element picks up the port change.
            Assert.False(new LORLARIA.MS.N1503.BL.Feedback(new TestEnvironment(bl.OwnerDocument.DocumentElement)).SendEmail("Jan Kowalski", sender, "Proszę o kontakt.", "600 100 200"));
        }
    }
}
