/*
 * Checks what a visitor sees on the seeded site, one job per test, through the shared Site fixture
 * so that every test talks to one host process. Most tests fetch a page and look for one
 * component's exact HTML, with Link building the absolute anchors it should contain and Titles
 * extracting link texts in order where order is what is being checked. Some tests first change
 * shared state through the business layer or the configuration files, then fetch a page, and
 * restore the change in a finally block because the host and database are shared with every other
 * test.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// What a visitor does on the seeded site (database/045_wa_seed.sql and 045_wa_seed2.sql), one job a
    /// test, through the web application as the host stand-in serves it (started once for the class).
    /// The home page with its menu and bread crumb and a static page's HTML are WebApplicationTests'.
    /// </summary>
    public class WebJobsTests : IClassFixture<WebApplicationTests.Site>
    {
        private readonly WebApplicationTests.Site _site;

        public WebJobsTests(WebApplicationTests.Site Site)
        {
            _site = Site;
        }

        private string Link(string Path, string Title)
        {
            return "<a href=\"" + _site.Address + Path + "\">" + Title + "</a>";
        }

        [Fact]
        public void AFolderListsItsSubfolderAndItsPagesAPageAtATime()
        {
            string first = _site.Request("/aktualnosci.html");
            // The second request passes ps=3 and pn=2, but the pager links the pages write carry
            // only pn.
            string last = _site.Request("/aktualnosci.html?ps=3&pn=2");

            Assert.Contains("<h1>Aktualności</h1><p>Wiadomości serwisu, od najstarszej.</p><ul class=\"folders\"><li>" + Link("/aktualnosci/archiwum.html", "Archiwum"), first);
            // On page 1 the current page is bold, followed by a link to page 2 and a next link to
            // pn=2, all separated by non-breaking spaces. Indeks stron has an empty lead div.
            Assert.Contains("<ul class=\"pages\"><li>" + Link("/aktualnosci/indeks.html", "Indeks stron") + "<div class=\"lead\"></div></li><li>"
                + Link("/aktualnosci/otwarcie-serwisu.html", "Otwarcie serwisu") + "<div class=\"lead\"><p>Serwis rusza.</p></div></li></ul>"
                + "<p class=\"pager\"><strong>1</strong>\u00a0<a href=\"?pn=2\">2</a>\u00a0<a href=\"?pn=2\">»</a>\u00a0</p>", first);
            // Page 2 mirrors page 1: a previous link and a link to pn=1, then the current page 2
            // in bold, and no next link.
            Assert.Contains("<ul class=\"pages\"><li>" + Link("/aktualnosci/zaproszenie.html", "Zaproszenie") + "<div class=\"lead\"><p>Zapraszamy do lektury.</p></div></li></ul>"
                + "<p class=\"pager\"><a href=\"?pn=1\">«</a>\u00a0<a href=\"?pn=1\">1</a>\u00a0<strong>2</strong>\u00a0</p>", last);
        }

        [Fact]
        public void AContainerPageEmbedsTheComponentItsCategoryNames()
        {
            string html = _site.Request("/aktualnosci/indeks.html");

            // The page's own heading and text come first inside the article, followed by the
            // embedded component's section.
            Assert.Contains("<article><h1>Indeks stron</h1><p>Strony działu od A do Z.</p><div class=\"component\"><section class=\"index\"><h2>Indeks stron</h2><ul><li>"
                + Link("/aktualnosci/archiwum.html", "Archiwum"), html);
        }

        [Fact]
        public void TheMenuSetShowsItsPagesWithTheirLeadsAndTheirParent()
        {
            string html = _site.Request("/na-skroty.html");

            // The menu set lists its pages in set order with their leads, then a more link to
            // their parent folder.
            Assert.Contains("<section class=\"menuset\"><h2>Polecamy</h2><ul><li>" + Link("/aktualnosci/otwarcie-serwisu.html", "Otwarcie serwisu")
                + "<div class=\"lead\"><p>Serwis rusza.</p></div></li><li>" + Link("/aktualnosci/nowe-menu.html", "Nowe menu")
                + "<div class=\"lead\"><p>Menu ma nowe pozycje.</p></div></li><li>" + Link("/aktualnosci/zaproszenie.html", "Zaproszenie")
                + "<div class=\"lead\"><p>Zapraszamy do lektury.</p></div></li></ul><p class=\"more\">" + Link("/aktualnosci.html", "Aktualności") + "</p></section>", html);
        }

        [Fact]
        public void AMenuSetListsPagesSavedWithoutAvailabilityDates()
        {
            TestEnvironment environment = new TestEnvironment();
            Manager manager = new Manager(environment);
            var menus = new LORLARIA.WA.N311.MenuSet.BL.MenuSet(environment);
            // The menu set of the na-skroty page is looked up by name, and its ID is used for the
            // new entries.
            long? set = menus.MenuWebPageSetRestore("na-skroty").ID;
            var entries = new System.Collections.Generic.List<LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPage>();
            foreach (WebPage page in manager.WebPage.RestoreRootPages(manager.WebSite.RestoreByAddress("http://localhost")))
            {
                if (page.URL != "/o-serwisie.html" && page.URL != "/kontakt.html")
                    continue;
                // This is the premise: these pages have no start date. If the seed gave them one,
                // the test fails here rather than passing for another reason.
                Assert.Null(page.ValidDateStart);
                var entry = menus.MenuWebPageNew();
                entry.MenuWebPageSetID = set;
                entry.WebPageBID = page.ID;
                menus.MenuWebPageCreate(entry);
                entries.Add(entry);
            }
            try
            {
                // Without RegexOptions.Singleline '.' does not cross newlines, so the section has
                // to be written on one line, and the lazy .*? stops at the first </section>.
                string section = Regex.Match(_site.Request("/na-skroty.html"), "<section class=\"menuset\">.*?</section>").Value;
                Assert.Contains(Link("/o-serwisie.html", "O serwisie"), section);
                Assert.Contains(Link("/kontakt.html", "Kontakt"), section);
            }
            finally
            {
                // Removes the added entries even when the assertions fail, since the menu set is
                // shared with the other tests of the page.
                entries.ForEach(e => menus.MenuWebPageRemove(e));
            }
        }

        [Fact]
        public void TheRotatorShowsTheImagesWhoseFilesExistLinkedToTheirPages()
        {
            string html = _site.Request("/na-skroty.html");
            HttpStatusCode status;
            string contentType;
            // The image file itself is fetched to check that it is served, but only its content
            // type is compared.
            _site.Request("/site/img/rotator/1_2.png", null, null, null, out status, out contentType);

            // Each image is wrapped in a link to its page, with its page title as alt text.
            Assert.Contains("<div class=\"rotator\" data-pause=\"3000\" data-speed=\"500\" data-effect=\"fade\"><a href=\"" + _site.Address + "/aktualnosci/otwarcie-serwisu.html\">"
                + "<img src=\"/site/img/rotator/1_1.png\" alt=\"Otwarcie serwisu\" width=\"1\" height=\"1\" /></a><a href=\"" + _site.Address + "/aktualnosci/zaproszenie.html\">"
                + "<img src=\"/site/img/rotator/1_2.png\" alt=\"Zaproszenie\" width=\"1\" height=\"1\" /></a></div>", html);
            Assert.Equal("image/png", contentType);
        }

        [Fact]
        public void TheTopPagesAreTheMostVisitedFirst()
        {
            string html = _site.Request("/na-skroty.html");

            // The lazy group captures the list up to the first closing section tag.
            Match top = Regex.Match(html, "<section class=\"top\"><h2>Najczęściej czytane</h2>(.*?)</section>");
            Assert.True(top.Success);
            // The order of the titles is the assertion: it has to follow the visit counts the seed
            // gives these pages.
            Assert.Equal(new[] { "Zaproszenie", "Otwarcie serwisu", "Nowe menu" }, Titles(top.Groups[1].Value));
            Assert.Contains("<div class=\"lead\"><p>Zapraszamy do lektury.</p></div>", top.Groups[1].Value);
        }

        [Fact]
        public void TheNewPagesAreTheNewestOfTheFolder()
        {
            string html = _site.Request("/na-skroty.html");

            // These anchors carry a title attribute, so they are written out in full instead of
            // using Link.
            Assert.Contains("<section class=\"new\"><h2>Najnowsze</h2><ul><li><a href=\"" + _site.Address + "/aktualnosci/zaproszenie.html\" title=\"Zaproszenie\">Zaproszenie</a></li>"
                + "<li><a href=\"" + _site.Address + "/aktualnosci/nowe-menu.html\" title=\"Nowe menu\">Nowe menu</a></li></ul></section>", html);
        }

        [Fact]
        public void TheHtmlSnippetIsWrittenAsItIs()
        {
            string html = _site.Request("/na-skroty.html");

            // The snippet's markup, including the en dash, comes out unescaped.
            Assert.Contains("<div class=\"html\"><p class=\"hours\">Pracujemy od poniedziałku do piątku, 8–16.</p></div>", html);
        }

        [Fact]
        public void TheTranslatorLinksThePageInItsOtherLanguage()
        {
            string html = _site.Request("/aktualnosci/otwarcie-serwisu.html");

            // The link goes to the same page in the other language, at its own address, labelled
            // with that language's short name.
            Assert.Contains("<ul class=\"languages\"><li><a href=\"" + _site.Address + "/en/site-opening.html\" title=\"Site opening\">eng</a></li></ul>", html);
        }

        [Fact]
        public void TheAlphabeticalIndexListsTheParentsPagesByTitle()
        {
            string html = _site.Request("/aktualnosci/otwarcie-serwisu.html");

            Match index = Regex.Match(html, "<section class=\"index\"><h2>Otwarcie serwisu</h2>(.*?)</section>");
            Assert.True(index.Success);
            // The titles are sorted alphabetically, whatever order the pages have in their folder.
            Assert.Equal(new[] { "Archiwum", "Indeks stron", "Nowe menu", "Otwarcie serwisu", "Zaproszenie" }, Titles(index.Groups[1].Value));
        }

        [Fact]
        public void TheRelatedPagesAreThoseOfTheRelatedStaticPages()
        {
            string html = _site.Request("/aktualnosci/otwarcie-serwisu.html");

            Assert.Contains("<section class=\"related\"><h2>Zobacz też</h2><ul><li>" + Link("/aktualnosci/nowe-menu.html", "Nowe menu") + "</li></ul></section>", html);
        }

        [Fact]
        public void TheTableOfContentsListsThePageWithItsSiblingsInOrder()
        {
            string html = _site.Request("/aktualnosci/otwarcie-serwisu.html");

            Match contents = Regex.Match(html, "<section class=\"contents\"><h2>Otwarcie serwisu</h2>(.*?)</section>");
            Assert.True(contents.Success);
            // This is folder order, not alphabetical: the same pages appear here in a different
            // sequence from the index test.
            Assert.Equal(new[] { "Otwarcie serwisu", "Nowe menu", "Zaproszenie", "Indeks stron", "Archiwum" }, Titles(contents.Groups[1].Value));
        }

        [Fact]
        public void AnAddressOfNoPageNorFileGetsTheModuleErrorPage()
        {
            // A path that is neither a page nor a file reaches the module error page. Its message
            // HTML-encodes the apostrophes as &#39;.
            string html = _site.Request("/brak/obrazek.png");

            Assert.Contains("<title>Gemini Error Page</title>", html);
            Assert.Contains("Link strony: " + _site.Address + "/brak/obrazek.png", html);
            Assert.Contains("Path &#39;/brak/obrazek.png&#39; was not found.", html);
        }

        [Fact]
        public void TheSiteTakesItsConnectionFromTheEncryptedConfigurationBesideThePlainOne()
        {
            string folder = Path.Combine(_site.Root, "LORLARIA.WebApplication", Gemini.Dictionary.Path.ResorcesProjects, "site");
            string encrypted = Path.Combine(folder, Gemini.Dictionary.File.ConfigEncrypted);
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(folder, Gemini.Dictionary.File.Config));
            // Selects the value attribute of the connectionString param. If that param is missing,
            // the cast leaves null and reading Value throws.
            XmlAttribute connection = (XmlAttribute)config.SelectSingleNode("//param[@name='connectionString']/@value");
            string working = connection.Value;
            try
            {
                // As Setup saves it: the whole configuration, DES with the server ports' key.
                connection.Value = Regex.Replace(working, "Server=[^;]*", "Server=127.0.0.1,1");
                SaveEncrypted(config, encrypted);
                // Served while the encrypted file points the connection at port 1 of loopback. The
                // plain file still holds the working string, so the error page shows the encrypted
                // file is the one being read.
                string unreachable = _site.Request("/kontakt.html");
                connection.Value = working;
                // Encrypted again with the working string. The host is not restarted in between,
                // so Kontakt rendering shows the new file is picked up while it runs.
                SaveEncrypted(config, encrypted);
                string reachable = _site.Request("/kontakt.html");

                Assert.Contains("<title>Gemini Error Page</title>", unreachable);
                Assert.Contains("<title>Kontakt</title>", reachable);
            }
            finally
            {
                // Deleted in any case, so later tests run with only the plain configuration in
                // place.
                File.Delete(encrypted);
            }
        }

        [Fact]
        public void AStaticPageSavedAsTheAdminScreenSavesItShowsOnTheSite()
        {
            TestEnvironment environment = new TestEnvironment();
            // Signs in as admin before any business object is saved.
            environment.SignIn("admin");
            LORLARIA.WA.N310.StaticPage.BL.StaticPage staticPages = new LORLARIA.WA.N310.StaticPage.BL.StaticPage(environment);
            Manager manager = new Manager(environment);
            // Takes the first page found for that URL; indexing fails if nothing matches.
            WebPage page = manager.WebPage.Search(new WebPage.Search { URL = "/kontakt.html" })[0];
            // The static page is restored through the component in slot 1 of the page, whose
            // ComponentID is the static page's ID.
            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage staticPage = staticPages.StaticPageBO.Restore(manager.WebPageComponent.Restore(page, 1).ComponentID);
            string text = staticPage.Text;
            string published = staticPage.PublishedText;
            // A fresh GUID makes the expected text unique, so a match can only come from this
            // save.
            string changed = "<p>Nowy adres: <em>" + Guid.NewGuid().ToString("N") + "</em>.</p>";
            try
            {
                // As the page's screen hands the editor's text over before it saves and publishes.
                staticPage.Text = staticPage.TextOptymalized = changed;
                Assert.True(staticPages.StaticPageBO.Save(staticPage, true).Success);

                // The new text must sit right after the heading and right before the end of the
                // article.
                Assert.Contains("<h1>Kontakt</h1>" + changed + "</article>", _site.Request("/kontakt.html"));
            }
            finally
            {
                // Restores both fields from the values read before the change. The published text
                // goes back through TextOptymalized, the same field the change set.
                staticPage.Text = text;
                staticPage.TextOptymalized = published;
                staticPages.StaticPageBO.Save(staticPage, true);
            }
        }

        /// <summary>
        /// Serialises the whole configuration into memory and has DES.Encrypt write it to FilePath
        /// with the ServerPorts key and IV.
        /// </summary>
        private static void SaveEncrypted(XmlDocument Config, string FilePath)
        {
            MemoryStream stream = new MemoryStream();
            Config.Save(stream);
            Gemini.Utility.Cipher.DES.Encrypt(FilePath, stream, Gemini.Dictionary.ServerPorts.Key, Gemini.Dictionary.ServerPorts.IV);
        }

        /// <summary>
        /// Collects the text of every anchor in document order. [^&gt;]* lets anchors with extra
        /// attributes such as title match, but the link text itself must contain no tags; for
        /// example &lt;a href="x"&gt;A&lt;/a&gt;&lt;a href="y" title="B"&gt;B&lt;/a&gt; gives A,
        /// then B.
        /// </summary>
        private static string[] Titles(string Html)
        {
            MatchCollection links = Regex.Matches(Html, "<a href=\"[^\"]*\"[^>]*>([^<]*)</a>");
            string[] titles = new string[links.Count];
            for (int i = 0; i < links.Count; i++)
            {
                titles[i] = links[i].Groups[1].Value;
            }
            return titles;
        }
    }
}
