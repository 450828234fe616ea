/*
 * UI tests for the web page tree screen of the admin client, all working on site and folder nodes
 * that are collapsed or not yet loaded. Each test opens the main window, shows the tree screen
 * from its menu and finds its TreeView. It then drives the tree through node context menus and
 * ribbon commands, answering the dialogs they open. The results are checked both in the tree nodes
 * and in the stored pages, read back through a business-layer manager. The test that adds pages
 * leaves nothing behind, because removing the folder also removes its child pages; the other two
 * remove their pages at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.WinForms;
using Xunit;
using GM = LORLARIA.GM.N610.ELearning.WinForms;
using WA = LORLARIA.WA.N300.WebPageManager;

namespace Enterprise.Tests
{
    /// <summary>
    /// The page tree ("Drzewo stron") acting on nodes the admin has not expanded.
    /// </summary>
    public class WATreeTests : AdminClient
    {
        /// <summary>
        /// Reads the pages and sites back to check what the screen stored. Its environment is never
        /// signed in, so the course test builds a separate admin-signed manager for its final
        /// removal.
        /// </summary>
        private readonly WA.BL.Manager _manager = new WA.BL.Manager(new TestEnvironment());

        #region Helpers

        /// <summary>
        /// Opens the node's context menu and clicks its entry (or an entry of its submenus) of that text.
        /// </summary>
        private static void ContextMenu(TreeNode Node, string Text)
        {
            // Uses the menu strip attached to the node itself and shows it over the node's
            // TreeView.
            ContextMenu(Node.TreeView, Node.ContextMenuStrip, Text);
        }

        private static void ContextMenu(Control Control, ContextMenuStrip Menu, string Text)
        {
            // Showing the menu raises its Opening event, so entries that are filled or toggled
            // there are present before the search.
            Menu.Show(Control, System.Drawing.Point.Empty);
            // Flattens the top-level entries together with their direct drop-down entries, so only
            // one level of submenu is searched. The match is on the exact text, and First throws
            // if no entry has it.
            ToolStripItem item = Menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>())).First(i => i.Text == Text);
            // The menu is closed before the click, as a user's click would close it.
            Menu.Close();
            item.PerformClick();
            // Lets the window messages queued by the click handler be processed before the test
            // reads the tree or the database.
            Application.DoEvents();
        }

        #endregion

        /// <summary>
        /// Adds a page of the template under the node, which the test has not expanded.
        /// </summary>
        private void AddPage(TreeView View, TreeNode Node, string Template, string Title)
        {
            // Selecting the node first makes it the target of the menu command; the new node's
            // selection is checked afterwards through SelectedNode.
            View.SelectedNode = Node;
            // The scenario only holds for a collapsed node. An expanded one would already have its
            // children loaded, and that is not what these tests cover.
            Assert.False(Node.IsExpanded);
            // The answer is registered before the menu click because the new-page dialog opens
            // during that click. It fills the title, takes the first language and confirms.
            When<WA.WinForms.WebPage.FNewWebPage>(f =>
            {
                Find<GTextBox>(f, "_textBoxWebPageTitle").Text = Title;
                Find<GComboBox>(f, "_comboBoxWebPageLanguage").ItemIndex = 0;
                Click(f, "_buttonOK");
            });
            // The template is chosen by its menu entry text, which may sit in a submenu of the
            // node's menu.
            ContextMenu(Node, Template);
        }

        [Fact]
        public void PagesAreAddedUnderCollapsedSiteAndFolderNodesAndTheFolderIsRemovedCollapsed()
        {
            MainWindow main = Open();
            var tree = Show<WA.WinForms.WebPage.WebPageTree>(main, "Serwisy WWW", "Drzewo stron");
            TreeView view = All(tree).OfType<TreeView>().First();
            WA.BL.BO.WebSite localhost = _manager.WebSite.RestoreByAddress("http://localhost");
            string title = Unique("Folder ");
            // Nodes[0] is the tree's root, and the site is the child whose text is exactly
            // "localhost".
            AddPage(view, view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost"), "Folder", title);
            WA.BL.BO.WebPage folder = _manager.WebPage.RestoreRootPages(localhost).Single(p => p.Title == title);
            // The added page becomes the selected node, with its text built as title, template and
            // ID. For example, a folder stored with ID 42 shows as "<title> (Folder nr 42)".
            Assert.Equal(title + " (Folder nr " + folder.ID + ")", view.SelectedNode.Text);
            // Exactly one sibling may carry the title. A second match would mean the new page was
            // listed twice, once by loading the collapsed site and once by the add.
            Assert.Single(view.SelectedNode.Parent.Nodes.Cast<TreeNode>(), n => n.Text.StartsWith(title));

            TreeNode folderNode = view.SelectedNode;
            AddPage(view, folderNode, "Strona statyczna", title + " a");
            WA.BL.BO.WebPage page = _manager.WebPage.RestoreChildList(localhost, folder, WA.BL.Manager.WebPageType.All).Single();
            Assert.Equal(title + " a (Strona statyczna nr " + page.ID + ")", view.SelectedNode.Text);
            // The folder node, collapsed before the add, must end with the new page as its only
            // child, and that child must be the selected node.
            Assert.Same(view.SelectedNode, folderNode.Nodes.Cast<TreeNode>().Single());

            folderNode.Collapse();
            // Collapsing again before the second add repeats the collapsed case for a folder whose
            // children are already loaded.
            AddPage(view, folderNode, "Strona statyczna", title + " b");
            // Moves the selected page, "b", one place up, so it should come before "a" both in the
            // tree and in storage.
            Ribbon(main, "MoveUpWebPage");
            // Cuts each node text to the title plus two characters, dropping the " (Strona
            // statyczna nr …)" suffix. For a title of "Folder 1", the length is 8 + 2 = 10, which
            // yields "Folder 1 b".
            Assert.Equal(new[] { title + " b", title + " a" }, folderNode.Nodes.Cast<TreeNode>().Select(n => n.Text.Substring(0, title.Length + 2)));
            Assert.Equal(new[] { title + " b", title + " a" }, _manager.WebPage.RestoreChildList(localhost, folder, WA.BL.Manager.WebPageType.All).Select(p => p.Title));

            folderNode.Collapse();
            view.SelectedNode = folderNode;
            // Confirms the removal dialog, which the menu click below opens.
            When<WA.WinForms.WebPage.FRemoveWebPage>(f => Click(f, "_buttonOK"));
            ContextMenu(folderNode, "Usuń stronę");
            Assert.Null(_manager.WebPage.RestoreByID(folder.ID));
            Assert.Null(_manager.WebPage.RestoreByID(page.ID));
            Assert.Null(folderNode.TreeView);
        }

        [Fact]
        public void CourseIsPickedIntoTheSlotOfANewCoursePageWhichTheSiteThenShows()
        {
            MainWindow main = Open();
            var tree = Show<WA.WinForms.WebPage.WebPageTree>(main, "Serwisy WWW", "Drzewo stron");
            TreeView view = All(tree).OfType<TreeView>().First();
            string title = Unique("Kurs ");
            AddPage(view, view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost"), "Kurs", title);
            // The new course page is a root page of the site, found by its unique title.
            WA.BL.BO.WebPage page = _manager.WebPage.RestoreRootPages(_manager.WebSite.RestoreByAddress("http://localhost")).Single(p => p.Title == title);
            // Opens the details pane, whose component list holds the page's slots; the first slot
            // is selected for the menu command.
            Ribbon(main, "ShowHideDetails");
            ListView slots = Find<ListView>(tree, "_gListViewComponents");
            slots.Items[0].Selected = true;
            long? course = null;
            // Answers the object chooser by moving the grid's BindingSource to the course titled
            // "Pierwszy kurs" and confirming. The chosen ID is captured in course for the later
            // checks.
            When<LORLARIA.FM.N000.Base.WinForms.Controls.ModalForm>(f =>
            {
                BindingSource courses = (BindingSource)All(f).OfType<GDataGridView>().First().DataSource;
                courses.Position = courses.List.Cast<GM.Course.CourseView>().ToList().FindIndex(c => c.Title == "Pierwszy kurs");
                course = ((GM.Course.CourseView)courses.Current).ID;
                Click(f, "_btnOK");
            });
            ContextMenu(slots, slots.ContextMenuStrip, "Wybierz istniejący obiekt");
            // Reads the page's components back and takes the entry under key 1, which must now
            // point at the chosen course.
            WA.BL.BO.WebPageComponent slot = _manager.WebPageComponent.RestoreDictionary(page)[1];
            Assert.Equal("Pierwszy kurs", slot.Title);
            Assert.Equal(course, slot.ComponentID);

            // The page is marked as displayed and saved, so the site serves it at its URL.
            Find<GCheckBox>(tree, "_gCheckBoxWebPageIsDisplayed").Checked = true;
            Ribbon(main, "Save");
            // The site runs only inside this block. Both requests check that the page renders a
            // course element carrying the chosen course ID.
            using (WebApplicationTests.Site site = new WebApplicationTests.Site())
            {
                Assert.Contains("<div class=\"course\" data-course=\"" + course + "\"", site.Request(page.URL));
                // Editing the slot's object must keep the slot's title and validity, and the page
                // must still render the course.
                ContextMenu(slots, slots.ContextMenuStrip, "Edytuj obiekt");
                slot = _manager.WebPageComponent.RestoreDictionary(page)[1];
                Assert.Equal("Pierwszy kurs", slot.Title);
                Assert.True(slot.IsValid);
                Assert.Contains("<div class=\"course\" data-course=\"" + course + "\"", site.Request(page.URL));
            }
            // The page is removed through a manager whose environment is signed in as admin,
            // unlike _manager's.
            TestEnvironment administrator = new TestEnvironment();
            administrator.SignIn("admin");
            Assert.True(new WA.BL.Manager(administrator).WebPage.Remove(page).Success);
        }

        [Fact]
        public void FolderChildrenLoadedByItsMenuAreShownOnce()
        {
            TestEnvironment administrator = new TestEnvironment();
            administrator.SignIn("admin");
            WA.BL.Manager manager = new WA.BL.Manager(administrator);
            WA.BL.BO.WebSite localhost = manager.WebSite.RestoreByAddress("http://localhost");
            WA.BL.BO.WebPageTemplate template = manager.WebPageTemplate.RestoreByName("Folder");
            string title = Unique("Folder ");
            // Builds the folder directly in the business layer, with a URL made from the title,
            // spaces replaced by hyphens.
            WA.BL.BO.WebPage folder = manager.WebPage.New(template, localhost, null, "pol", title, "/" + title.Replace(" ", "-") + ".html");
            // Turns off loading of the folder's children when the tree is built, so they appear
            // only through the menu command below.
            folder.IsAutomateLoadChildInTreeView = false;
            manager.WebPage.Save(folder);
            manager.WebPage.New(template, localhost, folder, "pol", title + " a", "/" + title.Replace(" ", "-") + "-a.html");

            MainWindow main = Open();
            TreeView view = All(Show<WA.WinForms.WebPage.WebPageTree>(main, "Serwisy WWW", "Drzewo stron")).OfType<TreeView>().First();
            TreeNode site = view.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "localhost");
            // Expanding the site loads its root pages, but not the folder's children.
            site.Expand();
            TreeNode folderNode = site.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(title + " ("));
            ContextMenu(folderNode, "Rozwiń strony podrzędne");
            // Single requires exactly one child after loading through the menu, so a child added
            // twice fails the test.
            Assert.StartsWith(title + " a (", folderNode.Nodes.Cast<TreeNode>().Single().Text);
            // Removes the folder to clean up; its child page was created under it.
            manager.WebPage.Remove(localhost, folder);
        }
    }
}
