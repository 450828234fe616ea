/*
 * Checks the WinForms data layer through its controls. A GDataManager binds a text box to an
 * object, and the same manager follows the focused row of a grid. A screen's action container
 * merges its own action with the ones its manager allows, and a GGridBinder is driven by toolbar
 * buttons. Each test builds committed authors with NewAuthor, records what the OnLoadData, OnSave
 * and OnDelete handlers receive, and wires bindings and handlers before the first LoadData. The
 * assertions read the controls, the recorded values and the current object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Xunit;
using Author = LORLARIA.FM.N004.Author.BL.BO.Author;

namespace Enterprise.Tests
{
    public class WinFormsCoreTests
    {
        /// <summary>
        /// An author as the FM author plug-in makes it, committed as if restored from the database.
        /// </summary>
        private static Author NewAuthor(string Name)
        {
            // Each call builds its author on a new TestEnvironment, so the authors of one test
            // share no environment object.
            Author author = new LORLARIA.FM.N004.Author.BL.Author(new TestEnvironment()).New();
            author.Name = Name;
            author.Update();
            return author;
        }

        /// <summary>
        /// A screen with one action of its own besides those of its data manager.
        /// </summary>
        private class AuthorScreen : Gemini.Core.WinForms.Base.UserControl
        {
            /// <summary>
            /// Counts runs of the Publish action; the action test expects exactly one after a
            /// single Exec of its key.
            /// </summary>
            public int Published;

            protected override void DoCreateToolbarActions()
            {
                // Added to GROUP_DATA before the base call adds the manager's actions, which is
                // why Publish comes first in the expected list Publish, Refresh, Save.
                ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA,
                    new ControlActionDescription("Publish", new ControlActionKey(ControlActionType.Custom, 52), delegate { Published++; }));
                base.DoCreateToolbarActions();
            }
        }

        [Fact]
        public void BoundTextBoxShowsTheObjectValueAndWritesTheEditBack()
        {
            Author author = NewAuthor("Adam Mickiewicz");
            GTextBox textBox = new GTextBox();
            // With no grid, the object comes from LoadData's third argument rather than from an
            // OnLoadData list.
            GDataManager<Author, Author.Search> manager = new GDataManager<Author, Author.Search>(null);
            manager.Bindings.Add(textBox, "Name");
            string saved = null;
            manager.OnSave += delegate(GDataManagerArgs<Author> Args) { saved = Args.Object.Name; };

            manager.LoadData(null, null, author);
            Assert.Equal("Adam Mickiewicz", textBox.Text);

            // The leading and trailing spaces are typed on purpose: the save below must hand
            // OnSave the trimmed name.
            textBox.Text = "  Juliusz Słowacki ";
            Assert.True(manager.Save(null));
            Assert.Equal("Juliusz Słowacki", saved);
        }

        [Fact]
        public void DataManagerOverAGridListsTracksTheFocusedObjectAndSavesTheChangedOne()
        {
            Author[] authors = { NewAuthor("Kochanowski"), NewAuthor("Krasicki"), NewAuthor("Norwid") };
            GDataGridView grid = new GDataGridView();
            GTextBox name = new GTextBox();
            GDataManager<Author, Author.Search> manager = new GDataManager<Author, Author.Search>(grid);
            manager.InitColumns(new[] { "Name", "Signature" });
            manager.Bindings.Add(name, "Name");
            manager.OnLoadData += delegate { return authors; };
            List<string> saved = new List<string>();
            manager.OnSave += delegate(GDataManagerArgs<Author> Args) { saved.Add(Args.Object.Name); };

            Assert.True(manager.LoadData(null, null));
            ColumnView view = (ColumnView)grid.MainView;
            Assert.Equal(3, view.RowCount);
            Assert.Equal(new[] { "Name", "Signature" }, view.Columns.Select(c => c.FieldName).ToArray());

            // Moving the grid focus to row 1 must make the second author current and refill the
            // bound text box from it.
            view.FocusedRowHandle = 1;
            Assert.Same(authors[1], manager.Current);
            Assert.Equal("Krasicki", name.Text);

            name.Text = "Ignacy Krasicki";
            // Only the current, edited author reaches OnSave, and the focus stays on row 1 after
            // the save.
            Assert.True(manager.Save(null));
            Assert.Equal(new[] { "Ignacy Krasicki" }, saved);
            Assert.Equal(1, manager.CurrentRowIndex);
        }

        [Fact]
        public void ControlActionRegisteredInTheContainerIsEnabledAndRaisedByItsKey()
        {
            GDataManager<Author, Author.Search> manager = new GDataManager<Author, Author.Search>(null);
            // Delete is left out of the allowed actions, so neither the action list nor an Exec of
            // the Delete key reaches OnDelete, and deletes stays 0.
            manager.AllowedActions = ControlActionType.Refresh | ControlActionType.Save;
            manager.OnLoadData += delegate { return new List<Author> { NewAuthor("Prus") }; };
            int saves = 0, deletes = 0;
            manager.OnSave += delegate { saves++; };
            manager.OnDelete += delegate(GDataManagerDeleteArgs<Author> Args) { deletes++; Args.Success = true; };
            manager.LoadData(null, null);
            AuthorScreen screen = new AuthorScreen();
            screen.SetMainDataManager(manager);

            screen.CreateToolbarActions();
            Assert.Equal(new[] { ControlActionContainer.GROUP_DATA }, screen.ControlActionContainer.Groups);
            Assert.Equal(new[] { "Publish", "Refresh", "Save" }, screen.ControlActionContainer.Get().Select(a => a.TitleKey).ToArray());

            // saves ends at 2: one from the Exec of the Save key and one from calling the listed
            // Save action directly; the Delete Exec adds nothing.
            screen.Exec(new ControlActionKey(ControlActionType.Custom, 52), null, null);
            screen.Exec(ControlActionKey.Save, null, null);
            screen.Exec(ControlActionKey.Delete, null, null);
            screen.ControlActionContainer.Get().Single(a => a.TitleKey == "Save").Action();

            Assert.Equal(1, screen.Published);
            Assert.Equal(2, saves);
            Assert.Equal(0, deletes);
        }

        [Fact]
        public void GridBinderToolbarMovesOnAndDeletesOnlyWhatTheScreenConfirms()
        {
            Author[] authors = { NewAuthor("Reymont"), NewAuthor("Sienkiewicz") };
            GGridBinder<Author> binder = new GGridBinder<Author>(new GDataGridView());
            binder.InitColumns("Name");
            binder.OnLoadData += delegate { return new List<Author>(authors); };
            // Deletion is confirmed only for the second author, so a Delete on the first row must
            // leave the list unchanged.
            binder.OnDelete += delegate(GGridBinderDeleteArgs<Author> Args) { Args.Success = Args.Object == authors[1]; };
            GToolBar toolBar = new GToolBar();
            toolBar.GGridBinder = binder;
            binder.LoadData(null);

            // The first author is current after loading, so this Delete is refused and both
            // authors stay.
            Click(toolBar, GToolBar.ButtonType.Delete);
            Assert.Equal(2, binder.ObjectListCount);
            Click(toolBar, GToolBar.ButtonType.Next);
            Assert.Same(authors[1], binder.Current);
            // Now on the second author, the confirmed Delete removes it and the current object
            // falls back to the remaining first author.
            Click(toolBar, GToolBar.ButtonType.Delete);
            Assert.Equal(new[] { authors[0] }, binder.GetObjectCollection());
            Assert.Same(authors[0], binder.Current);
        }

        /// <summary>
        /// Finds the toolbar item whose tooltip is the button type's name and clicks it; First
        /// throws InvalidOperationException if no item matches.
        /// </summary>
        private static void Click(GToolBar ToolBar, GToolBar.ButtonType ButtonType)
        {
            ToolBar.Items.Cast<ToolStripItem>().First(i => i.ToolTipText == ButtonType.ToString()).PerformClick();
        }
    }
}
