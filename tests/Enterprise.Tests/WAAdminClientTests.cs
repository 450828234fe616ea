/*
 * Drives the admin client's WA screens through the main window and checks each result through the
 * business layer over a separate TestEnvironment. A test opens the main window, shows a screen
 * from a menu, gives a dialog its answers with When before the ribbon, context-menu or
 * double-click action that opens it, then asserts on what Restore returns. Names come from Unique,
 * so a test finds its own records by name or file name. Some tests first build pages through the
 * business layer under an environment signed in as admin. Several tests remove the pages,
 * templates or snippets they made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WinForms;
using Xunit;
using Environment = LORLARIA.WinForms.Environment;
using FDefaultConfirmDelete = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultConfirmDelete;
using FDefaultMessage = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage;
using WA = LORLARIA.WA.N300.WebPageManager;

namespace Enterprise.Tests
{
    /// <summary>
    /// The WA screens (part 013) as the admin opens them from the main window's menu: the web sites,
    /// their domains and templates, the pages and their tree, and the modules' sets.
    /// </summary>
    public class WAAdminClientTests : AdminClient
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test gets its own
        /// manager over a fresh environment loaded from the shipped configuration; this environment
        /// is not signed in.
        /// </summary>
        private readonly WA.BL.Manager _manager = new WA.BL.Manager(new TestEnvironment());

        #region Helpers

        /// <summary>
        /// The last ribbon button of the action: a screen's own tab adds its buttons after the list's.
        /// </summary>
        private static void RibbonLast(MainWindow Main, string TitleKey)
        {
            // Pending messages are handled first, so the buttons that a screen has just added are
            // in the toolbar when it is searched.
            Application.DoEvents();
            // Searches every ToolStrip under the main toolbar, with all their items flattened, and
            // clicks the last item whose ToolTipText equals the key. When a list and its open
            // details both have a "New", the details' button comes later and is the one clicked.
            // Last throws if nothing matches.
            All((Control)Main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Last(i => i.ToolTipText == TitleKey).PerformClick();
            // Lets the click's handlers and any screen they open settle before the caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the node's context menu and clicks its entry (or an entry of its submenus) of that text.
        /// </summary>
        private static void ContextMenu(TreeNode Node, string Text)
        {
            ContextMenuStrip menu = Node.ContextMenuStrip;
            // The menu is shown at the tree's origin before its items are searched.
            menu.Show(Node.TreeView, System.Drawing.Point.Empty);
            // Looks at the top-level entries and one level of their submenus only; deeper entries
            // are not found, and First throws when no entry has the text.
            ToolStripItem item = menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>())).First(i => i.Text == Text);
            // The menu is closed before the click, so the entry's handler and any dialog it opens
            // run with no menu on screen.
            menu.Close();
            item.PerformClick();
            Application.DoEvents();
        }

        #endregion

        [Fact]
        public void PageTemplateWithASlotIsOfferedOnTheSiteAndAPageOnItIsCreatedEditedAndRemovedInTheTree()
        {
            MainWindow main = Open();
            string name = Unique("Szablon ");
            string file = Unique("t_");
            var templates = Show<WA.WinForms.WebPageTemplate.UCWebPageTemplateList>(main, "Serwisy WWW", "Szablony stron");
            // The dialog's answers are set before the ribbon's New, the click that opens the
            // dialog.
            When<WA.WinForms.WebPageTemplate.FNewWebPageTemplate>(f => { Find<GTextBox>(f, "_textBoxName").Text = name; Find<GTextBox>(f, "_gTextBoxFileName").Text = file; Click(f, "_buttonOK"); });
            Ribbon(main, "New");
            // The file name is unique to this run, so it finds exactly the template just made.
            WA.BL.BO.WebPageTemplate template = _manager.WebPageTemplate.RestoreByFileName(file);
            Assert.Equal(name, template.Name);
            // The first control of the list screen is the template's details, kept and used again
            // at the end of the test.
            var details = (WA.WinForms.WebPageTemplate.UCWebPageTemplateDetails)templates.ControlList[0];
            // Enables the template for the site named localhost on the details' bound object;
            // further down, the page tree expects the template's name in that site's context menu.
            details.TabWebPageTemplateDetails.DataManagerWebSite.GetObjectCollection().First(s => s.Name == "localhost").IsEnabled = true;
            // The second tab page of the details holds the template's component slots.
            All(details).OfType<GTabControl>().First().SelectedTabPageIndex = 1;
            When<WA.WinForms.WebPageTemplate.FNewWebPageTemplate_Component>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = "Article";
                Find<GTextBox>(f, "_gTextBoxComponentName").Text = "StaticPage";
                Find<GComboBox>(f, "_gComboBoxClient").EditValue = 310002L;
                Click(f, "_buttonOK");
            });
            // RibbonLast, because the slots tab adds its own New after the list's New.
            RibbonLast(main, "New");
            // A new component is stored in the template's XML value with no slot and
            // ismandatory="0".
            Assert.Equal("<webpagecomponents><webpagecomponent name=\"Article\" componentname=\"StaticPage\" clientid=\"310002\" ismandatory=\"0\"/></webpagecomponents>",
                _manager.WebPageTemplate.Restore(template.ID).Value);
            Find<GTextBox>(details, "_gTextBoxSlotName").Text = "Tresc";
            // The spin edit takes a decimal value; after the save it shows up as slotid="2".
            Find<GSpinEdit>(details, "_gSpinEditSlotNumber").EditValue = 2m;
            Find<GCheckBox>(details, "_gCheckBoxIsMadatory").Checked = true;
            // After saving, the slot's id and name appear in the stored XML before clientid, and
            // the checked box turns ismandatory into "1".
            RibbonLast(main, "Save");
            Assert.Equal("<webpagecomponents><webpagecomponent name=\"Article\" componentname=\"StaticPage\" slotid=\"2\" slotname=\"Tresc\" clientid=\"310002\" ismandatory=\"1\"/></webpagecomponents>",
                _manager.WebPageTemplate.Restore(template.ID).Value);

            // The page tree: the site's node offers the new template, its page is edited and removed.
            var tree = Show<WA.WinForms.WebPage.WebPageTree>(main, "Serwisy WWW", "Drzewo stron");
            // The first TreeView inside the page tree screen.
            TreeView view = All(tree).OfType<TreeView>().First();
            // The root node's children are the sites; the site's node is selected so that its
            // context menu is used.
            view.SelectedNode = view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost");
            view.SelectedNode.Expand();
            string title = Unique("Strona ");
            When<WA.WinForms.WebPage.FNewWebPage>(f =>
            {
                Find<GTextBox>(f, "_textBoxWebPageTitle").Text = title;
                // Index 0 takes the first language the dialog offers.
                Find<GComboBox>(f, "_comboBoxWebPageLanguage").ItemIndex = 0;
                Click(f, "_buttonOK");
            });
            // The template's own name in the site's menu creates a page from it, with the dialog
            // answered above.
            ContextMenu(view.SelectedNode, name);
            WA.BL.BO.WebPage page = _manager.WebPage.RestoreRootPages(_manager.WebSite.RestoreByAddress("http://localhost")).Single(p => p.Title == title);
            // The URL comes from the title: lower-cased, spaces replaced by hyphens, with a
            // leading slash and ".html". A title "Strona 42" would give "/strona-42.html".
            Assert.Equal("/" + title.ToLower().Replace(" ", "-") + ".html", page.URL);
            // StartsWith, because the node's text may carry more than the title.
            Assert.StartsWith(title, view.SelectedNode.Text);
            // The title is edited in the tree's own details, and the ribbon's Save stores it.
            Find<GTextBox>(tree, "_gTextBoxWebPageTitle").Text = title + " 2";
            Ribbon(main, "Save");
            Assert.Equal(title + " 2", _manager.WebPage.RestoreByID(page.ID).Title);

            When<WA.WinForms.WebPage.FRemoveWebPage>(f => Click(f, "_buttonOK"));
            // The removal entry of the page's menu opens FRemoveWebPage, which is confirmed above.
            ContextMenu(view.SelectedNode, "Usuń stronę");
            Assert.Null(_manager.WebPage.RestoreByID(page.ID));
            // The page must also be gone from the children of the site's node in the tree.
            Assert.DoesNotContain(view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost").Nodes.Cast<TreeNode>(), n => n.Text.StartsWith(title));

            // The template leaves the site and is removed.
            Show<IControl>(main, "Serwisy WWW", "Szablony stron");
            // The details object kept from before is used to take the site off the template before
            // it is deleted.
            details.TabWebPageTemplateDetails.DataManagerWebSite.GetObjectCollection().First(s => s.Name == "localhost").IsEnabled = false;
            // The delete confirmation is answered with OK before the ribbon's Delete asks it.
            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            Assert.Null(_manager.WebPageTemplate.Restore(template.ID));
            // The site's list of templates must no longer include it.
            Assert.DoesNotContain(_manager.WebPageTemplate.Restore(_manager.WebSite.RestoreByAddress("http://localhost")), t => t.ID == template.ID);
        }

        [Fact]
        public void StaticPageOfAPagesSlotOpensFromTheTreeAndItsTextIsEditedAndPublishedAndThePageSavedStaysValid()
        {
            // Signed in as admin, so the static page and the web page below are made under that
            // user.
            TestEnvironment administrator = new TestEnvironment();
            administrator.SignIn("admin");
            WA.BL.Manager manager = new WA.BL.Manager(administrator);
            LORLARIA.WA.N310.StaticPage.BL.StaticPage staticPages = new LORLARIA.WA.N310.StaticPage.BL.StaticPage(administrator);
            string title = Unique("Strona ");
            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage staticPage = staticPages.StaticPageBO.Create(title, "pol", 310002);
            // Built from the "Strona statyczna" template with no parent page; this URL keeps the
            // title's case and only replaces spaces.
            WA.BL.BO.WebPage page = manager.WebPage.New(manager.WebPageTemplate.RestoreByName("Strona statyczna"), manager.WebSite.RestoreByAddress("http://localhost"), null, "pol", title, "/" + title.Replace(" ", "-") + ".html");
            // The page's slots are built from its template first, so slot 1 exists to hold the
            // static page.
            manager.WebPage.UpdateWebPageComponents(page);
            manager.WebPageComponent.Save(page, 1, staticPage.ID, 310002);
            // The HTML editors share one binder for the process's one main window: it starts anew on this one.
            typeof(LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar).GetField("_toolbarBinder", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);

            // The main window is opened only after the data exists, so the tree lists the new
            // page.
            MainWindow main = Open();
            var tree = Show<WA.WinForms.WebPage.WebPageTree>(main, "Serwisy WWW", "Drzewo stron");
            TreeView view = All(tree).OfType<TreeView>().First();
            TreeNode site = view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost");
            view.SelectedNode = site;
            site.Expand();
            // Shows the details pane, which holds the page's slot list used below.
            Ribbon(main, "ShowHideDetails");
            view.SelectedNode = site.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(title));
            ListView slots = Find<ListView>(tree, "_gListViewComponents");
            slots.Items[0].Selected = true;
            // OnDoubleClick is protected, so reflection raises the list's DoubleClick as a user's
            // double-click would; that opens the slot's static page editor.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(slots, new object[] { EventArgs.Empty });
            Application.DoEvents();

            // The editor is now the main window's selected control.
            Control editor = main.SelectedControl.WindowsFormsControl;
            Assert.Equal(title, Find<GTextBox>(editor, "_gTextBoxTitle").Text);
            var text = Find<MSDN.Html.Editor.HtmlEditorControl>(editor, "_htmlEditorControlText");
            // The body is set directly as HTML, without typing into the editor.
            text.BodyHtml = "<p>Treść z <b>ekranu</b>.</p>";
            // An image with its thumbnail goes up to the CM's FTP server from the HTML ribbon.
            typeof(Control).GetMethod("OnEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(text, new object[] { EventArgs.Empty });
            // The thumbnail dialog is answered by choosing the FTP server by its name, a temporary
            // PNG file, and OK.
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewThumbnailFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = new LORLARIA.CM.N214.FTP.BL.FTP(administrator).Server.Restore().First(s => s.Name == "Lokalny serwer FTP").ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = CMAdminClientTests.TempFile(".png", true);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            // This ribbon button's key is its full tooltip sentence; it opens the thumbnail dialog
            // answered above.
            Ribbon(main, "Wstawia miniaturę obrazka wysłanego na serwer FTP, z łączem do niego");
            Ribbon(main, "PublishStaticPage");
            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage published = staticPages.StaticPageBO.Restore(staticPage.ID);
            Assert.Equal(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage.StatusType.Published, published.Status);
            // The published text begins with a link to the uploaded picture wrapping its 20 by 15
            // thumbnail, followed by the edited paragraph; the file names are matched as digits.
            Assert.Matches("^<a href=\"http://127.0.0.1/site/pliki/\\d+.png\"><img src=\"http://127.0.0.1/site/pliki/\\d+.png\"[^>]* width=\"20\" height=\"15\" /></a><p>Treść z <b>ekranu</b>.</p>$", published.PublishedText);

            // Back in the tree, the page saved from its details keeps the slots' validity the publish gave it.
            main.ShowControl(tree);
            // The page is saved from its details in the tree after the static page has been
            // published.
            Ribbon(main, "Save");
            Assert.True(manager.WebPage.RestoreByID(page.ID).IsComponentsValid);
            // Removes the page; the static page is left as it is.
            manager.WebPage.Remove(page);
        }

        /// <summary>
        /// A module's set made with its list's New (its dialog asks the name, the capacity and, for a
        /// menu, the title): the editor New opens edits the stored set.
        /// </summary>
        private Control NewSet<TDialog>(MainWindow Main, string Menu, string Caption, string Name) where TDialog : Form
        {
            // The module's list screen is shown first, so that the ribbon's New belongs to it.
            Show<IControl>(Main, Menu, Caption);
            When<TDialog>(f =>
            {
                Find<GTextBox>(f, "_txtValue").Text = Name;
                // Every set is given a capacity of 5.
                Find<GTextBox>(f, "_txtPojemnosc").Text = "5";
                // Searches all the dialog's children for a title box; where a dialog has none, the
                // list is empty and nothing is set.
                f.Controls.Find("_txtTitle", true).OfType<GTextBox>().ToList().ForEach(t => t.Text = Name);
                Click(f, "_btnOK");
            });
            Ribbon(Main, "New");
            // The editor opened by New is the selected control once the dialog closes.
            return Main.SelectedControl.WindowsFormsControl;
        }

        [Fact]
        public void MenuRotatorTopAndNewPagesSetsAreCreatedAndOpenedFromTheirLists()
        {
            MainWindow main = Open();
            // A separate environment reads back what the screens stored.
            TestEnvironment environment = new TestEnvironment();
            string name = Unique("zestaw");

            Control editor = NewSet<LORLARIA.WA.N311.MenuSet.WinForms.MenuSet.Dialog.FNewMenuSet>(main, "Zestawy menu", "Zestawy menu", name);
            Find<GMemoEdit>(editor, "_txtDescription").Text = "Menu";
            Ribbon(main, "Save");
            // The same unique name serves all four modules, since each keeps its sets in its own
            // store and Single looks in one store at a time.
            Assert.Equal("Menu", new LORLARIA.WA.N311.MenuSet.BL.MenuSet(environment).MenuWebPageSetRestore().Single(o => o.Name == name).Description);

            editor = NewSet<LORLARIA.WA.N312.Rotator.WinForms.Rotator.Dialog.FNewRotator>(main, "Rotatory", "Zestawy rotatora", name);
            Find<GMemoEdit>(editor, "_txtDescription").Text = "Rotator";
            // The rotator's size, speed and pause boxes all get 500.
            new[] { "_txtImageWidth", "_txtImageHeight", "_txtAnimationSpeed", "_txtPauseTime" }.ToList().ForEach(n => Find<GTextBox>(editor, n).Text = "500");
            Find<GComboBox>(editor, "_cmbRotatorEffect").EditValue = "fade";
            Ribbon(main, "Save");
            Assert.Equal("Rotator", new LORLARIA.WA.N312.Rotator.BL.Rotator(environment).RotatorImageSetRestore().Single(o => o.Name == name).Description);

            editor = NewSet<LORLARIA.WA.N315.TopWebPages.WinForms.Dialog.FNewTopWebPages>(main, "Najczęściej czytane", "Zestawy najczęściej czytanych", name);
            Find<GMemoEdit>(editor, "_txtDescription").Text = "Najczęściej";
            Ribbon(main, "Save");
            Assert.Equal("Najczęściej", new LORLARIA.WA.N315.TopWebPages.BL.TopWebPages(environment).Restore().Single(o => o.Name == name).Description);

            editor = NewSet<LORLARIA.WA.N316.NewWebPages.WinForms.Dialog.FNewNewWebPages>(main, "Najnowsze strony", "Zestawy najnowszych stron", name);
            Find<GMemoEdit>(editor, "_txtDescription").Text = "Najnowsze";
            Ribbon(main, "Save");
            Assert.Equal("Najnowsze", new LORLARIA.WA.N316.NewWebPages.BL.NewWebPages(environment).Restore().Single(o => o.Name == name).Description);
        }

        /// <summary>
        /// A page of localhost made through the BL, and the page list's dialog answered with it.
        /// </summary>
        private WA.BL.BO.WebPage PickedPage()
        {
            // A new unique title lets the picker's row and the test's later clean-up find this
            // page.
            string title = Unique("Strona ");
            WA.BL.BO.WebPage page = _manager.WebPage.New(_manager.WebPageTemplate.RestoreByName("Strona statyczna"), _manager.WebSite.RestoreByAddress("http://localhost"), null, "pol", title, "/" + title.Replace(" ", "-") + ".html");
            // Answers the next modal form that opens, the page picker opened by the caller's
            // click.
            When<LORLARIA.FM.N000.Base.WinForms.Controls.ModalForm>(f =>
            {
                BindingSource pages = (BindingSource)All(f).OfType<GDataGridView>().First().DataSource;
                // Moves the picker's binding to the row of this page, found by its ID.
                pages.Position = pages.List.Cast<WA.WinForms.WebPage.WebPageView>().ToList().FindIndex(p => p.WebPage.ID == page.ID);
                Click(f, "_btnOK");
            });
            // Returned so the caller can check what was linked and remove the page afterwards.
            return page;
        }

        /// <summary>
        /// Sends a picture through the editor's image button and the upload dialog it opens: the picture
        /// sent, once the FTP server holds it under that name in the editor's folder (null if it doesn't;
        /// an earlier file of the name is removed first).
        /// </summary>
        private string UploadImage(Control Editor, string Folder, string Name)
        {
            // Connects to the FTP server from the settings CMAdminClientTests reads, in the given
            // folder, with null user name and password.
            Gemini.Lib.FTP.Client ftp = new Gemini.Lib.FTP.Client(CMAdminClientTests.FtpSetting("server"), int.Parse(CMAdminClientTests.FtpSetting("port")), Folder, null, null);
            if (ftp.CheckFileExists(Name))
            {
                // An older file of that name is removed, so that the check at the end proves this
                // upload.
                ftp.DeleteRemoteFile(Name);
            }
            string file = CMAdminClientTests.TempFile(".png", true);
            // The upload dialog is answered with a new temporary PNG and its send button.
            When<LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog.FFtpUploadFile>(f =>
            {
                Find<GTextBox>(f, "_txtPlik").Text = file;
                Find<GButton>(f, "_btnWyslij").PerformClick();
            });
            // The editor's image button opens the upload dialog answered above.
            Find<GButton>(Editor, "_btnBanerUpload").PerformClick();
            // The local file's path is returned only when the server now holds the expected name.
            return ftp.CheckFileExists(Name) ? file : null;
        }

        [Fact]
        public void MenuEntryIsAddedWithItsPagePickedAndItsDatesEditedAndItsImageUploadedOnceStored()
        {
            MainWindow main = Open();
            string name = Unique("menu");
            Control editor = NewSet<LORLARIA.WA.N311.MenuSet.WinForms.MenuSet.Dialog.FNewMenuSet>(main, "Zestawy menu", "Zestawy menu", name);
            // The set's editor tab adds a menu entry with its own New, which is after the list's
            // New.
            RibbonLast(main, "New");
            WA.BL.BO.WebPage page = PickedPage();
            // This button opens the page picker that PickedPage has already answered.
            Find<GButton>(editor, "_btnWWW").PerformClick();
            Ribbon(main, "Save");

            var menus = new LORLARIA.WA.N311.MenuSet.BL.MenuSet(new TestEnvironment());
            var set = menus.MenuWebPageSetRestore().Single(o => o.Name == name);
            // The set holds one entry, linked to the picked page.
            Assert.Equal(page.ID, menus.MenuWebPageRestoreDirect(set).Single().WebPageBID);
            // A start date is set on the entry and saved; the stored ValidDateStart must then
            // match it.
            Find<GDateTimeBox>(editor, "_dtValidDateStart").Value = new DateTime(2026, 1, 1);
            Ribbon(main, "Save");
            Assert.Equal(new DateTime(2026, 1, 1), menus.MenuWebPageRestoreDirect(set).Single().ValidDateStart);
            // The image file is named from the set's ID and the entry's ID, joined by an
            // underscore, in the "pliki" folder; the upload is tried after the entry has been
            // stored.
            Assert.NotNull(UploadImage(editor, "pliki", set.ID + "_" + menus.MenuWebPageRestoreDirect(set).Single().ID + ".png"));
            // Removes the page; the menu set is left in place.
            _manager.WebPage.Remove(page);
        }

        [Fact]
        public void RotatorImageIsAddedWithItsPageAndItsBannerUploadedThroughTheFtp()
        {
            MainWindow main = Open();
            string name = Unique("rotator");
            Control editor = NewSet<LORLARIA.WA.N312.Rotator.WinForms.Rotator.Dialog.FNewRotator>(main, "Rotatory", "Zestawy rotatora", name);
            // Width and height must be set before the set's first save.
            new[] { "_txtImageWidth", "_txtImageHeight" }.ToList().ForEach(n => Find<GTextBox>(editor, n).Text = "40");
            // This Save stores the set; RibbonLast below saves the image entry from the editor's
            // own tab.
            Ribbon(main, "Save");
            RibbonLast(main, "New");
            WA.BL.BO.WebPage page = PickedPage();
            Find<GButton>(editor, "_btnWWW").PerformClick();
            RibbonLast(main, "Save");

            var rotators = new LORLARIA.WA.N312.Rotator.BL.Rotator(new TestEnvironment());
            var set = rotators.RotatorImageSetRestore().Single(o => o.Name == name);
            // The set holds exactly one image, the entry just saved.
            var image = rotators.RotatorImageRestoreDirect(set).Single();
            Assert.Equal(page.ID, image.WebPageID);

            // The image just stored takes its banner at once, which the site serves where its rotator shows it.
            string banner = UploadImage(editor, "img/rotator", set.ID + "_" + image.ID + ".png");
            // Site is disposed when the block ends; the banner is fetched through the running
            // site.
            using (WebApplicationTests.Site site = new WebApplicationTests.Site())
            {
                // The bytes the site serves under the rotator path, named from the set's and
                // image's IDs, must equal the uploaded file.
                Assert.Equal(System.IO.File.ReadAllBytes(banner), new System.Net.WebClient().DownloadData(site.Address + "/site/img/rotator/" + set.ID + "_" + image.ID + ".png"));
            }
            _manager.WebPage.Remove(page);
        }

        [Fact]
        public void HtmlSnippetIsCreatedFromItsListAndItsValueEditedAndActivated()
        {
            MainWindow main = Open();
            string name = Unique("wstawka");
            Show<IControl>(main, "Wstawki HTML", "Wstawki HTML");
            When<LORLARIA.WA.N322.Html.WinForms.FNewHtml>(f => { Find<GTextBox>(f, "_txtName").Text = name; Find<GTextBox>(f, "_txtTitle").Text = "Godziny"; Click(f, "_btnOK"); });
            Ribbon(main, "New");
            // The selected control is cast to the snippet editor to reach its WinForms control.
            Control editor = ((LORLARIA.WA.N322.Html.WinForms.UCHtmlEdit)main.SelectedControl).WindowsFormsControl;
            Find<GMemoEdit>(editor, "_txtValue").Text = "<p>Pn-Pt 8-16</p>";
            Find<GCheckBox>(editor, "_gcbIsActive").Checked = true;
            Ribbon(main, "Save");

            LORLARIA.WA.N322.Html.BL.Html snippets = new LORLARIA.WA.N322.Html.BL.Html(new TestEnvironment());
            LORLARIA.WA.N322.Html.BL.BO.Html html = snippets.Restore().Single(h => h.Name == name);
            Assert.Equal("<p>Pn-Pt 8-16</p>", html.Value);
            // Masks the flags, so other flags set on the snippet don't affect the check.
            Assert.Equal(LORLARIA.WA.N322.Html.BL.BO.Html.FlagsType.Enabled, html.Flags & LORLARIA.WA.N322.Html.BL.BO.Html.FlagsType.Enabled);
            // Remove must report success.
            Assert.True(snippets.Remove(html));
        }

        [Fact]
        public void WebApplicationOptionsAreSavedAndShownAgain()
        {
            MainWindow main = Open();
            LORLARIA.FM.N005.VariableRepository.BL.VariableRepository variables = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(new TestEnvironment());
            // The current value is kept, possibly null, so that it can be restored at the end.
            int? shipped = variables.GetInt(WA.BL.Dictionary.WebApplicationOptions.ResourseVersion, WA.BL.Dictionary.Clients.PlugIn);
            // Gives a value from 1 to 65536 that is likely to differ from the stored one: a
            // TickCount of 70000 masks to 4464, giving 4465.
            int version = 1 + (System.Environment.TickCount & 0xFFFF);
            IControl options = Show<IControl>(main, "Serwisy WWW", "Opcje aplikacji WWW");
            Find<GTextBox>(options.WindowsFormsControl, "_gTextBoxResoursesVersion").Text = version.ToString();
            Ribbon(main, "Save");
            // The screen is closed so that the next Show loads the value again from the store.
            options.CloseControl();

            options = Show<IControl>(main, "Serwisy WWW", "Opcje aplikacji WWW");
            // Both the screen shown again and the variable repository must hold the new version.
            Assert.Equal(version, Find<GTextBox>(options.WindowsFormsControl, "_gTextBoxResoursesVersion").Integer);
            Assert.Equal(version, variables.GetInt(WA.BL.Dictionary.WebApplicationOptions.ResourseVersion, WA.BL.Dictionary.Clients.PlugIn));

            // The site's resources keep the version they had (the views write it into their addresses).
            variables.Set(WA.BL.Dictionary.WebApplicationOptions.ResourseVersion, WA.BL.Dictionary.Clients.PlugIn, shipped);
        }

        [Fact]
        public void SiteTemplateIsCreatedEditedSavedAndRemoved()
        {
            string name = Unique("Witryna ");
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "Serwisy WWW", "Szablony serwisów").WindowsFormsControl;
            // The file name is also unique, separate from the display name.
            When<WA.WinForms.WebSiteTemplate.FNewWebSiteTemplate>(f => { Find<GTextBox>(f, "_textBoxName").Text = name; Find<GTextBox>(f, "_gTextBoxFileName").Text = Unique("s_"); Click(f, "_buttonOK"); });
            Ribbon(main, "New");
            WA.BL.BO.WebSiteTemplate template = _manager.WebSiteTemplate.Restore().Single(t => t.Name == name);
            // After New, the screen shows the new template's details.
            Assert.Equal(name, Find<GTextBox>(screen, "_gTextBoxTemplateName").Text);
            Find<GMemoEdit>(screen, "_gMemoEditDescription").Text = "Układ próbny";
            Ribbon(main, "Save");
            Assert.Equal("Układ próbny", _manager.WebSiteTemplate.Restore(template.ID).Description);

            // The delete confirmation is answered with OK before the ribbon's Delete asks it.
            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            Assert.Null(_manager.WebSiteTemplate.Restore(template.ID));
        }

        [Fact]
        public void PageTranslationIsAddedFromThePagesDetailsInTheTree()
        {
            TestEnvironment administrator = new TestEnvironment();
            administrator.SignIn("admin");
            WA.BL.Manager manager = new WA.BL.Manager(administrator);
            WA.BL.BO.WebSite localhost = manager.WebSite.RestoreByAddress("http://localhost");
            string title = Unique("Strona ");
            // Two pages of the same site: the Polish one, and an English one under /en/ with its
            // own title.
            WA.BL.BO.WebPage polish = manager.WebPage.New(manager.WebPageTemplate.RestoreByName("Strona statyczna"), localhost, null, "pol", title, "/" + title.Replace(" ", "-") + ".html");
            WA.BL.BO.WebPage english = manager.WebPage.New(manager.WebPageTemplate.RestoreByName("Strona statyczna"), localhost, null, "eng", title + " en", "/en/" + title.Replace(" ", "-") + ".html");

            MainWindow main = Open();
            var tree = Show<WA.WinForms.WebPage.WebPageTree>(main, "Serwisy WWW", "Drzewo stron");
            TreeView view = All(tree).OfType<TreeView>().First();
            TreeNode site = view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost");
            view.SelectedNode = site;
            site.Expand();
            Ribbon(main, "ShowHideDetails");
            // The Polish page is selected, so that its details are the ones shown.
            view.SelectedNode = site.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(title));
            Application.DoEvents();
            var details = All(tree).OfType<WA.WinForms.WebPage.UCWebPageDetails>().First();
            // The translations are on the fourth tab page of the page's details.
            All(details).OfType<GTabControl>().First().SelectedTabPageIndex = 3;
            Application.DoEvents();
            // Answers the page picker that the double-click below opens, with the English page.
            When<LORLARIA.FM.N000.Base.WinForms.Controls.ModalForm>(f =>
            {
                BindingSource pages = (BindingSource)All(f).OfType<GDataGridView>().First().DataSource;
                pages.Position = pages.List.Cast<WA.WinForms.WebPage.WebPageView>().ToList().FindIndex(p => p.WebPage.ID == english.ID);
                Click(f, "_btnOK");
            });
            GDataGridView languages = Find<GDataGridView>(details, "_gDataGridViewTranslationList");
            BindingSource rows = (BindingSource)languages.DataSource;
            // Selects the row for the English language in the translation list.
            rows.Position = rows.List.Cast<WA.WinForms.WebPage.WebPageTranslationView>().ToList().FindIndex(l => l.LanguageDescription.ISO639_3 == "eng");
            // The grid's double-click handler is non-public, so it is called directly for the
            // English row; this opens the picker.
            typeof(GDataGridView).GetMethod("ProcessOnCellDblClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(languages, new object[] { new DataGridViewCellEventArgs(0, rows.Position) });
            Application.DoEvents();
            // The translation is linked both ways: Polish to English and English to Polish.
            Assert.Equal(english.ID, manager.WebPageTranslation.Restore(polish, "eng").ID);
            Assert.Equal(polish.ID, manager.WebPageTranslation.Restore(english, "pol").ID);
            // Both pages are removed when the test ends.
            manager.WebPage.Remove(polish);
            manager.WebPage.Remove(english);
        }

        [Fact]
        public void WebPageIsListedAndRemovedFromThePageList()
        {
            TestEnvironment administrator = new TestEnvironment();
            administrator.SignIn("admin");
            WA.BL.Manager manager = new WA.BL.Manager(administrator);
            string title = Unique("Strona ");
            // Made through the business layer, so the list screen shows it as soon as it opens.
            WA.BL.BO.WebPage page = manager.WebPage.New(manager.WebPageTemplate.RestoreByName("Strona statyczna"), manager.WebSite.RestoreByAddress("http://localhost"), null, "pol", title, "/" + title.Replace(" ", "-") + ".html");

            MainWindow main = Open();
            Control screen = Show<IControl>(main, "Serwisy WWW", "Strony").WindowsFormsControl;
            BindingSource rows = (BindingSource)All(screen).OfType<GDataGridView>().First().DataSource;
            // Selecting the page's row fills the screen's details with it.
            rows.Position = rows.List.Cast<WA.WinForms.WebPage.WebPageView>().ToList().FindIndex(p => p.WebPage.ID == page.ID);
            Application.DoEvents();
            Assert.Equal(title, Find<GTextBox>(screen, "_gTextBoxWebPageTitle").Text);
            // The removal dialog is confirmed before the ribbon's Delete opens it.
            When<WA.WinForms.WebPage.FRemoveWebPage>(f => Click(f, "_buttonOK"));
            Ribbon(main, "Delete");
            Assert.Null(manager.WebPage.RestoreByID(page.ID));
            // The page must also be gone from the grid's rows.
            Assert.DoesNotContain(Rows<WA.WinForms.WebPage.WebPageView>(screen), p => p.WebPage.ID == page.ID);
        }

        [Fact]
        public void DomainAndWebSiteAreCreatedEditedAndRemoved()
        {
            MainWindow main = Open();
            // A unique host name, so that only this run's domain matches.
            string address = "http://" + Unique("w") + ".example";
            Control domains = Show<IControl>(main, "Serwisy WWW", "Domeny").WindowsFormsControl;
            // The list already holds the shipped localhost domain.
            Assert.Contains(Rows<WA.BL.BO.Domain>(domains), d => d.Address == "http://localhost");
            When<WA.WinForms.Domain.FNewDomain>(f => { Find<GTextBox>(f, "_gTextBoxAddress").Text = address; Click(f, "_buttonOK"); });
            Ribbon(main, "New");
            WA.BL.BO.Domain domain = _manager.Domain.Restore().Single(d => d.Address == address);

            Control sites = Show<IControl>(main, "Serwisy WWW", "Serwisy").WindowsFormsControl;
            string name = Unique("Serwis ");
            When<WA.WinForms.WebSite.FNewWebSite>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = name;
                // The new site uses the new domain as its default, together with the first site
                // template and the first anonymous user.
                Find<GComboBox>(f, "_gComboBoxDefaultDomain").EditValue = domain.ID;
                Find<GComboBox>(f, "_gComboBoxDefaultTemplate").EditValue = _manager.WebSiteTemplate.Restore().First().ID;
                Find<GComboBox>(f, "_gComboBoxDefaultUser").EditValue = new TestEnvironment().Account.User.RestoreAnonymous().First().ID;
                Click(f, "_buttonOK");
            });
            Ribbon(main, "New");
            WA.BL.BO.WebSite site = _manager.WebSite.Restore().Single(s => s.Name == name);
            // The stored site must point at the domain chosen in the dialog.
            Assert.Equal(domain.ID, site.DefaultDomainID);
            Find<GTextBox>(sites, "_gTextBoxWebSiteName").Text = name + " 2";
            Ribbon(main, "Save");
            Assert.Equal(name + " 2", _manager.WebSite.Restore(site.ID).Name);

            // The site, which uses the domain as its default, is deleted before the domain.
            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            Assert.Null(_manager.WebSite.Restore(site.ID));

            // The domain is edited and removed from its list.
            Show<IControl>(main, "Serwisy WWW", "Domeny");
            // Refresh reloads the domain list, which was shown before the site's changes.
            Ribbon(main, "Refresh");
            // The domain list control kept from the first Show is used again.
            BindingSource rows = (BindingSource)All(domains).OfType<GDataGridView>().First().DataSource;
            rows.Position = rows.List.Cast<WA.BL.BO.Domain>().ToList().FindIndex(d => d.ID == domain.ID);
            Application.DoEvents();
            // The address is edited in the details of the selected row and saved.
            Find<GTextBox>(domains, "_gTextBoxAddress").Text = address + "2";
            Ribbon(main, "Save");
            Assert.Equal(address + "2", _manager.Domain.Restore(domain.ID).Address);
            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            Assert.Null(_manager.Domain.Restore(domain.ID));
        }
    }
}
