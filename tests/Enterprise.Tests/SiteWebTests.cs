using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The sites of the site variants (database/049_basecms_seed.sql, each under its path on the seeded
    /// hosts) as a visitor uses them through the web application: their pages, their feedback forms and
    /// QO 1400's customers. Mails are read from the maildir that the local SMTP server fills.
    /// </summary>
    public class SiteWebTests : IClassFixture<WebApplicationTests.Site>
    {
        private const string MAILDIR = "/var/mail/enterprise";

        private readonly WebApplicationTests.Site _site;
        private readonly CookieContainer _cookies = new CookieContainer();

        public SiteWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
        }

        /// <summary>
        /// A GET, or a POST of the form fields or of an Ajax request's XML; the visitor's cookies are kept.
        /// </summary>
        private string Request(string Path, string Form = null, string Xml = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_site.Address + Path);
            request.Timeout = 120000;
            request.CookieContainer = _cookies;
            if (Form != null || Xml != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(Form ?? Xml);
                request.Method = "POST";
                request.ContentType = Form != null ? "application/x-www-form-urlencoded" : "text/xml";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private string Ajax(string Function, string Params)
        {
            return Request("/ajax.aspx", Xml: "<Request><ComponentName>Login_Ajax</ComponentName><FunctionName>" + Function + "</FunctionName>" + Params + "</Request>");
        }

        /// <summary>
        /// The mails received (headers and decoded body) that hold the text.
        /// </summary>
        private static string[] Mails(string Text)
        {
            Thread.Sleep(300);
            return Directory.GetFiles(Path.Combine(MAILDIR, "new")).Select(File.ReadAllText).Select(m => m.Contains("Content-Transfer-Encoding: base64")
                    ? m + Encoding.UTF8.GetString(Convert.FromBase64String(m.Substring(m.IndexOf("\n\n")).Trim())) : m)
                .Where(m => m.Contains(Text)).ToArray();
        }

        private static string Unique(string Name)
        {
            return Name + Guid.NewGuid().ToString("N").Substring(0, 10) + "@klient.example";
        }

        private string Link(string Path, string Title)
        {
            return "<a href=\"" + _site.Address + Path + "\">" + Title + "</a>";
        }

        [Theory]
        [InlineData("zb1201")]
        [InlineData("ms1503")]
        [InlineData("qo1400")]
        [InlineData("tl1502")]
        public void TheVariantsHomePageFolderAndItsPageRenderOnItsOwnSite(string Site)
        {
            Assert.Contains("<h1>Serwis " + Site.Substring(0, 2).ToUpper() + "</h1><p>Strona główna serwisu " + Site + ".</p>", Request("/" + Site + ".html"));
            Assert.Contains("<h1>Aktualności</h1><p>Wiadomości serwisu " + Site + ".</p><ul class=\"pages\"><li>"
                + Link("/" + Site + "/aktualnosci/witamy.html", "Witamy") + "<div class=\"lead\"><p>Serwis " + Site + " rusza.</p></div>", Request("/" + Site + "/aktualnosci.html"));
            string page = Request("/" + Site + "/aktualnosci/witamy.html");
            Assert.Contains("<h1>Witamy</h1><p>Dziś otwieramy serwis.</p>", page);
            Assert.DoesNotContain("o-serwisie.html", page);
        }

        [Fact]
        public void TheZBContainerPageEmbedsTheIndexOfItsFolder()
        {
            Assert.Contains("<h1>Indeks stron</h1><p>Strony serwisu od A do Z.</p><div class=\"component\"><section class=\"index\"><h2>Indeks stron</h2><ul><li>"
                + Link("/zb1201/aktualnosci/indeks.html", "Indeks stron") + "</li><li>" + Link("/zb1201/aktualnosci/witamy.html", "Witamy"),
                Request("/zb1201/aktualnosci/indeks.html"));
        }

        [Theory]
        [InlineData("zb1201", "feedback_name", "feedback_email", "feedback_message", "")]
        [InlineData("qo1400", "feedback_name", "feedback_email", "feedback_message", "")]
        [InlineData("tl1502", "feedback_name", "feedback_email", "feedback_message", "")]
        [InlineData("ms1503", "name", "email", "message", "&phone=600+100+200")]
        public void TheFeedbackFormMailsTheMessageAndRefusesAMissingAddress(string Site, string Name, string Email, string Message, string More)
        {
            string sender = Unique("jan");
            string text = Guid.NewGuid().ToString("N");

            Assert.DoesNotContain("class=\"sent\"", Request("/" + Site + "/formularz.html", Form: Name + "=Jan+Kowalski&" + Email + "=&" + Message + "=" + text + More));
            Request("/" + Site + "/formularz.html", Form: Name + "=Jan+Kowalski&" + Email + "=" + Uri.EscapeDataString(sender) + "&" + Message + "=" + text + More);

            string mail = Assert.Single(Mails(text));
            Assert.Contains("Cc: " + sender, mail);
            Assert.Contains("Imię, nazwisko: Jan Kowalski\nEmail: " + sender, mail);
        }

        [Fact]
        public void ACustomerRegistersConfirmsByTheMailedLinkLogsInSeesTheAccountLogsOutAndGetsAReminder()
        {
            string email = Uri.EscapeDataString(Unique("ewa"));
            string address = Uri.UnescapeDataString(email);

            Assert.Contains("data-operation=\"3\" data-success=\"1\"", Request("/qo1400/konto.html", Form: "login_op=3&login_name=" + email + "&login_password=haslo1"));
            Assert.Contains("data-operation=\"1\" data-success=\"0\"", Request("/qo1400/konto.html", Form: "login_op=1&login_name=" + email + "&login_password=haslo1"));
            string confirm = Regex.Match(Assert.Single(Mails(address)), @"konto\.html(\?confirm=\S+)").Groups[1].Value;
            Assert.Contains("data-success=\"1\"", Request("/qo1400/konto.html" + confirm));

            string account = Request("/qo1400/konto.html", Form: "login_op=1&login_name=" + email + "&login_password=haslo1");
            Assert.Contains("<p class=\"user\">" + address + "</p>", account);
            Assert.Contains("<dt>E-mail</dt><dd>" + address + "</dd>", account);

            Assert.Contains("<p class=\"unauthorized\" data-code=\"0\">", Request("/qo1400/konto.html", Form: "login_op=2"));
            Assert.Contains("data-operation=\"4\" data-success=\"1\"", Request("/qo1400/konto.html", Form: "login_op=4&login_name=" + email));
            Assert.Contains(Mails(address), m => m.Contains("Twoje hasło to:\nhaslo1"));
        }

        [Fact]
        public void OverAjaxACustomerRegistersIsRefusedUntilConfirmedThenLogsInAndOut()
        {
            string email = Unique("adam");
            string page = "http://" + new Uri(_site.Address).Host + "/qo1400/konto.html";

            string registered = Ajax("register", "<name>Adam</name><surname>Nowak</surname><email>" + email + "</email><password>haslo2</password><url>" + page + "</url>");
            string confirm = Regex.Match(registered, "confirmationemail=\"" + Regex.Escape(page) + "(\\?confirm=[^\"]+)\"").Groups[1].Value;
            Assert.Contains("<Confirmation success=\"0\" />", Ajax("login", "<login_email>" + email + "</login_email><login_password>haslo2</login_password>"));
            Assert.Contains(Mails(email), m => m.Contains(confirm));
            Request("/qo1400/konto.html" + WebUtility.HtmlDecode(confirm));

            Assert.Contains("<Confirmation success=\"1\"><User signature=\"Adam Nowak\" /></Confirmation>", Ajax("login", "<login_email>" + email + "</login_email><login_password>haslo2</login_password>"));
            Assert.Contains("<dt>Imię</dt><dd>Adam</dd><dt>Nazwisko</dt><dd>Nowak</dd>", Request("/qo1400/konto.html"));
            Assert.Contains("<Confirmation success=\"1\" />", Ajax("logout", ""));
            Assert.Contains("data-code=\"0\"", Request("/qo1400/konto.html"));
        }
    }
}
