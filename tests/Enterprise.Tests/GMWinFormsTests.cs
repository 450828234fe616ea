/*
 * These tests drive the exercise editor's panels without showing a form. Each test gives an Editor
 * a new exercise, builds a panel over it and calls LoadContent, then fills the panel's controls,
 * found through FindEditor and All. SaveContent writes into exercise.XML, and the tests assert on
 * the saved nodes, on editor.MaxPoints, on the score Check gives a matching answer, and on what a
 * second panel shows after LoadContent of the same XML. Most tests first set the ribbon config's
 * static control and environment, which every test shares.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;

namespace Enterprise.Tests
{
    /// <summary>
    /// The e-learning plug-in's exercise editor (011): what an editor component writes into the
    /// exercise is what the checker of 005 reads. No database: nothing is saved or recorded.
    /// </summary>
    public class GMWinFormsTests
    {
        /// <summary>
        /// The editor's logic with its style sheets as the variable repository gives none, so
        /// that no database is asked.
        /// </summary>
        private class Editor : ExerciseWinFormsBL
        {
            /// <summary>
            /// The environment is built from the test directory and the loaded test config; the
            /// base's second argument is passed as null.
            /// </summary>
            public Editor()
                : base(new LORLARIA.WinForms.Environment(TestEnvironment.Directory, TestEnvironment.LoadConfig()), null)
            {
                // This assignment runs after the base constructor, so it replaces the style sheet
                // map the panels read. It holds only the text style key, mapped to an empty sheet.
                _cssDictionary = new Dictionary<string, string>() { { ELearningBL.Dictionary.Config.CSS.Text, string.Empty } };
            }

            /// <summary>
            /// This exposes the protected environment so tests can hand the same one to the ribbon
            /// config before any panel is built.
            /// </summary>
            public Gemini.Core.WinForms.Interface.IEnvironment WinFormsEnvironment
            {
                get { return _environment; }
            }
        }

        [Fact]
        public void TextWithMarkedGapsIsSavedAsBoxesTheCheckerScoresAndReopensAsWritten()
        {
            // The ribbon environment is set to the editor's own, so the panel's toolbar code and
            // the editor use the same environment.
            Editor editor = new Editor();
            // The main window's ribbon, which the HTML editor's toolbar extensions fill.
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.Environment = editor.WinFormsEnvironment;
            ELearningBL.BO.Exercise exercise = editor.BLELearning.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.OpenGap_Text;
            editor.Exercise = exercise;

            UCText text = new UCText(editor, true);
            // In the gap notation, square brackets mark a gap, '@' marks a correct value and '#' a
            // wrong one, and an unmarked first value counts as correct (see the reopened text).
            // Markup inside a gap is dropped and spaces are trimmed, while "&amp;" outside the
            // gaps stays as it is.
            FindEditor(text).InnerHtml = "<p>Ala ma [kota#psa] i [#rybki @ryby ] &amp; [<b>ptaka</b>].</p>";
            Assert.True(text.SaveContent(exercise.XML));

            XmlNode saved = exercise.XML.DocumentElement.SelectSingleNode("EXERCISE_TEXT");
            // The three gaps split the text into alternating nodes: 4 TEXT and 3 BOX. A TEXT node
            // keeps the HTML tags as plain text, as "<p>Ala ma " shows.
            Assert.Equal(new[] { "TEXT", "BOX", "TEXT", "BOX", "TEXT", "BOX", "TEXT" }, saved.ChildNodes.Cast<XmlNode>().Select(n => n.Name).ToArray());
            Assert.Equal("<p>Ala ma ", saved.FirstChild.InnerText);
            // Saving sets MaxPoints to one point per box, which gives 3 here.
            Assert.Equal(3, editor.MaxPoints);
            // The editor generates the box ids, so they are read back in document order to build
            // the answers.
            string[] boxes = saved.SelectNodes("BOX").Cast<XmlNode>().Select(b => b.Attributes["id"].Value).ToArray();

            XmlDocument response = new XmlDocument();
            // "Kota" matches despite its case, so it scores. "rybki" is a listed value marked '#',
            // so it does not. "ptaka" matches once the bold markup is gone. The expected total is
            // 2, marked "1", "0", "1".
            response.LoadXml("<RESPONSE><CHECK_EXERCISE>" +
                "<BOX id=\"" + boxes[0] + "\"><![CDATA[Kota]]></BOX>" +
                "<BOX id=\"" + boxes[1] + "\"><![CDATA[rybki]]></BOX>" +
                "<BOX id=\"" + boxes[2] + "\"><![CDATA[ptaka]]></BOX></CHECK_EXERCISE></RESPONSE>");
            XmlDocument result = editor.BLELearning.Exercise.Render.Check(null, null, null, exercise, null,
                ELearningBL.Dictionary.ModeType.None, response.DocumentElement, false);

            Assert.Equal("2", result.DocumentElement.GetAttribute("points"));
            Assert.Equal(new[] { "1", "0", "1" }, boxes.Select(id => result.SelectSingleNode("//BOX[@id='" + id + "']").Attributes["isAnswerCorrect"].Value).ToArray());

            // Reopening shows the normalised notation: the correct value is always marked '@' and
            // the spaces are gone.
            UCText reopened = new UCText(editor, true);
            reopened.LoadContent(exercise.XML);
            Assert.Equal("<p>Ala ma [@kota#psa] i [#rybki@ryby] &amp; [@ptaka].</p>", FindEditor(reopened).InnerHtml);
        }

        /// <summary>
        /// The editor's panels of sections (answers in the gap notation, as in the text) and of
        /// notes (plain HTML): what is typed is saved in the nodes the player and the checker read,
        /// and a new panel over the saved exercise shows it again.
        /// </summary>
        [Theory]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.OpenGap_Section, "<p>Ala ma [kota#psa].</p>", "//SECTIONS/SECTION/BOX/VALUE", "kota|psa", "<p>Ala ma [@kota#psa].</p>")]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.Text, "<p>Koty mruczą.</p>", "//NOTES/NOTE", "<p>Koty mruczą.</p>", "<p>Koty mruczą.</p>")]
        public void SectionsAndNotesAreSavedWhereTheyAreReadAndReopenAsWritten(ELearningBL.Dictionary.Exercise.Types Type, string Typed, string Saved, string Values, string Reopened)
        {
            Editor editor = new Editor();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.Environment = editor.WinFormsEnvironment;
            ELearningBL.BO.Exercise exercise = editor.BLELearning.Exercise.New();
            exercise.Type = Type;
            editor.Exercise = exercise;

            // LoadContent runs on the new, empty exercise before the HTML editor is filled, as in
            // the other tests.
            IExerciseComponent panel = Panel(editor, Type);
            panel.LoadContent(exercise.XML);
            FindEditor((Control)panel).InnerHtml = Typed;
            Assert.True(panel.SaveContent(exercise.XML));

            // Values is split on '|' and compared in order with the inner text of each node the
            // path finds. The section row expects both of its box's values, "kota" and then "psa";
            // the note row expects one NOTE holding the HTML as typed.
            Assert.Equal(Values.Split('|'), exercise.XML.SelectNodes(Saved).Cast<XmlNode>().Select(n => n.InnerText).ToArray());
            IExerciseComponent reopened = Panel(editor, Type);
            reopened.LoadContent(exercise.XML);
            Assert.Equal(Reopened, FindEditor((Control)reopened).InnerHtml);
        }

        /// <summary>
        /// The Text type gets a note panel and every other type a section panel; the Theory rows
        /// use only OpenGap_Section besides Text.
        /// </summary>
        private static IExerciseComponent Panel(Editor Editor, ELearningBL.Dictionary.Exercise.Types Type)
        {
            return Type == ELearningBL.Dictionary.Exercise.Types.Text ? (IExerciseComponent)new UCNotePanel(Editor) : new UCSectionPanel(Editor, true);
        }

        /// <summary>
        /// A matching pair: the left member names the right one it goes with by the number the
        /// right one shows; saved, the checker scores that pair and not another.
        /// </summary>
        [Fact]
        public void MatchingPairIsSavedAsTheCheckerScoresIt()
        {
            Editor editor = new Editor();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.Environment = editor.WinFormsEnvironment;
            ELearningBL.BO.Exercise exercise = editor.BLELearning.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.Matching;
            editor.Exercise = exercise;

            UCMatchingPanel panel = new UCMatchingPanel(editor);
            panel.LoadContent(exercise.XML);
            // The first right and left members found in the tree are the pair the panel created on
            // LoadContent.
            Control right = All(panel).OfType<UCMatchingRight>().First();
            Control left = All(panel).OfType<UCMatchingLeft>().First();
            FindEditor(right).InnerHtml = "cat";
            FindEditor(left).InnerHtml = "kot";
            // The right member's text box shows its number. Copying that number into the left
            // member's text box is what pairs the two.
            string pair = All(right).OfType<Gemini.Core.WinForms.Controls.GTextBox>().First().Text;
            All(left).OfType<Gemini.Core.WinForms.Controls.GTextBox>().First().Text = pair;
            Assert.True(panel.SaveContent(exercise.XML));

            // After saving, the right SECTION's id and the left SECTION's answerID both hold that
            // number.
            Assert.Equal(pair, exercise.XML.SelectSingleNode("//MATCHING_RIGHT/SECTION").Attributes["id"].Value);
            XmlNode section = exercise.XML.SelectSingleNode("//MATCHING_LEFT/SECTION");
            Assert.Equal(pair, section.Attributes["answerID"].Value);
            Assert.Equal(1, editor.MaxPoints);
            XmlDocument response = new XmlDocument();
            // The answer names the left section by its id and the right one by answerID, which
            // should score the pair's one point.
            response.LoadXml("<RESPONSE><CHECK_EXERCISE><SECTION id=\"" + section.Attributes["id"].Value + "\" answerID=\"" + pair + "\" /></CHECK_EXERCISE></RESPONSE>");
            Assert.Equal("1", editor.BLELearning.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                response.DocumentElement, false).DocumentElement.GetAttribute("points"));
        }

        /// <summary>
        /// A question with an answer box: the question's text and the box's answer are saved as the
        /// checker reads them, the typed answer scores, and a new panel shows both again.
        /// </summary>
        [Fact]
        public void QuestionWithAnAnswerBoxIsSavedScoredAndReopened()
        {
            Editor editor = new Editor();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.Environment = editor.WinFormsEnvironment;
            ELearningBL.BO.Exercise exercise = editor.BLELearning.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.Questions_OpenGap;
            editor.Exercise = exercise;

            UCQuestionPanel<UCQuestion> panel = new UCQuestionPanel<UCQuestion>(editor, true);
            panel.LoadContent(exercise.XML);
            FindEditor(panel).InnerHtml = "<p>Jak robi kot?</p>";
            // The first ButtonEdit in the tree is the answer box. Its "miau" is saved as the box's
            // VALUE, and the answer "Miau" still scores despite its case.
            All(panel).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text = "miau";
            Assert.True(panel.SaveContent(exercise.XML));

            Assert.Equal("<p>Jak robi kot?</p>", exercise.XML.SelectSingleNode("//QUESTIONS/QUESTION/TEXT").InnerText);
            XmlNode box = exercise.XML.SelectSingleNode("//QUESTIONS/QUESTION/BOX");
            Assert.Equal("miau", box.SelectSingleNode("VALUE").InnerText);
            Assert.Equal(1, editor.MaxPoints);
            XmlDocument response = new XmlDocument();
            response.LoadXml("<RESPONSE><CHECK_EXERCISE><BOX id=\"" + box.Attributes["id"].Value + "\"><![CDATA[Miau]]></BOX></CHECK_EXERCISE></RESPONSE>");
            Assert.Equal("1", editor.BLELearning.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                response.DocumentElement, false).DocumentElement.GetAttribute("points"));

            UCQuestionPanel<UCQuestion> reopened = new UCQuestionPanel<UCQuestion>(editor, true);
            reopened.LoadContent(exercise.XML);
            Assert.Equal("<p>Jak robi kot?</p>", FindEditor(reopened).InnerHtml);
            // Only containment is asserted, so the reopened box may show more than the bare
            // answer.
            Assert.Contains("miau", All(reopened).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text);
        }

        /// <summary>
        /// A box to move onto a point of a picture: saved with its place and the moving box the
        /// checker matches, scored when it is moved there, shown again by a new editor.
        /// </summary>
        [Fact]
        public void PointBoxIsSavedWithItsPlaceScoredAndReopened()
        {
            Editor editor = new Editor();
            ELearningBL.BO.Exercise exercise = editor.BLELearning.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.MovingBox_Points;
            editor.Exercise = exercise;

            UCMovingBoxPoints points = new UCMovingBoxPoints(editor);
            points.LoadContent(exercise.XML);
            // Setting the text is enough to save one AREA/BOX with an x place and a movingBoxID.
            All(points).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text = "kota";
            Assert.True(points.SaveContent(exercise.XML));

            XmlNode box = exercise.XML.SelectSingleNode("//AREA/BOX");
            Assert.Equal("kota", box.InnerText);
            Assert.NotNull(box.Attributes["x"]);
            Assert.Equal(1, editor.MaxPoints);
            XmlDocument response = new XmlDocument();
            // The response pairs the box's id with its own movingBoxID, which the checker takes as
            // the right placement.
            response.LoadXml("<RESPONSE><CHECK_EXERCISE><BOX id=\"" + box.Attributes["id"].Value + "\" answerID=\"" + box.Attributes["movingBoxID"].Value + "\" /></CHECK_EXERCISE></RESPONSE>");
            Assert.Equal("1", editor.BLELearning.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                response.DocumentElement, false).DocumentElement.GetAttribute("points"));

            UCMovingBoxPoints reopened = new UCMovingBoxPoints(editor);
            reopened.LoadContent(exercise.XML);
            Assert.Equal("kota", All(reopened).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text);
        }

        /// <summary>
        /// An area with a box that belongs in it and an answer box that belongs in none: saved as
        /// the checker reads them, the box scores when it is moved into its area, and a new editor
        /// shows the area's text and box again.
        /// </summary>
        [Fact]
        public void AreaWithItsBoxAndAnAnswerBoxAreSavedScoredAndReopened()
        {
            Editor editor = new Editor();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            LORLARIA.FM.N000.Base.WinForms.Ribbon.Config.Environment = editor.WinFormsEnvironment;
            ELearningBL.BO.Exercise exercise = editor.BLELearning.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.MovingBox_Areas;
            editor.Exercise = exercise;

            UCAreaPanel areas = new UCAreaPanel(editor);
            // The add-box button is found by name anywhere in the panel's tree and clicked, which
            // creates the area's box before its controls are filled.
            areas.LoadContent(exercise.XML);
            ((Button)areas.Controls.Find("_gButtonAddBox", true).First()).PerformClick();
            // The first HTML editor found holds the area's text, and the first ButtonEdit holds
            // the box just added.
            FindEditor(areas).InnerHtml = "<p>Ssaki</p>";
            All(areas).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text = "kot";
            Assert.True(areas.SaveContent(exercise.XML));

            XmlNode area = exercise.XML.SelectSingleNode("//AREAS/AREA");
            XmlNode box = area.SelectSingleNode("BOX");
            Assert.Equal("<p>Ssaki</p>", area.SelectSingleNode("TEXT").InnerText);
            Assert.Equal("kot", box.InnerText);
            Assert.Equal(1, editor.MaxPoints);
            // The answer boxes beside the areas: one that belongs in none.
            UCBoxPanel extra = new UCBoxPanel(editor);
            // The extra-box panel loads the XML that already holds the area. Its save adds
            // EXTRA_BOX and leaves AREAS in place, which the reopened panel below still finds.
            extra.LoadContent(exercise.XML);
            All(extra).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text = "pies";
            Assert.True(extra.SaveContent(exercise.XML));
            Assert.Equal("pies", exercise.XML.SelectSingleNode("//EXTRA_BOX/BOX").InnerText);
            XmlDocument response = new XmlDocument();
            // The answer for areas is the reverse of point boxes: the id is the box's movingBoxID
            // and the answerID is the area's id.
            response.LoadXml("<RESPONSE><CHECK_EXERCISE><BOX id=\"" + box.Attributes["movingBoxID"].Value + "\" answerID=\"" + area.Attributes["id"].Value + "\" /></CHECK_EXERCISE></RESPONSE>");
            Assert.Equal("1", editor.BLELearning.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                response.DocumentElement, false).DocumentElement.GetAttribute("points"));

            UCAreaPanel reopened = new UCAreaPanel(editor);
            reopened.LoadContent(exercise.XML);
            Assert.Equal("<p>Ssaki</p>", FindEditor(reopened).InnerHtml);
            Assert.Equal("kot", All(reopened).OfType<DevExpress.XtraEditors.ButtonEdit>().First().Text);
        }

        private static IEnumerable<Control> All(Control Root)
        {
            // The tree is walked depth-first, each control before its own descendants, so First
            // returns the earliest such control in that order. Root itself is not included.
            return Root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Children are searched in Controls order, each child before its descendants. The method
        /// returns null when the tree has no HTML editor.
        /// </summary>
        private static MSDN.Html.Editor.HtmlEditorControl FindEditor(Control Parent)
        {
            foreach (Control child in Parent.Controls)
            {
                // A child that is not an editor is searched recursively, so an editor nested at
                // any depth is found.
                MSDN.Html.Editor.HtmlEditorControl editor = child as MSDN.Html.Editor.HtmlEditorControl ?? FindEditor(child);
                if (editor != null)
                {
                    return editor;
                }
            }
            return null;
        }
    }
}
