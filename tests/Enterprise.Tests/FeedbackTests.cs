using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Xunit;

namespace Enterprise.Tests
{
    public class FeedbackTests
    {
        /// <summary>
        /// The maildir that the local SMTP server on 127.0.0.1:25 delivers into (.ci/run starts it).
        /// </summary>
        private const string MAILDIR = "/var/mail/enterprise";

        [Fact]
        public void FeedbackGoesByMailToTheConfiguredAddressWithTheSenderInCopyAndNeedsTheSenderAddress()
        {
            XmlNode bl = TestEnvironment.LoadConfig().SelectSingleNode("bls/bl[@name='LORLARIA.MS.1503.BL']/params");
            LORLARIA.MS.N1503.BL.Feedback feedback = new LORLARIA.MS.N1503.BL.Feedback(new TestEnvironment());
            string sender = Guid.NewGuid().ToString("N") + "@klient.example";

            Assert.True(feedback.SendEmail("Jan Kowalski", sender, "Proszę o kontakt.", "600 100 200"));
            Assert.False(feedback.SendEmail("Jan Kowalski", "", "Proszę o kontakt.", "600 100 200"));

            string mail = Assert.Single(Directory.GetFiles(Path.Combine(MAILDIR, "new")).Select(File.ReadAllText), m => m.Contains(sender));
            Assert.Contains("To: " + bl.SelectSingleNode("param[@name='FeedbackEmailToEmail']/@value").Value, mail);
            Assert.Contains("Cc: " + sender, mail);
            Assert.Contains("Subject: " + bl.SelectSingleNode("param[@name='FeedbackEmailSubject']/@value").Value, mail);
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n"))));
            Assert.Contains("Imię, nazwisko: Jan Kowalski\nEmail: " + sender + "\nTelefon: 600 100 200", body);
            Assert.Contains("Proszę o kontakt.", body);
        }
    }
}
