/*
 * Requests the seeded sites of each variant over HTTP through the shared site fixture. It checks
 * the HTML they render, the mails their forms send, and the customer account flow of qo1400,
 * driven both by form posts and by the Login_Ajax component. One cookie container per test
 * instance carries the session across a test's requests, so a login holds for the pages requested
 * after it. Mails are matched by unique addresses or texts made from GUIDs, so mails from earlier
 * runs don't match.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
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
        private readonly WebApplicationTests.Site _site;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts without cookies.
        /// </summary>
        private readonly CookieContainer _cookies = new CookieContainer();

        public SiteWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
        }

        private string Ajax(string Function, string Params)
        {
            return _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>Login_Ajax</ComponentName><FunctionName>" + Function + "</FunctionName>" + Params + "</Request>", Cookies: _cookies);
        }

        private static string Unique(string Name)
        {
            // For example, Unique("jan") gives jan followed by ten hex digits and @klient.example.
            return Name + Guid.NewGuid().ToString("N").Substring(0, 10) + "@klient.example";
        }

        private string Link(string Path, string Title)
        {
            // Hrefs are absolute, built from the site's address.
            return "<a href=\"" + _site.Address + Path + "\">" + Title + "</a>";
        }

        [Theory]
        [InlineData("zb1201")]
        [InlineData("ms1503")]
        [InlineData("qo1400")]
        [InlineData("tl1502")]
        public void TheVariantsHomePageFolderAndItsPageRenderOnItsOwnSite(string Site)
        {
            // The heading uses the site's first two letters in upper case: zb1201 gives Serwis ZB.
            Assert.Contains("<h1>Serwis " + Site.Substring(0, 2).ToUpper() + "</h1><p>Strona główna serwisu " + Site + ".</p>", _site.Request("/" + Site + ".html", Cookies: _cookies));
            Assert.Contains("<h1>Aktualności</h1><p>Wiadomości serwisu " + Site + ".</p><ul class=\"pages\"><li>"
                + Link("/" + Site + "/aktualnosci/witamy.html", "Witamy") + "<div class=\"lead\"><p>Serwis " + Site + " rusza.</p></div>", _site.Request("/" + Site + "/aktualnosci.html", Cookies: _cookies));
            string page = _site.Request("/" + Site + "/aktualnosci/witamy.html", Cookies: _cookies);
            Assert.Contains("<h1>Witamy</h1><p>Dziś otwieramy serwis.</p>", page);
            Assert.DoesNotContain("o-serwisie.html", page);
        }

        [Fact]
        public void TheZBContainerPageEmbedsTheIndexOfItsFolder()
        {
            // The index lists the folder's pages in order, the index page itself before Witamy.
            Assert.Contains("<h1>Indeks stron</h1><p>Strony serwisu od A do Z.</p><div class=\"component\"><section class=\"index\"><h2>Indeks stron</h2><ul><li>"
                + Link("/zb1201/aktualnosci/indeks.html", "Indeks stron") + "</li><li>" + Link("/zb1201/aktualnosci/witamy.html", "Witamy"),
                _site.Request("/zb1201/aktualnosci/indeks.html", Cookies: _cookies));
        }

        /// <summary>
        /// ms1503 names its fields differently and also takes a phone number.
        /// </summary>
        [Theory]
        [InlineData("zb1201", "feedback_name", "feedback_email", "feedback_message", "")]
        [InlineData("qo1400", "feedback_name", "feedback_email", "feedback_message", "")]
        [InlineData("tl1502", "feedback_name", "feedback_email", "feedback_message", "")]
        [InlineData("ms1503", "name", "email", "message", "&phone=600+100+200")]
        public void TheFeedbackFormMailsTheMessageAndRefusesAMissingAddress(string Site, string Name, string Email, string Message, string More)
        {
            string sender = Unique("jan");
            string text = Guid.NewGuid().ToString("N");

            // An empty address field must be refused: no sent notice appears, and the form comes
            // back with an empty message box.
            string refused = _site.Request("/" + Site + "/formularz.html", Form: Name + "=Jan+Kowalski&" + Email + "=&" + Message + "=" + text + More, Cookies: _cookies);
            Assert.DoesNotContain("class=\"sent\"", refused);
            Assert.Contains("<textarea name=\"" + Message + "\" xml:space=\"preserve\">\n</textarea>", refused);
            Assert.Contains("<p class=\"sent\">Wiadomość wysłana.</p>", _site.Request("/" + Site + "/formularz.html", Form: Name + "=Jan+Kowalski&" + Email + "=" + Uri.EscapeDataString(sender) + "&" + Message + "=" + text + More, Cookies: _cookies));

            // The random text picks out exactly one mail; it is copied to the sender and lists the
            // name, decoded from Jan+Kowalski, and the address.
            string mail = Assert.Single(TestEnvironment.Mails(text));
            Assert.Contains("Cc: " + sender, mail);
            Assert.Contains("Imię, nazwisko: Jan Kowalski\nEmail: " + sender, mail);
        }

        [Fact]
        public void ACustomerRegistersConfirmsByTheMailedLinkLogsInSeesTheAccountLogsOutAndGetsAReminder()
        {
            // The form needs the address escaped, while the page and the mail show it unescaped,
            // so both forms are kept.
            string email = Uri.EscapeDataString(Unique("ewa"));
            string address = Uri.UnescapeDataString(email);

            Assert.Contains("data-operation=\"3\" data-success=\"1\"", _site.Request("/qo1400/konto.html", Form: "login_op=3&login_name=" + email + "&login_password=haslo1", Cookies: _cookies));
            // Logging in before the mailed link is followed must fail.
            Assert.Contains("data-operation=\"1\" data-success=\"0\"", _site.Request("/qo1400/konto.html", Form: "login_op=1&login_name=" + email + "&login_password=haslo1", Cookies: _cookies));
            // The one mail to the address holds the confirmation query, which is requested next on
            // the account page.
            string confirm = Regex.Match(Assert.Single(TestEnvironment.Mails(address)), @"konto\.html(\?confirm=\S+)").Groups[1].Value;
            Assert.Contains("data-success=\"1\"", _site.Request("/qo1400/konto.html" + confirm, Cookies: _cookies));

            string account = _site.Request("/qo1400/konto.html", Form: "login_op=1&login_name=" + email + "&login_password=haslo1", Cookies: _cookies);
            Assert.Contains("<p class=\"user\">" + address + "</p>", account);
            Assert.Contains("<dt>E-mail</dt><dd>" + address + "</dd>", account);

            // After logging out, the page shows the unauthorized block.
            Assert.Contains("<p class=\"unauthorized\" data-code=\"0\">", _site.Request("/qo1400/konto.html", Form: "login_op=2", Cookies: _cookies));
            Assert.Contains("data-operation=\"4\" data-success=\"1\"", _site.Request("/qo1400/konto.html", Form: "login_op=4&login_name=" + email, Cookies: _cookies));
            // The reminder mail quotes the password; other mails to the address may be present, so
            // any one of them may match.
            Assert.Contains(TestEnvironment.Mails(address), m => m.Contains("Twoje hasło to:\nhaslo1"));
        }

        [Fact]
        public void OverAjaxACustomerRegistersIsRefusedUntilConfirmedThenLogsInAndOut()
        {
            string email = Unique("adam");
            // The URL uses the host alone, without the fixture's port, and must match what the
            // register answer echoes back.
            string page = "http://" + new Uri(_site.Address).Host + "/qo1400/konto.html";

            string registered = Ajax("register", "<name>Adam</name><surname>Nowak</surname><email>" + email + "</email><password>haslo2</password><url>" + page + "</url>");
            // The confirmation query is cut from the register answer's confirmationemail
            // attribute, with the URL escaped for the pattern.
            string confirm = Regex.Match(registered, "confirmationemail=\"" + Regex.Escape(page) + "(\\?confirm=[^\"]+)\"").Groups[1].Value;
            Assert.Contains("<Confirmation success=\"0\" />", Ajax("login", "<login_email>" + email + "</login_email><login_password>haslo2</login_password>"));
            Assert.Contains(TestEnvironment.Mails(email), m => m.Contains(confirm));
            // The attribute value may carry XML entities, which are decoded before the query is
            // requested.
            _site.Request("/qo1400/konto.html" + WebUtility.HtmlDecode(confirm), Cookies: _cookies);

            // Once confirmed, login succeeds and reports the name and surname as the signature.
            Assert.Contains("<Confirmation success=\"1\"><User signature=\"Adam Nowak\" /></Confirmation>", Ajax("login", "<login_email>" + email + "</login_email><login_password>haslo2</login_password>"));
            // The page sees the Ajax login because both requests share the cookie container.
            Assert.Contains("<dt>Imię</dt><dd>Adam</dd><dt>Nazwisko</dt><dd>Nowak</dd>", _site.Request("/qo1400/konto.html", Cookies: _cookies));
            Assert.Contains("<Confirmation success=\"1\" />", Ajax("logout", ""));
            Assert.Contains("data-code=\"0\"", _site.Request("/qo1400/konto.html", Cookies: _cookies));
        }
    }
}
