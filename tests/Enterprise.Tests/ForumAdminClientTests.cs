/*
 * Drives the forum plug-in's admin screens through the main window that the base class opens: the
 * element list, the section and topic tree, the topic mover, quick post moderation and banned
 * words. Each test queues answers for the dialogs and message boxes an action will open. It then
 * fires the action through a toolbar button, a tree context menu or a grid double click. Finally
 * it checks the database through a forum business object built on the same signed-in environment
 * as the window. Records get unique names, so leftovers from earlier runs do not match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.GM.N612.Forum.WinForms.Dialog;
using LORLARIA.WinForms;
using Xunit;
using BL = LORLARIA.GM.N612.Forum.BL;
using Environment = LORLARIA.WinForms.Environment;

namespace Enterprise.Tests
{
    /// <summary>
    /// The forum's screens (029) as the admin client's main window opens them from its menu, as
    /// AdminClientTests drives the account screens.
    /// </summary>
    public class ForumAdminClientTests : AdminClient
    {
        /// <summary>
        /// Built on the window's own environment and used both to seed records and to check what
        /// the screens wrote.
        /// </summary>
        private readonly BL.Forum _forum;
        private readonly MainWindow _main;

        public ForumAdminClientTests()
        {
            // The login is asserted first because the forum object and the main window both run on
            // this environment.
            Environment environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            Assert.True(environment.Login("admin", "admin"));
            _forum = new BL.Forum(environment);
            _main = Open(environment);
        }

        #region Helpers

        /// <summary>
        /// A message box no answer takes is noted (the test fails) and closed.
        /// </summary>
        protected override bool Noted(Form Form)
        {
            // Only message boxes are reported as unexpected; other forms left without an answer
            // are not.
            return IsMessageBox(Form);
        }

        /// <summary>
        /// The next message box (a question or a notice) is answered with Result.
        /// </summary>
        private void Confirm(DialogResult Result)
        {
            // Adds a predicate to _answers. It returns false for any form that is not a message
            // box. On the first message box it sets DialogResult to Result and returns true.
            _answers.Add(f => { if (!IsMessageBox(f)) return false; f.DialogResult = Result; return true; });
        }

        /// <summary>
        /// Indexed by object ID minus ForumElement, so the five UI object IDs must run
        /// consecutively from ForumElement in this order: ForumElement maps to index 0 and the
        /// fifth ID to index 4.
        /// </summary>
        private static readonly string[] Captions = { "Elementy forum", "Struktura forum", "Przenoszenie tematów", "Szybka moderacja postów", "Zakazane słowa" };

        /// <summary>
        /// Opens the forum plug-in's screen of the given object ID from the main window's menu.
        /// </summary>
        private Control Show(int ObjectID)
        {
            // An ObjectID outside that range throws IndexOutOfRangeException.
            return Show<IControl>(_main, "Forum", Captions[ObjectID - BL.Dictionary.Objects.UI.ForumElement]).WindowsFormsControl;
        }

        /// <summary>
        /// Clicks the screen's own toolbar button (its button type shows as the hint).
        /// </summary>
        private static void Tool(Control Screen, string Button, string ToolBar = null)
        {
            // Searches every toolbar in the screen, or only the one named ToolBar when given. It
            // clicks the first item whose tooltip equals Button, and First throws if none matches.
            // DoEvents then processes pending window messages before the caller checks results.
            All(Screen).OfType<GToolBar>().Where(t => ToolBar == null || t.Name == ToolBar).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == Button).PerformClick();
            Application.DoEvents();
        }

        private static GDataGridView Grid(Control Screen)
        {
            // The first GDataGridView found in the screen is taken as its list.
            return All(Screen).OfType<GDataGridView>().First();
        }

        /// <summary>
        /// Makes the row that Match picks the grid's current row.
        /// </summary>
        private new static void Select<T>(Control Screen, Func<T, bool> Match)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)Grid(Screen).MainView).FocusedRowHandle = Rows<T>(Screen).ToList().FindIndex(r => Match(r));
        }

        private static void DoubleClick(Control Screen)
        {
            GDataGridView grid = Grid(Screen);
            // Calls the grid's non-public ProcessOnCellDblClick by reflection with column 0 and
            // the focused row handle, so the row made current by Select is the one opened.
            typeof(GDataGridView).GetMethod("ProcessOnCellDblClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle) });
        }

        /// <summary>
        /// Selects the tree's node of the forum and clicks an entry of its context menu.
        /// </summary>
        private static void Menu(TreeView Tree, long? ForumID, string Operation)
        {
            // Tree nodes are keyed by the forum ID as text, and callers pass 0 for the root. The
            // search covers child nodes, and First throws if no node has the key.
            TreeNode node = Tree.Nodes.Find(ForumID.ToString(), true).First();
            Tree.SelectedNode = node;
            // The node is made the tree's selected node before its context menu entry, looked up
            // by item name, is clicked.
            node.ContextMenuStrip.Items[Operation].PerformClick();
            Application.DoEvents();
        }

        private BL.BO.Forum Section(string Name, long? ParentID)
        {
            // Creates a root or child section directly through the business layer, with order 1
            // and no flags, for tests that need one without going through the screen.
            return _forum.CreateForumSection(Name, null, ParentID, 1, null, BL.BO.Forum.FlagsType.None, null, false, true);
        }

        private BL.BO.Forum Topic(string Name, BL.BO.Forum Section)
        {
            // Each topic is created with a first post whose text is built from its name, so it
            // starts with exactly one post.
            return _forum.CreateForumTopic(Name, null, Section, null, null, BL.BO.Forum.FlagsType.None, null, true, true, "Pierwszy post " + Name, false);
        }

        #endregion

        /// <summary>
        /// Each When is registered before the action that opens its dialog. New opens
        /// FNewForumElement for the name, a double click on the selected row opens it again to
        /// rename, and Delete is answered Yes.
        /// </summary>
        [Fact]
        public void ForumElementIsCreatedEditedAndRemoved()
        {
            Control screen = Show(BL.Dictionary.Objects.UI.ForumElement);
            string name = Unique("Element ");
            When<FNewForumElement>(f => { Find<GTextBox>(f, "_txtName").Text = name; Click(f, "_btnOK"); });
            Tool(screen, "New");
            BL.BO.ForumElement element = _forum.RestoreForumElement().Single(e => e.Name == name);
            // The new element must also appear among the grid's rows, not only in the database.
            Assert.Contains(Rows<BL.BO.ForumElement>(screen), e => e.ID == element.ID);

            Select<BL.BO.ForumElement>(screen, e => e.ID == element.ID);
            When<FNewForumElement>(f => { Find<GTextBox>(f, "_txtName").Text = name + " 2"; Click(f, "_btnOK"); });
            DoubleClick(screen);
            Assert.Contains(_forum.RestoreForumElement(), e => e.ID == element.ID && e.Name == name + " 2");

            Confirm(DialogResult.Yes);
            Tool(screen, "Delete");
            Assert.DoesNotContain(_forum.RestoreForumElement(), e => e.ID == element.ID);
        }

        /// <summary>
        /// Three sections are added. The first goes at the root, key 0, and the next two become
        /// subsections of the first, which is found by name on each pass. Both FNewForumSection and
        /// FNewSection are answered, whichever the add operation shows.
        /// </summary>
        [Fact]
        public void TreeSectionsAndTopicsAreAddedEditedMovedAndRemoved()
        {
            Control screen = Show(BL.Dictionary.Objects.UI.Forum);
            TreeView tree = Find<TreeView>(screen, "_tvForumStructure");
            string name = Unique("Sekcja ");
            foreach (string section in new[] { name, name + " a", name + " b" })
            {
                When<FNewForumSection>(f => { Find<GTextBox>(f, "_txtName").Text = section; Click(f, "_btnOK"); });
                When<FNewSection>(f => Click(f, "_btnOK"));
                BL.BO.Forum parent = _forum.RestoreForumStructure().FirstOrDefault(s => s.Name == name);
                // parent is null only on the first pass, because no section has that name yet.
                Menu(tree, parent == null ? 0 : parent.ID, parent == null ? "ForumContextMenuAddNewSection" : "ForumContextMenuAddNewSubSection");
            }
            List<BL.BO.Forum> sections = _forum.RestoreForumStructure().Where(s => s.Name.StartsWith(name)).ToList();
            Assert.Equal(new[] { name, name + " a", name + " b" }, sections.Select(s => s.Name));
            // Subsections get Order 1 and 2 in creation order; the root section's Order is not
            // checked.
            Assert.Equal(new int?[] { 1, 2 }, sections.Skip(1).Select(s => s.Order));

            // The tree is refreshed before the move operations so that Menu looks up nodes for the
            // sections just created.
            Tool(screen, "Refresh", "_toolBar");
            Menu(tree, sections[1].ID, "ForumContextMenuMoveDown");
            // Moving the first subsection down swaps the two orders, so 1,2 becomes 2,1; moving it
            // back up restores 1.
            Assert.Equal(new int?[] { 2, 1 }, sections.Skip(1).Select(s => _forum.RestoreForumByID(s.ID).Order));
            Menu(tree, sections[1].ID, "ForumContextMenuMoveUp");
            Assert.Equal(1, _forum.RestoreForumByID(sections[1].ID).Order);

            When<FNewTopic>(f => { Find<GTextBox>(f, "_txtTitle").Text = "Temat " + name; Find<GMemoEdit>(f, "_txtPostText").Text = "Post"; Click(f, "_btnOK"); });
            Menu(tree, sections[2].ID, "ForumContextMenuAddNewTopic");
            BL.BO.Forum topic = Assert.Single(_forum.RestoreForumTopicsByParentID(sections[2].ID));
            Assert.Equal("Post", Assert.Single(_forum.RestorePostByTopicID(topic)).Text);
            When<FNewTopic>(f => { Find<GTextBox>(f, "_txtTitle").Text = "Temat 2 " + name; Click(f, "_btnOK"); });
            // The double click opens the grid's focused row, expected here to be the new topic,
            // and the dialog renames it.
            DoubleClick(screen);
            Assert.Equal("Temat 2 " + name, _forum.RestoreForumByID(topic.ID).Name);

            When<FNewSection>(f => { Find<GTextBox>(f, "_txtForumSectionName").Text = name + " c"; Click(f, "_btnOK"); });
            Menu(tree, sections[2].ID, "ForumContextMenuEditSection");
            Assert.Equal(name + " c", _forum.RestoreForumByID(sections[2].ID).Name);

            Confirm(DialogResult.Yes);
            // Deleting the root section must also remove both subsections and the topic under
            // them, so all four records restore as null.
            Menu(tree, sections[0].ID, "ForumContextMenuDeleteSection");
            Assert.All(sections.Concat(new[] { topic }), s => Assert.Null(_forum.RestoreForumByID(s.ID)));
        }

        /// <summary>
        /// The section and its topic are seeded before the screen opens, so the tree holds them
        /// when it loads.
        /// </summary>
        [Fact]
        public void ASectionIsRemovedWithItsOwnTopics()
        {
            BL.BO.Forum section = Section(Unique("Sekcja z tematem "), null);
            BL.BO.Forum topic = Topic("Temat " + section.Name, section);
            Control screen = Show(BL.Dictionary.Objects.UI.Forum);
            Confirm(DialogResult.Yes);
            Menu(Find<TreeView>(screen, "_tvForumStructure"), section.ID, "ForumContextMenuDeleteSection");
            Assert.Null(_forum.RestoreForumByID(section.ID));
            Assert.Null(_forum.RestoreForumByID(topic.ID));
        }

        [Fact]
        public void TopicIsMovedToAnotherSection()
        {
            string name = Unique("Przeniesienie ");
            BL.BO.Forum from = Section(name + " z", null), to = Section(name + " do", null);
            BL.BO.Forum topic = Topic(name, from);
            Control screen = Show(BL.Dictionary.Objects.UI.ForumMoveTopic);
            TreeView fromTree = Find<TreeView>(screen, "_tvTreeMoveFrom"), toTree = Find<TreeView>(screen, "_tvTreeMoveTo");
            fromTree.SelectedNode = fromTree.Nodes.Find(from.ID.ToString(), true).First();
            toTree.SelectedNode = toTree.Nodes.Find(to.ID.ToString(), true).First();
            // Processes the selection changes of both trees before Select searches the grid rows
            // for the topic.
            Application.DoEvents();
            Select<BL.ForumStructureView.ForumStructureView>(screen, v => v.Source.ID == topic.ID);

            // The move ends with a notice answered OK. The topic's parent must then be the target
            // section, and the source section must have no topics left.
            Confirm(DialogResult.OK);
            Find<Button>(screen, "_btnMove").PerformClick();
            Assert.Equal(to.ID, _forum.RestoreForumByID(topic.ID).ParentID);
            Assert.Empty(_forum.RestoreForumTopicsByParentID(from.ID));
        }

        /// <summary>
        /// The post is set to Incorrect first so that a search filtered on that status lists it.
        /// </summary>
        [Fact]
        public void PostsOfAStatusArePublishedFromTheQuickModeration()
        {
            string name = Unique("Moderacja ");
            BL.BO.Forum topic = Topic(name, Section(name, null));
            BL.BO.Post post = Assert.Single(_forum.RestorePostByTopicID(topic));
            post.StatusBID = BL.BO.Post.StatusType.Incorrect;
            _forum.SavePost(post);
            Control screen = Show(BL.Dictionary.Objects.UI.ForumQuickPostModeration);

            When<LORLARIA.FM.N000.Base.WinForms.Controls.FSearch>(f =>
            {
                Find<GCheckBox>(f, "_chbPostStatus").Checked = true;
                // The combo's items are held as ints, so the status is cast before it is selected.
                Find<GComboBox>(f, "_cmbPostStatus").SelectedItem = (int)BL.BO.Post.StatusType.Incorrect;
                Click(f, "_btnOK");
            });
            Tool(screen, "Search");
            Assert.Contains(Rows<BL.ForumPostView.ForumPostView>(screen), v => v.Source.ID == post.ID);
            Assert.All(Rows<BL.ForumPostView.ForumPostView>(screen), v => Assert.Equal(BL.BO.Post.StatusType.Incorrect, v.Source.StatusBID));

            Confirm(DialogResult.Yes);
            // The status button is the first drop-down on any toolbar of the screen. Every item's
            // Tag must be a StatusType or the cast throws, and the item tagged Published is
            // clicked after a Yes is queued.
            ToolStripDropDownButton setStatus = All(screen).OfType<GToolBar>().SelectMany(t => t.Items.OfType<ToolStripDropDownButton>()).First();
            setStatus.DropDownItems.Cast<ToolStripItem>().First(i => (BL.BO.Post.StatusType)i.Tag == BL.BO.Post.StatusType.Published).PerformClick();
            Application.DoEvents();
            Assert.Equal(BL.BO.Post.StatusType.Published, _forum.RestorePostByID(post.ID).StatusBID);
            // With the Incorrect filter still in force, no row is left once the change is applied.
            Assert.Empty(Rows<BL.ForumPostView.ForumPostView>(screen));
        }

        /// <summary>
        /// The points text "3" must come back as NumberPoints 3. Deletion acts on the row made
        /// current by Select and is answered Yes.
        /// </summary>
        [Fact]
        public void BannedWordIsListedAddedAndRemoved()
        {
            Control screen = Show(BL.Dictionary.Objects.UI.BannedWordList);
            string word = Unique("zakazane");
            When<FNewBannedWord>(f => { Find<GTextBox>(f, "_txtBannedWordName").Text = word; Find<GTextBox>(f, "_txtNumberPoints").Text = "3"; Click(f, "_btnOK"); });
            Tool(screen, "New");
            Assert.Contains(_forum.RestoreBannedWord(), b => b.Word == word && b.NumberPoints == 3);
            Assert.Contains(Rows<BL.BO.BannedWord>(screen), b => b.Word == word);

            Select<BL.BO.BannedWord>(screen, b => b.Word == word);
            Confirm(DialogResult.Yes);
            Tool(screen, "Delete");
            Assert.DoesNotContain(_forum.RestoreBannedWord(), b => b.Word == word);
        }
    }
}
