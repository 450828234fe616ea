/*
 * Runs the web page engine and the static page layer against the seeded database. Engine needs a
 * web environment, so RequestProxy builds one for each request: it answers the request getters
 * from a small table and passes the other calls on to a TestEnvironment. The tests resolve seeded
 * pages by domain and address, and publish a static page into a page's slot until the page counts
 * as valid. They also remove a page with its language rows, list a folder's children by their
 * validity dates, walk ancestors, and save a web site with no default domain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Part 045 over the database (database/045_wa.sql and its seed) through the stand-in, as DatabaseTests.
    /// </summary>
    public class WADatabaseTests
    {
        /// <summary>
        /// A web request for the engine: the address of the request, everything else from the test environment.
        /// </summary>
        private class RequestProxy : RealProxy
        {
            /// <summary>
            /// Receives the calls the request table does not answer; each Request builds a fresh
            /// one.
            /// </summary>
            private readonly TestEnvironment _environment;
            /// <summary>
            /// Keyed by method name, because a property read through the transparent proxy arrives
            /// as a call to its getter: reading Domain invokes get_Domain.
            /// </summary>
            private readonly Dictionary<string, object> _request = new Dictionary<string, object>();

            public RequestProxy(TestEnvironment Environment, string Domain, string URL)
                : base(typeof(Gemini.Core.WebApplication.Interface.IEnvironment))
            {
                _environment = Environment;
                _request["get_Domain"] = Domain;
                _request["get_URL"] = URL;
                // The referrer is empty and the port fixed at 80 for every request.
                _request["get_URLReferrer"] = string.Empty;
                _request["get_Port"] = 80;
            }

            /// <summary>
            /// A name in the table wins. Otherwise the call is replayed by reflection on the
            /// environment when the environment implements the method's declaring type; if it does
            /// not, the answer stays null.
            /// </summary>
            public override IMessage Invoke(IMessage Message)
            {
                IMethodCallMessage call = (IMethodCallMessage)Message;
                object answer;
                if (!_request.TryGetValue(call.MethodName, out answer) && call.MethodBase.DeclaringType.IsInstanceOfType(_environment))
                {
                    try
                    {
                        answer = call.MethodBase.Invoke(_environment, call.Args);
                    }
                    catch (TargetInvocationException e)
                    {
                        // Unwraps the reflection wrapper, so the caller sees the exception the
                        // environment threw.
                        return new ReturnMessage(e.InnerException, call);
                    }
                }
                // No out arguments are returned; the call context goes back with the answer.
                return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
            }
        }

        private static Engine Request(string Domain, string URL)
        {
            TestEnvironment environment = new TestEnvironment();
            // The engine is built on the transparent proxy, so it sees the fixed Domain and URL
            // and the environment for the rest; this environment is not signed in.
            return new Engine((Gemini.Core.WebApplication.Interface.IEnvironment)new RequestProxy(environment, Domain, URL).GetTransparentProxy());
        }

        [Fact]
        public void EngineServesTheSeededPagesByTheirAddressesAndTheHomePageForTheRoot()
        {
            // The root address resolves to the site's home page, the one named by
            // DefaultWebPageID.
            Engine home = Request("http://localhost", "/");
            Engine contact = Request("http://127.0.0.1", "/kontakt.html");
            // An address without .html resolves to the same page as /kontakt.html, and WebPageURL
            // gives back the full address with .html.
            Engine prefix = Request("http://localhost", "/kontakt");

            Assert.Equal("Strona główna", home.WebPage.Title);
            Assert.Equal(home.WebSite.DefaultWebPageID, home.WebPage.ID);
            Assert.Equal("Kontakt", contact.WebPage.Title);
            Assert.Equal(contact.WebPage.ID, prefix.WebPage.ID);
            Assert.Equal("http://localhost/kontakt.html", prefix.WebPageURL);
            // Slot 1 of the contact page holds the seeded component of client 310002, and that
            // component is valid.
            WebPageComponent article = contact.ComponentBySlot[1];
            Assert.Equal(310002L, article.ComponentClientID);
            Assert.True(article.IsValid);
            // A domain with no site fails while the engine is being built.
            Assert.Throws<Gemini.Core.BL.Base.Exception>(() => Request("http://nieznana.example", "/"));
        }

        [Fact]
        public void PublishedStaticPageIsRestoredAndMakesThePageHoldingItValid()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            LORLARIA.WA.N310.StaticPage.BL.StaticPage staticPages = new LORLARIA.WA.N310.StaticPage.BL.StaticPage(environment);
            Manager manager = new Manager(environment);
            // Twelve hex digits of a new GUID give a page name and URL that are unlikely to clash
            // between runs.
            string name = "strona-" + Guid.NewGuid().ToString("N").Substring(0, 12);

            // The static page is created with the same client 310002 that the slot is saved with
            // below.
            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage staticPage = staticPages.StaticPageBO.Create("Tytuł " + name, "pol", 310002);
            WebPage page = manager.WebPage.New(manager.WebPageTemplate.RestoreByName("Strona statyczna"), manager.WebSite.RestoreByAddress("http://localhost"), null, "pol", "Tytuł " + name, "/" + name + ".html");
            manager.WebPage.UpdateWebPageComponents(page);
            // With its slot still empty after UpdateWebPageComponents, the page is not valid yet.
            Assert.False(manager.WebPage.RestoreByID(page.ID).IsComponentsValid);
            Assert.NotNull(manager.WebPageComponent.Save(page, 1, staticPage.ID, 310002));

            // As the editor hands the text over: HTML, its optimised HTML and its plain text.
            staticPage.Text = staticPage.TextOptymalized = "<p>Treść z <b>Ważnym</b> słowem.</p>";
            staticPage.TextPlainText = "Treść z Ważnym słowem.";
            // Save with true leaves the page Published, as the restore shows.
            Assert.True(staticPages.StaticPageBO.Save(staticPage, true).Success);

            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage restored = staticPages.StaticPageBO.Restore(staticPage.ID);
            Assert.Equal(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage.StatusType.Published, restored.Status);
            // The published text is the HTML as handed over and the lead is the plain text. The
            // expected keyword, 'ważnym', is the bolded word in lower case, and the author is the
            // signed-in admin.
            Assert.Equal("<p>Treść z <b>Ważnym</b> słowem.</p>", restored.PublishedText);
            Assert.Equal("Treść z Ważnym słowem.", restored.Lead);
            Assert.Equal("ważnym", restored.MetaKeywords);
            Assert.Equal("Administrator System", staticPages.GetAuthorName(restored));
            // Saving the component into the slot makes the holding page valid, and its URL is
            // unchanged.
            Assert.True(manager.WebPage.RestoreByID(page.ID).IsComponentsValid);
            Assert.Equal("/" + name + ".html", manager.WebPage.RestoreByID(page.ID).URL);
        }

        [Fact]
        public void AStaticPageIsRemovedWithItsLanguageRows()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            LORLARIA.WA.N310.StaticPage.BL.StaticPage staticPages = new LORLARIA.WA.N310.StaticPage.BL.StaticPage(environment);
            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage staticPage = staticPages.StaticPageBO.Create("Tytuł " + Guid.NewGuid().ToString("N"), "pol", 310002);
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                connection.Open();
                // An extra 'eng' language row is inserted straight into the table.
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("INSERT INTO \"PIWA310_StaticPage_ISO639_3\"(\"StaticPageID\", \"ISO639_3\", \"Flags\") VALUES (@ID, 'eng', 0)", connection);
                command.Parameters.AddWithValue("@ID", staticPage.ID);
                command.ExecuteNonQuery();

                Assert.True(staticPages.StaticPageBO.Remove(staticPage).Success);

                // Reuses the command and its @ID parameter; rows may stay in the table only as
                // archived.
                command.CommandText = "SELECT count(*) FROM \"PIWA310_StaticPage_ISO639_3\" WHERE \"StaticPageID\" = @ID AND NOT \"Archived\"";
                Assert.Equal(0, Convert.ToInt32(command.ExecuteScalar()));
            }
            // The removed page can no longer be restored.
            Assert.Null(staticPages.StaticPageBO.Restore(staticPage.ID));
        }

        /// <summary>
        /// A page of the site, shown, valid from Start (days from now) to End.
        /// </summary>
        private static WebPage Page(Manager Manager, WebPage Parent, string Template, int? Start, int? End)
        {
            string name = "strona-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            WebPage page = Manager.WebPage.New(Manager.WebPageTemplate.RestoreByName(Template), Manager.WebSite.RestoreByAddress("http://localhost"), Parent, "pol", name, "/" + name + ".html");
            page.IsDisplayed = true;
            // Start and End are day offsets from now, and null leaves that bound open. Example:
            // Start -1 and End 5 make a page valid from yesterday until five days ahead.
            page.ValidDateStart = Start.HasValue ? DateTime.Now.AddDays(Start.Value) : (DateTime?)null;
            page.ValidDateEnd = End.HasValue ? DateTime.Now.AddDays(End.Value) : (DateTime?)null;
            Assert.True(Manager.WebPage.Save(page).Success);
            // Called after Save so the new page's ancestor rows exist; the ancestor assertion
            // below depends on them.
            Manager.WebPage.UpdateAncestorList(page);
            return page;
        }

        [Fact]
        public void EngineListsAFoldersValidChildrenByValidDateStartAndKnowsAPagesAncestors()
        {
            TestEnvironment administrator = new TestEnvironment();
            administrator.SignIn("admin");
            Manager manager = new Manager(administrator);
            WebPage folder = Page(manager, null, "Folder", null, null);
            // Of the four children, only older and newer are valid now: future starts in two days
            // and expired ended yesterday.
            WebPage older = Page(manager, folder, "Artykuł", -3, null);
            WebPage newer = Page(manager, folder, "Artykuł", -1, 5);
            WebPage future = Page(manager, folder, "Artykuł", 2, null);
            WebPage expired = Page(manager, folder, "Artykuł", -5, -1);
            // sub sits under newer, so its ancestors are newer and folder.
            WebPage sub = Page(manager, newer, "Artykuł", null, null);
            // The engine reads as a guest user, separate from the administrator that built the
            // pages.
            TestEnvironment guest = new TestEnvironment();
            guest.SignIn("gosc");
            Engine engine = new Engine((Gemini.Core.WebApplication.Interface.IEnvironment)new RequestProxy(guest, "http://localhost", "/").GetTransparentProxy());

            // older was both created first and starts earlier, so ascending order by create date
            // lists it before newer, and descending order reverses them.
            Assert.Equal(new[] { older.ID, newer.ID }, engine.RestoreValidChildList(engine.WebSite, folder, Gemini.Core.BL.Types.WebPageOrderByType.CreateDateASC).Select(p => p.ID));
            Assert.Equal(new[] { newer.ID, older.ID }, engine.RestoreValidChildList(engine.WebSite, folder, Gemini.Core.BL.Types.WebPageOrderByType.CreateDateDESC).Select(p => p.ID));
            // The count agrees with the two valid children listed above.
            Assert.Equal(2, engine.CountValidChildren(engine.WebSite, folder));
            // Ancestor IDs are sorted descending; the expected order, newer then folder, needs
            // newer's ID to be higher than folder's, which was created first.
            Assert.Equal(new[] { newer.ID, folder.ID }, manager.WebPageAncestor.Restore(sub).Select(a => a.WebPageAncestorID).OrderByDescending(i => i));
            // Pages are removed from the deepest up, with the folder last, after which neither end
            // of the tree can be restored.
            foreach (WebPage page in new[] { sub, expired, future, newer, older, folder })
            {
                manager.WebPage.Remove(page);
            }
            Assert.Null(manager.WebPage.RestoreByID(folder.ID));
            Assert.Null(manager.WebPage.RestoreByID(sub.ID));
        }

        [Fact]
        public void AWebSiteWithoutADefaultDomainIsSavedAndRemoved()
        {
            // This environment is not signed in.
            Manager manager = new Manager(new TestEnvironment());
            WebSite site = manager.WebSite.New();
            site.Name = "bez-domeny-" + Guid.NewGuid().ToString("N");

            // No domain is set, yet saving succeeds and gives the site an ID, and the site can be
            // removed again.
            Assert.True(manager.WebSite.Save(site).Success);
            Assert.NotNull(site.ID);
            Assert.True(manager.WebSite.Remove(site).Success);
        }
    }
}
