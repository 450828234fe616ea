/*
 * Exercises the CM business layer against a fresh TestEnvironment in each test: the CSS style
 * store, the per-site CSS header through CSSHeaderView, the FTP server and file store, and the
 * category combo box. Each test makes its records under GUID-based names or random IDs, so records
 * left by earlier runs cannot collide with them. Most of the tests remove what they made at the
 * end. Calls follow the order a screen would make them: create, save, read back, then remove.
 */
using System;
using System.Linq;
using LORLARIA.CM.N211.CategoryRepository.BL;
using LORLARIA.CM.N211.CategoryRepository.BL.WinForms.Controls;
using LORLARIA.CM.N213.CSS.WinForms;
using LORLARIA.CM.N214.FTP.BL.BO;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The CM jobs through the business logic as the CM screens call it (and through their views and
    /// controls where these need no main window), against the SQL Server stand-in and the database
    /// that database/create.sh loads.
    /// </summary>
    public class CMWinFormsTests
    {
        /// <summary>
        /// Shared generator for the random site and client IDs below; 1000000000L plus
        /// Next(1000000000) gives a value from 1000000000 to 1999999999.
        /// </summary>
        private static readonly Random _random = new Random();

        /// <summary>
        /// Appends the first 12 hex characters of a new GUID in "N" form, which has no dashes, to
        /// Prefix. For example, "styl" becomes "styl" followed by 12 hex characters.
        /// </summary>
        private static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// The style is saved twice, first with only a name and then with InlineCSS, so the second
        /// Save must update the same record. If the ID were listed twice, Single below would throw.
        /// </summary>
        [Fact]
        public void CSSStyleIsCreatedEditedAndListedWithItsRule()
        {
            LORLARIA.CM.N213.CSS.BL.CSS css = new LORLARIA.CM.N213.CSS.BL.CSS(new TestEnvironment());
            LORLARIA.CM.N213.CSS.BL.BO.CSS style = css.CSSTemplate.New();
            style.Name = Unique("styl");
            Assert.True(css.CSSTemplate.Save(style).Success);

            style.InlineCSS = "font-weight:bold;color:#ff0000;";
            Assert.True(css.CSSTemplate.Save(style).Success);

            Assert.Equal(style.InlineCSS, css.CSSTemplate.Restore().Single(s => s.ID == style.ID).InlineCSS);
            // RestoreStyle writes each style as a class rule named gc plus the style ID. For
            // example, ID 42 gives ".gc42 {font-weight:bold;color:#ff0000;}".
            Assert.Contains(".gc" + style.ID + " {font-weight:bold;color:#ff0000;}", css.CSSTemplate.RestoreStyle());
            // Remove returns a bool here, unlike Save, whose result carries Success.
            Assert.True(css.CSSTemplate.Remove(style));
            Assert.DoesNotContain(css.CSSTemplate.Restore(), s => s.ID == style.ID);
        }

        [Fact]
        public void WebSiteHeaderIsKeptPerSiteAndAnEmptiedHeaderIsRemoved()
        {
            TestEnvironment environment = new TestEnvironment();
            LORLARIA.CM.N213.CSS.BL.CSS css = new LORLARIA.CM.N213.CSS.BL.CSS(environment);
            // CSSHeaderView receives the CSS object through this static call because its
            // constructor takes only the site. The site gets a random ID and is never saved, so
            // the header is keyed by that number alone.
            CSSHeaderView.Initialize(css);
            LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite site = new LORLARIA.WA.N300.WebPageManager.BL.Manager(environment).WebSite.New();
            site.ID = 1000000000L + _random.Next(1000000000);

            CSSHeaderView view = new CSSHeaderView(site);
            // A site with no header yet gives a view whose Header has a null ID, so the first Save
            // creates the header.
            Assert.Null(view.Header.ID);
            view.HeaderHTML = "<link rel=\"stylesheet\" href=\"/css/" + site.ID + ".css\" />";
            Assert.True(css.CSSHeader.Save(view.Header));

            // A second view over the same site must find the saved header by the site ID.
            CSSHeaderView restored = new CSSHeaderView(site);
            Assert.Equal(view.Header.ID, restored.Header.ID);
            Assert.Equal(view.HeaderHTML, restored.HeaderHTML);

            // Saving an emptied header deletes it rather than storing empty HTML, so the lookup by
            // site ID then returns null.
            restored.HeaderHTML = string.Empty;
            Assert.True(css.CSSHeader.Save(restored.Header));
            Assert.Null(css.CSSHeader.RestoreByWebSiteID(site.ID));
        }

        /// <summary>
        /// A server is kept while a file refers to it. The first Remove fails with
        /// ServerDeleteForbiden in its TextList and the server still restores; the second Remove
        /// succeeds only after the file is gone.
        /// </summary>
        [Fact]
        public void FTPServerIsDefinedListedAndKeptWhileItHoldsFiles()
        {
            LORLARIA.CM.N214.FTP.BL.FTP ftp = new LORLARIA.CM.N214.FTP.BL.FTP(new TestEnvironment());
            FTPServer server = ftp.Server.New();
            server.Name = Unique("ftp");
            server.Address = "127.0.0.1";
            server.Port = 21;
            server.Username = "enterprise";
            server.Password = "tajne hasło";
            server.Path = "/pliki/";
            server.HttpAccess = "http://127.0.0.1/pliki/";
            Assert.True(ftp.Server.Save(server).Success);

            FTPServer listed = ftp.Server.Restore().Single(s => s.ID == server.ID);
            Assert.Equal(server.Name, listed.Name);
            Assert.Equal(21, listed.Port);
            Assert.Equal("tajne hasło", listed.Password);

            // Create classes the file by its extension, upper case included, so ".PNG" gives
            // FileType.Images. GetURL joins HttpAccess, the file ID and the extension as given.
            FTPFile file = ftp.File.Create("zdjecie.PNG", listed);
            Assert.Equal(FTPFile.FileType.Images, ftp.File.Restore(file.ID).TypeID);
            Assert.Equal("http://127.0.0.1/pliki/" + file.ID + ".PNG", ftp.File.GetURL(file));
            Assert.Contains(LORLARIA.CM.N214.FTP.BL.Dictionary.Text.ServerDeleteForbiden.Value, ftp.Server.Remove(listed).TextList);
            Assert.NotNull(ftp.Server.Restore(server.ID));

            Assert.True(ftp.File.Remove(file));
            Assert.True(ftp.Server.Remove(listed).Success);
            Assert.Null(ftp.Server.Restore(server.ID));
        }

        /// <summary>
        /// Category 7 is created for a random client, so a combo for that client and category is
        /// enabled, while category 8 was never created and leaves its combo disabled.
        /// </summary>
        [Fact]
        public void CategoryComboAddsTheTypedValueOnceAndPicksItAgain()
        {
            Category category = new Category(new TestEnvironment());
            long clientID = 1000000000L + _random.Next(1000000000);
            category.CategoryCreate(clientID, 7, "Rodzaj", LORLARIA.CM.N211.CategoryRepository.BL.BO.Category.FlagsType.DisableInsertUpdateOnWeb);

            GCategoryComboBox combo = new GCategoryComboBox();
            combo.Initialize(clientID, 7, category);
            Assert.True(combo.Enabled);
            combo.Text = "Nowy rodzaj";
            // Saving the typed text twice returns the same value ID, so the second Save finds the
            // value the first one added. ValueRestore then holds exactly one value.
            LORLARIA.CM.N211.CategoryRepository.BL.BO.Value value = combo.Save();
            Assert.Equal(value.ID, combo.Save().ID);

            GCategoryComboBox other = new GCategoryComboBox();
            other.Initialize(clientID, 7, category, value.ID);
            Assert.Equal(value.ID, other.Value);
            Assert.Equal("Nowy rodzaj", Assert.Single(category.ValueRestore(clientID, 7)).Text);

            GCategoryComboBox missing = new GCategoryComboBox();
            missing.Initialize(clientID, 8, category);
            Assert.False(missing.Enabled);
        }
    }
}
