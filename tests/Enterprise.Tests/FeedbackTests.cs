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

        /// <summary>
        /// The site's entry, used where the shipped configuration has none.
        /// </summary>
        private const string MS_BL =
            "<bl name=\"LORLARIA.MS.1503.BL\" driver=\"MSSQL\"><params>" +
            "<param name=\"FeedbackEmailServer\" value=\"127.0.0.1\" /><param name=\"FeedbackEmailUser\" value=\"\" />" +
            "<param name=\"FeedbackEmailPassword\" value=\"\" /><param name=\"FeedbackEmailFromEmail\" value=\"www@ms1503.example\" />" +
            "<param name=\"FeedbackEmailFromName\" value=\"MS 1503\" /><param name=\"FeedbackEmailToEmail\" value=\"kontakt@ms1503.example\" />" +
            "<param name=\"FeedbackEmailSubject\" value=\"Formularz kontaktowy\" /></params></bl>";

        [Fact]
        public void FeedbackGoesByMailToTheConfiguredAddressWithTheSenderInCopyAndNeedsTheSenderAddress()
        {
            XmlNode config = TestEnvironment.LoadConfig();
            if (config.SelectSingleNode("bls/bl[@name='LORLARIA.MS.1503.BL']") == null)
            {
                config.SelectSingleNode("bls").InnerXml += MS_BL;
            }
            XmlNode bl = config.SelectSingleNode("bls/bl[@name='LORLARIA.MS.1503.BL']/params");
            LORLARIA.MS.N1503.BL.Feedback feedback = new LORLARIA.MS.N1503.BL.Feedback(new TestEnvironment(config));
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
