/*
 * Drives the e-learning plug-in's list and detail screens from the admin client's main window:
 * courses, units, exercises, categories and the module options. Each test seeds what it needs
 * through _bl and queues handlers for the dialogs a ribbon action will open. It then runs the
 * action and reads the saved records back through _bl to check what the screen wrote. A new or
 * found record opens as details in the list's first ControlList entry, which the tests cast to the
 * matching details control. Names come from Unique, so leftovers from earlier runs do not match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using FDefaultConfirmDelete = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultConfirmDelete;
using LORLARIA.WinForms;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;
using Environment = LORLARIA.WinForms.Environment;
using GM = LORLARIA.GM.N610.ELearning.WinForms;

namespace Enterprise.Tests
{
    /// <summary>
    /// The e-learning plug-in's screens (011) as the administrator drives them from the admin
    /// client's menu, against the database behind the stand-in.
    /// </summary>
    public class GMAdminClientTests : AdminClient
    {
        /// <summary>
        /// Runs on its own signed-in TestEnvironment and is used to seed records and to read back
        /// what the screens saved.
        /// </summary>
        private readonly ELearningBL.ELearning _bl;

        public GMAdminClientTests()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            _bl = new ELearningBL.ELearning(environment);
        }

        #region Helpers

        /// <summary>
        /// Any dialog no answer takes is noted (the test fails) and closed.
        /// </summary>
        protected override bool Noted(Form Form)
        {
            // Every form left unanswered counts as noted, message boxes and other dialogs alike.
            return true;
        }

        #endregion

        /// <summary>
        /// The course is created through FNewCourse. Its title, meta keywords and HTML description
        /// are then edited in the details and saved. Finally a search by the new title must list
        /// only this course.
        /// </summary>
        [Fact]
        public void CourseIsCreatedDescribedSavedAndFoundBySearch()
        {
            MainWindow main = Open();
            var list = Show<GM.Course.UCCourseList>(main, "E-learning", "Kursy");
            string title = Unique("Kurs ");
            When<GM.Course.FNewCourse>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxTitle").Text = title;
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            Ribbon(main, "New");

            // After New, the list's first ControlList entry holds the details of the course just
            // created.
            var details = (GM.Course.UCCourseDetails)list.ControlList[0];
            Assert.Equal(title, details.DataManager.Current.Title);
            long? id = details.DataManager.Current.ID;
            Find<GTextBox>(details, "_gTextBoxTitle").Text = title + " 2";
            // The meta keywords box is on tab 2, so that tab is shown before the box is filled.
            Tab(details, 2);
            Find<GTextBox>(details, "_gTextBoxMetaKeywords").Text = "kurs, test";
            // The HTML is set through HtmlEditor.SetHtml, and the check below needs Description
            // only to contain the paragraph text.
            LORLARIA.FM.N000.Base.WinForms.HtmlEditor.SetHtml(Find<MSDN.Html.Editor.HtmlEditorControl>(details, "_htmlEditorControlDescription"), "<p>Opis kursu</p>");
            Ribbon(main, "Save");

            ELearningBL.BO.Course saved = _bl.Course.Restore(id);
            Assert.Equal(title + " 2", saved.Title);
            Assert.Equal("kurs, test", saved.MetaKeywords);
            Assert.Contains("Opis kursu", saved.Description);
            Assert.Equal("pol", saved.ISO639_3);

            When<GM.Course.FSearchCourse>(f =>
            {
                Find<GCheckBox>(f, "_gCheckBoxTitle").Checked = true;
                Find<GTextBox>(f, "_gTextBoxTitle").Text = title + " 2";
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            Ribbon(main, "Search");
            // A search by the edited title must list exactly one row, whose ID is this course's
            // ID.
            Assert.Equal(new[] { id }, Rows<GM.Course.CourseView>(list.WindowsFormsControl).Select(v => v.Course.ID));
        }

        /// <summary>
        /// A second environment seeds a course with one unit holding one text exercise, and runs
        /// Render.Load on that exercise so the course has statistics. Removing the course from its
        /// details must then show FRemoveCourse with the statistics warning. After OK the course is
        /// gone but its unit remains.
        /// </summary>
        [Fact]
        public void CourseWithStatisticsIsRemovedAfterTheWarning()
        {
            TestEnvironment learner = new TestEnvironment();
            learner.SignIn("admin");
            ELearningBL.ELearning bl = new ELearningBL.ELearning(learner);
            ELearningBL.BO.Course course = bl.Course.New();
            course.Title = Unique("Kurs ");
            course.ISO639_3 = "pol";
            bl.Course.Save(course);
            ELearningBL.BO.Unit unit = bl.Unit.New();
            unit.Title = course.Title;
            bl.Unit.Save(unit);
            bl.Course.UnitRelation.Add(course, unit);
            ELearningBL.BO.Exercise exercise = bl.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.Text;
            exercise.Title = course.Title;
            bl.Exercise.Save(exercise);
            bl.Unit.ExerciseRelation.Add(unit, exercise);
            bl.Exercise.Render.Load(1, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, true);

            MainWindow main = Open();
            var list = Show<GM.Course.UCCourseList>(main, "E-learning", "Kursy");
            When<GM.Course.FSearchCourse>(f =>
            {
                Find<GCheckBox>(f, "_gCheckBoxTitle").Checked = true;
                Find<GTextBox>(f, "_gTextBoxTitle").Text = course.Title;
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            Ribbon(main, "Search");
            string warning = null;
            When<GM.Course.FRemoveCourse>(f =>
            {
                warning = Find<GLabel>(f, "_gLabelMessage").Text;
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            // The list offers no Delete (its actions leave it out); the details remove as a list's Delete would.
            Assert.True(((GM.Course.UCCourseDetails)list.ControlList[0]).Remove());

            // The label must equal Course_ConfirmRemoveConnectedWithStatistic formatted with the
            // course title.
            Assert.Equal(string.Format(ELearningBL.Dictionary.Text.Course_ConfirmRemoveConnectedWithStatistic.Value, course.Title), warning);
            Assert.Null(_bl.Course.Restore(course.ID));
            // Removing the course leaves the unit in place.
            Assert.NotNull(_bl.Unit.Restore(unit.ID));
        }

        /// <summary>
        /// Two text exercises are saved first. A unit is then created through FNewUnit with
        /// language pol. On tab 1 the Dolaczcwiczenie ribbon action opens a ModalForm, in which
        /// both exercises are selected.
        /// </summary>
        [Fact]
        public void UnitIsCreatedFromItsListAndGivenExercisesInTheOrderTheyArePicked()
        {
            string title = Unique("Lekcja ");
            long?[] exercises = new long?[2];
            for (int i = 0; i < 2; i++)
            {
                ELearningBL.BO.Exercise exercise = _bl.Exercise.New();
                exercise.Type = ELearningBL.Dictionary.Exercise.Types.Text;
                exercise.Title = title + " " + i;
                _bl.Exercise.Save(exercise);
                exercises[i] = exercise.ID;
            }

            MainWindow main = Open();
            var list = Show<GM.Unit.UCUnitList>(main, "E-learning", "Lekcje");
            When<GM.Unit.FNewUnit>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxTitle").Text = title;
                LORLARIA.FM.N000.Base.WinForms.Language.Utils.SelectLanguageComboBox(Find<GComboBox>(f, "_gComboBoxLanguage"), "pol");
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            Ribbon(main, "New");
            var details = (GM.Unit.UCUnitDetails)list.ControlList[0];
            Assert.Equal(title, details.DataManager.Current.Title);
            ELearningBL.BO.Unit unit = _bl.Unit.Restore(details.DataManager.Current.ID);
            Tab(details, 1);
            When<LORLARIA.FM.N000.Base.WinForms.Controls.ModalForm>(f =>
            {
                // The picker is the first plain DataGridView in the form, skipping GDataGridView
                // ones. ClearSelection drops any default selection, so only the rows of the two
                // exercises end up selected.
                DataGridView grid = All(f).OfType<DataGridView>().First(g => !(g is GDataGridView));
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    row.Selected = exercises.Contains(((GM.Exercise.ExerciseView)row.DataBoundItem).Exercise.ID);
                }
                Find<Button>(f, "_btnOK").PerformClick();
            });
            Ribbon(main, "Dolaczcwiczenie");

            // The exercises must be attached in array order, both in the database and in the
            // unit's exercise tab.
            Assert.Equal(exercises, _bl.Exercise.Restore(unit).Select(e => e.ID));
            Assert.Equal(exercises, Rows<GM.Unit.ExerciseView>(All(details).OfType<GM.Unit.UCTabUnitExercises>().First()).Select(v => v.Exercise.ID));

            // Deleted from this unit, an exercise another unit still uses stays; one used only here goes.
            ELearningBL.BO.Unit other = _bl.Unit.New();
            other.Title = title + " 2";
            _bl.Unit.Save(other);
            _bl.Unit.ExerciseRelation.Add(other, _bl.Exercise.Restore(exercises[0]));
            var tab = All(details).OfType<GM.Unit.UCTabUnitExercises>().First();
            foreach (long? id in exercises)
            {
                // Each pass makes that exercise's view current by ID, queues OK for
                // FRemoveExercise, and deletes the current entry.
                tab.DataManagerExercise.Current = tab.DataManagerExercise.GetObjectCollection().Single(v => v.Exercise.ID == id);
                When<GM.Exercise.FRemoveExercise>(f => f.DialogResult = DialogResult.OK);
                tab.DataManagerExercise.Delete(null);
            }
            Assert.NotNull(_bl.Exercise.Restore(exercises[0]));
            Assert.Null(_bl.Exercise.Restore(exercises[1]));
        }

        /// <summary>
        /// Turning on the dynamic-branch option and saving lets the branch combo on a course take
        /// typed text. Saving the course with a new branch name must create a Branch category with
        /// that value and set the course's BranchID to it. The category then refuses removal while
        /// the course uses it and is offered for removal once the course is gone.
        /// </summary>
        [Fact]
        public void OptionsMakeBranchesDynamicSoATypedBranchIsCreatedSavedWithTheCourseListedAndOfferedForRemovalOnceUnused()
        {
            MainWindow main = Open();
            Control options = Show<IControl>(main, "E-learning", "Opcje modułu").WindowsFormsControl;
            Find<GCheckBox>(options, "_gCheckBoxBranch_IsDynamic").Checked = true;
            Ribbon(main, "Save");
            Assert.True(_bl.Categorizatoin.IsCategoryDynamic(ELearningBL.Dictionary.CategoryType.Branch));

            ELearningBL.BO.Course course = _bl.Course.New();
            course.Title = Unique("Kurs ");
            course.ISO639_3 = "pol";
            _bl.Course.Save(course);
            string branch = Unique("Dział ");
            var courses = Show<GM.Course.UCCourseList>(main, "E-learning", "Kursy");
            When<GM.Course.FSearchCourse>(f =>
            {
                Find<GCheckBox>(f, "_gCheckBoxTitle").Checked = true;
                Find<GTextBox>(f, "_gTextBoxTitle").Text = course.Title;
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            Ribbon(main, "Search");
            GComboBoxCategory combo = Find<GComboBoxCategory>((Control)courses.ControlList[0], "_gComboBoxCategoryBranch");
            combo.Text = branch;
            Find<GCheckBox>((Control)courses.ControlList[0], "_gCheckBoxIsActive").Checked = true;
            Ribbon(main, "Save");
            var category = (ELearningBL.BO.Categorization)_bl.Categorizatoin.RestoreByValue((int)ELearningBL.Dictionary.CategoryType.Branch, branch);
            Assert.NotNull(category);
            Assert.Equal(category.ID, _bl.Course.Restore(course.ID).BranchID);

            var categories = Show<GM.Categorization.UCCategoryList>(main, "E-learning", "Kategorie");
            // Makes the new category's row current in the plain DataGridView of the category list.
            // DoEvents processes that change before the details are read.
            DataGridView grid = All(categories.WindowsFormsControl).OfType<DataGridView>().First(g => !(g is GDataGridView));
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((GM.Categorization.CategoryView)r.DataBoundItem).Source.ID == category.ID).Cells[0];
            Application.DoEvents();
            var details = (GM.Categorization.UCCategoryDetails)categories.ControlList[0];
            Assert.Equal(branch, details.DataManager.Current.Value);
            string refused = null;
            // While a course uses the category, Remove shows FDefaultMessage and returns false.
            // All the texts in the message are joined so the check can find the branch name among
            // them.
            When<LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage>(f => { refused = string.Join(" ", All(f).Select(c => c.Text)); f.DialogResult = DialogResult.OK; });
            Assert.False(details.Remove());
            Assert.Contains(branch, refused);

            Assert.True(_bl.Course.Remove(_bl.Course.Restore(course.ID)).Success);
            // Unused now, it is offered for removal (the screen's DoRemove itself removes nothing).
            bool asked = false;
            When<GM.Categorization.FRemoveCategory>(f => { asked = true; Find<Button>(f, "_buttonOK").PerformClick(); });
            // After OK in FRemoveCategory, Remove returns true, and asked shows that the dialog
            // did appear.
            Assert.True(details.Remove());
            Assert.True(asked);
        }

        /// <summary>
        /// FSearchCategory is accepted unchanged, and a Branch category made just before must still
        /// be listed, so the dialog's default criteria do not narrow the types.
        /// </summary>
        [Fact]
        public void CategorySearchWithTheDialogsDefaultsListsCategoriesOfEveryType()
        {
            ELearningBL.BO.Categorization category = _bl.Categorizatoin.Create(ELearningBL.Dictionary.CategoryType.Branch, Unique("Dział "));
            MainWindow main = Open();
            var categories = Show<GM.Categorization.UCCategoryList>(main, "E-learning", "Kategorie");
            When<GM.Categorization.FSearchCategory>(f => Find<Button>(f, "_gButtonOK").PerformClick());
            Ribbon(main, "Search");
            Assert.Contains(category.ID, Rows<GM.Categorization.CategoryView>(categories.WindowsFormsControl).Select(v => v.Source.ID));
        }

        /// <summary>
        /// An OpenGap_Text exercise is created from its list. It gets an order text in the UCOrder
        /// editor and, on tab 1, content with a gap in square brackets that holds two answers
        /// separated by #. The saved XML must hold each answer as a BOX VALUE and the order HTML as
        /// text, with MaxPoints 1 for the single gap. Reopened, the content shows the gap with @
        /// added before the first answer.
        /// </summary>
        [Fact]
        public void ExerciseIsCreatedFromItsListAndItsOrderAndTextWithGapsAreWrittenSavedAndReadBack()
        {
            MainWindow main = Open();
            string title = Unique("Ćwiczenie ");
            var list = Show<GM.Exercise.UCExerciseList>(main, "E-learning", "Ćwiczenia");
            When<GM.Exercise.FNewExercise>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxTitle").Text = title;
                Find<GComboBox>(f, "_gComboBoxType").EditValue = (int)ELearningBL.Dictionary.Exercise.Types.OpenGap_Text;
                LORLARIA.FM.N000.Base.WinForms.Language.Utils.SelectLanguageComboBox(Find<GComboBox>(f, "_gComboBoxLanguage"), "pol");
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            Ribbon(main, "New");
            Control details = (Control)list.ControlList[0];
            // The new exercise is taken from the list's rows by its title; Single throws if that
            // title appears twice.
            ELearningBL.BO.Exercise exercise = Rows<GM.Exercise.ExerciseView>((Control)list).Single(v => v.Title == title).Exercise;
            Assert.Equal(new object[] { title, ELearningBL.Dictionary.Exercise.Types.OpenGap_Text }, new object[] { exercise.Title, exercise.Type });
            Find<GTextBox>(details, "_gTextBoxTitle").Text = exercise.Title + " 2";
            All(All(details).OfType<GM.Exercise.Components.UCOrder>().First()).OfType<MSDN.Html.Editor.HtmlEditorControl>().First().InnerHtml = "<p>Wpisz brakujące słowo.</p>";
            Tab(details, 1);
            All(All(details).OfType<GM.Exercise.UCTabExerciseContent>().First()).OfType<MSDN.Html.Editor.HtmlEditorControl>().First().InnerHtml = "<p>Ala ma [kota#psa].</p>";
            Ribbon(main, "Save");

            ELearningBL.BO.Exercise saved = _bl.Exercise.Restore(exercise.ID);
            Assert.Equal(exercise.Title + " 2", saved.Title);
            Assert.Equal(new[] { "kota", "psa" }, saved.XML.SelectNodes("//EXERCISE_TEXT/BOX/VALUE").Cast<System.Xml.XmlNode>().Select(v => v.InnerText));
            Assert.Equal(1, saved.MaxPoints);
            // The order paragraph is stored as escaped markup, so InnerText returns the HTML
            // itself.
            Assert.Equal("<p>Wpisz brakujące słowo.</p>", saved.XML.SelectSingleNode("//EXERCISE_ORDER").InnerText);

            ((IControl)main.SelectedControl).CloseControl();
            // The exercise is found again by search after its details are closed, so the content
            // shown comes from the database rather than from the editor that was open.
            details = Exercise(main, exercise.Title + " 2");
            Tab(details, 1);
            Assert.Equal("<p>Ala ma [@kota#psa].</p>", All(All(details).OfType<GM.Exercise.UCTabExerciseContent>().First()).OfType<MSDN.Html.Editor.HtmlEditorControl>().First().InnerHtml);
        }

        /// <summary>
        /// A ComboBox_Section exercise is seeded and opened by search. Text typed into the first
        /// ButtonEdit of the common box panel on tab 1 must be saved while that tab is still
        /// showing, as one COMMON_BOX BOX holding "kot".
        /// </summary>
        [Fact]
        public void SentenceExerciseIsSavedWhileItsContentTabShows()
        {
            ELearningBL.BO.Exercise exercise = _bl.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.ComboBox_Section;
            exercise.Title = Unique("Zdania ");
            _bl.Exercise.Save(exercise);

            MainWindow main = Open();
            Control details = Exercise(main, exercise.Title);
            Tab(details, 1);
            All(All(details).OfType<GM.Exercise.Components.UCCommonBoxPanel>().First()).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text = "kot";
            Ribbon(main, "Save");

            Assert.Equal(new[] { "kot" }, _bl.Exercise.Restore(exercise.ID).XML.SelectNodes("//COMMON_BOX/BOX").Cast<System.Xml.XmlNode>().Select(b => b.InnerText));
        }

        /// <summary>
        /// The exercise list found by the exercise's title, and the details it shows.
        /// </summary>
        private Control Exercise(MainWindow Main, string Title)
        {
            // ControlList[0] is returned without checking it against Title, so the title must
            // match only the wanted exercise.
            var list = Show<GM.Exercise.UCExerciseList>(Main, "E-learning", "Ćwiczenia");
            When<GM.Exercise.FSearchExercise>(f =>
            {
                Find<GCheckBox>(f, "_gCheckBoxTitle").Checked = true;
                Find<GTextBox>(f, "_gTextBoxTitle").Text = Title;
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            Ribbon(Main, "Search");
            return (Control)list.ControlList[0];
        }
    }
}
