/*
 * These tests check exercises for a learner who is not signed in and read the scores from the XML
 * the checker returns. NewExercise builds an unsaved exercise from inline XML, and Response wraps
 * answer fragments under a RESPONSE root. Check then takes that root with null course, unit and
 * learner ids and a false final flag, and returns a document whose root "points" attribute is the
 * score; each answer node is marked through its isAnswerCorrect attribute. The multiple-choice
 * test must call Load before Check, because the order node Load returns is sent back with the
 * answer.
 */
using System.Linq;
using System.Xml;
using Gemini.Core.BL.Interface;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;

namespace Enterprise.Tests
{
    /// <summary>
    /// The e-learning plug-in (005) rendering exercises for a learner who is not signed in, so
    /// nothing is written to the database.
    /// </summary>
    public class GMTests
    {
        /// <summary>
        /// Only the type and XML are set and nothing is saved, which is enough for Load and Check.
        /// The XML declaration is prepended so callers pass just the EXERCISE element.
        /// </summary>
        private static ELearningBL.BO.Exercise NewExercise(ELearningBL.ELearning plugIn, ELearningBL.Dictionary.Exercise.Types type, string xml)
        {
            ELearningBL.BO.Exercise exercise = plugIn.Exercise.New();
            exercise.Type = type;
            exercise.XMLValue = "<?xml version=\"1.0\"?>" + xml;
            return exercise;
        }

        /// <summary>
        /// Returning the document element lets callers pass several sibling fragments at once, such
        /// as CHECK_EXERCISE beside OBJECT_SIZE or OBJECT_ORDER, all under one RESPONSE root.
        /// </summary>
        private static XmlNode Response(string xml)
        {
            XmlDocument response = new XmlDocument();
            response.LoadXml("<RESPONSE>" + xml + "</RESPONSE>");
            return response.DocumentElement;
        }

        [Fact]
        public void OpenGapAnswerIsCheckedAgainstTheCorrectValuesWithSpacingAndCaseIgnored()
        {
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(new TestEnvironment());
            ELearningBL.BO.Exercise exercise = NewExercise(plugIn, ELearningBL.Dictionary.Exercise.Types.Questions_OpenGap,
                "<EXERCISE><QUESTIONS><QUESTION>" +
                "<BOX id=\"1\"><VALUE id=\"11\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[The  Cat]]></VALUE>" +
                "<VALUE id=\"12\" isAnswerCorrect=\"False\" isAnswerCommon=\"False\"><![CDATA[dog]]></VALUE></BOX>" +
                "<BOX id=\"2\"><VALUE id=\"21\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[mouse]]></VALUE></BOX>" +
                "</QUESTION></QUESTIONS></EXERCISE>");

            // Box 1's " the cat " should match the correct value "The  Cat" once case, outer
            // spaces and doubled spaces are disregarded. Box 2's "dog" is a listed value but is
            // flagged isAnswerCorrect False, so the expected score is 1 of 2.
            XmlDocument result = plugIn.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                Response("<CHECK_EXERCISE><BOX id=\"1\"><![CDATA[ the cat ]]></BOX><BOX id=\"2\"><![CDATA[dog]]></BOX></CHECK_EXERCISE>" +
                         "<OBJECT_SIZE><OBJECT id=\"1\" width=\"120\" height=\"24\" /></OBJECT_SIZE>"), false);

            XmlNode right = result.SelectSingleNode("//BOX[@id='1']");
            XmlNode wrong = result.SelectSingleNode("//BOX[@id='2']");
            Assert.Equal("1", result.DocumentElement.GetAttribute("points"));
            Assert.Equal("1", right.Attributes["isAnswerCorrect"].Value);
            // The learner's own text comes back exactly as typed, leading and trailing spaces
            // included, not the stored correct value.
            Assert.Equal(" the cat ", right.InnerText);
            // A width from OBJECT_SIZE lands on the box whose id matches the OBJECT id (1 here).
            // Box 2 has no size entry, so the test expects it to get no width attribute.
            Assert.Equal("120", right.Attributes["width"].Value);
            Assert.Equal("0", wrong.Attributes["isAnswerCorrect"].Value);
            Assert.Equal("dog", wrong.InnerText);
            Assert.Null(wrong.Attributes["width"]);
        }

        [Fact]
        public void MultipleChoiceIsCheckedInTheOrderTheLoadShowedAndOnlyTickedOptionsAreMarked()
        {
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(new TestEnvironment());
            ELearningBL.BO.Exercise exercise = NewExercise(plugIn, ELearningBL.Dictionary.Exercise.Types.Questions_ABCD,
                "<EXERCISE><QUESTIONS><QUESTION>" +
                "<BOX id=\"1\" isAnswerCorrect=\"1\">A</BOX><BOX id=\"2\" isAnswerCorrect=\"0\">B</BOX>" +
                "<BOX id=\"3\" isAnswerCorrect=\"0\">C</BOX><BOX id=\"4\" isAnswerCorrect=\"1\">D</BOX>" +
                "</QUESTION></QUESTIONS></EXERCISE>");

            // Load returns the boxes in the order shown to the learner together with an
            // OBJECT_ORDER node; both are kept because that order is not assumed to match the
            // source order 1 to 4.
            XmlDocument loaded = plugIn.Exercise.Render.Load(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None, false);
            string[] shown = loaded.SelectNodes("//QUESTION/BOX").Cast<XmlNode>().Select(box => box.Attributes["id"].Value).ToArray();
            XmlNode order = loaded.DocumentElement.SelectSingleNode("OBJECT_ORDER");

            // Sending OBJECT_ORDER back makes Check lay the boxes out as Load did. Box 1 is ticked
            // and correct, so it is marked 1 and earns the single point. Box 2 is ticked but
            // wrong, so it is marked 0. Box 3 is sent with answerID 0 and box 4 not at all, and
            // both keep an empty mark.
            XmlDocument result = plugIn.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                Response(order.OuterXml + "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"1\" /><BOX id=\"2\" answerID=\"1\" />" +
                         "<BOX id=\"3\" answerID=\"0\" /></CHECK_EXERCISE>"), false);

            Assert.Equal(shown, result.SelectNodes("//QUESTION/BOX").Cast<XmlNode>().Select(box => box.Attributes["id"].Value).ToArray());
            Assert.Equal("1", result.DocumentElement.GetAttribute("points"));
            Assert.Equal("1", result.SelectSingleNode("//BOX[@id='1']").Attributes["isAnswerCorrect"].Value);
            Assert.Equal("0", result.SelectSingleNode("//BOX[@id='2']").Attributes["isAnswerCorrect"].Value);
            // An option that is not ticked gets an empty isAnswerCorrect, not "0", even when it is
            // a correct option (box 4).
            Assert.Equal(string.Empty, result.SelectSingleNode("//BOX[@id='3']").Attributes["isAnswerCorrect"].Value);
            Assert.Equal(string.Empty, result.SelectSingleNode("//BOX[@id='4']").Attributes["isAnswerCorrect"].Value);
        }

        /// <summary>
        /// The three fragments are shared by the Theory rows. OpenBox holds one box with a single
        /// correct typed value. ComboBox adds a wrong value 12, so answers pick a value by
        /// answerID. MovingBoxes expects moving box 5 in box 1 and moving box 6 in box 2.
        /// </summary>
        private const string OpenBox = "<BOX id=\"1\"><VALUE id=\"11\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[kota]]></VALUE></BOX>";
        private const string ComboBox = "<BOX id=\"1\"><VALUE id=\"11\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[kota]]></VALUE>" +
            "<VALUE id=\"12\" isAnswerCorrect=\"False\" isAnswerCommon=\"False\"><![CDATA[psa]]></VALUE></BOX>";
        /// <summary>
        /// The wrong answers for these rows swap 5 and 6, so both moving boxes are placed yet both
        /// boxes score 0.
        /// </summary>
        private const string MovingBoxes = "<BOX id=\"1\" movingBoxID=\"5\"><![CDATA[kota]]></BOX><BOX id=\"2\" movingBoxID=\"6\"><![CDATA[psa]]></BOX>";

        /// <summary>
        /// Each kind of exercise the checker scores, by the family of its boxes: typed gaps, picked
        /// values, boxes moved into place, pairs matched. The right answer earns a point a box; the
        /// wrong one (another text, another value, the boxes swapped, another pair) none.
        /// </summary>
        [Theory]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.OpenGap_Text, "<EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT>" + OpenBox + "</EXERCISE_TEXT>",
            "<BOX id=\"1\"><![CDATA[kota]]></BOX>", "<BOX id=\"1\"><![CDATA[psa]]></BOX>", 1)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.OpenGap_Section, "<SECTIONS><SECTION>" + OpenBox + "</SECTION></SECTIONS>",
            "<BOX id=\"1\"><![CDATA[kota]]></BOX>", "<BOX id=\"1\"><![CDATA[psa]]></BOX>", 1)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.ComboBox_Text, "<EXERCISE_TEXT>" + ComboBox + "</EXERCISE_TEXT>",
            "<BOX id=\"1\" answerID=\"11\" />", "<BOX id=\"1\" answerID=\"12\" />", 1)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.ComboBox_Section, "<SECTIONS><SECTION>" + ComboBox + "</SECTION></SECTIONS>",
            "<BOX id=\"1\" answerID=\"11\" />", "<BOX id=\"1\" answerID=\"12\" />", 1)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.Questions_ComboBox, "<QUESTIONS><QUESTION>" + ComboBox + "</QUESTION></QUESTIONS>",
            "<BOX id=\"1\" answerID=\"11\" />", "<BOX id=\"1\" answerID=\"12\" />", 1)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.MovingBox_Text, "<EXERCISE_TEXT>" + MovingBoxes + "</EXERCISE_TEXT>",
            "<BOX id=\"1\" answerID=\"5\" /><BOX id=\"2\" answerID=\"6\" />", "<BOX id=\"1\" answerID=\"6\" /><BOX id=\"2\" answerID=\"5\" />", 2)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.Text_MissingSection, "<EXERCISE_TEXT>" + MovingBoxes + "</EXERCISE_TEXT>",
            "<BOX id=\"1\" answerID=\"5\" /><BOX id=\"2\" answerID=\"6\" />", "<BOX id=\"1\" answerID=\"6\" /><BOX id=\"2\" answerID=\"5\" />", 2)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.MovingBox_Section, "<SECTIONS><SECTION>" + MovingBoxes + "</SECTION></SECTIONS>",
            "<BOX id=\"1\" answerID=\"5\" /><BOX id=\"2\" answerID=\"6\" />", "<BOX id=\"1\" answerID=\"6\" /><BOX id=\"2\" answerID=\"5\" />", 2)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.Questions_MovingBox, "<QUESTIONS><QUESTION>" + MovingBoxes + "</QUESTION></QUESTIONS>",
            "<BOX id=\"1\" answerID=\"5\" /><BOX id=\"2\" answerID=\"6\" />", "<BOX id=\"1\" answerID=\"6\" /><BOX id=\"2\" answerID=\"5\" />", 2)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.MovingBox_Points, "<AREA><BOX id=\"1\" movingBoxID=\"5\" x=\"10\" y=\"20\"><![CDATA[kota]]></BOX>" +
            "<BOX id=\"2\" movingBoxID=\"6\" x=\"30\" y=\"40\"><![CDATA[psa]]></BOX></AREA>",
            "<BOX id=\"1\" answerID=\"5\" /><BOX id=\"2\" answerID=\"6\" />", "<BOX id=\"1\" answerID=\"6\" /><BOX id=\"2\" answerID=\"5\" />", 2)]
        [InlineData(ELearningBL.Dictionary.Exercise.Types.Matching, "<MATCHING><MATCHING_LEFT><SECTION id=\"1\" answerID=\"21\"><![CDATA[kot]]></SECTION></MATCHING_LEFT>" +
            "<MATCHING_RIGHT><SECTION id=\"21\"><![CDATA[cat]]></SECTION><SECTION id=\"22\"><![CDATA[dog]]></SECTION></MATCHING_RIGHT></MATCHING>",
            "<SECTION id=\"1\" answerID=\"21\" />", "<SECTION id=\"1\" answerID=\"22\" />", 1)]
        public void EachKindScoresTheRightAnswerAndNotAWrongOne(ELearningBL.Dictionary.Exercise.Types Type, string Content, string Right, string Wrong, int Points)
        {
            // Each row's content is wrapped in EXERCISE and its Right and Wrong fragments in
            // CHECK_EXERCISE. Both are checked separately against the same unsaved exercise, so
            // the first check leaves nothing that affects the second.
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(new TestEnvironment());
            ELearningBL.BO.Exercise exercise = NewExercise(plugIn, Type, "<EXERCISE>" + Content + "</EXERCISE>");

            XmlDocument right = plugIn.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                Response("<CHECK_EXERCISE>" + Right + "</CHECK_EXERCISE>"), false);
            XmlDocument wrong = plugIn.Exercise.Render.Check(null, null, null, exercise, null, ELearningBL.Dictionary.ModeType.None,
                Response("<CHECK_EXERCISE>" + Wrong + "</CHECK_EXERCISE>"), false);

            // Points is the count of boxes or pairs in the row: 1 for a single gap, value or pair,
            // and 2 for the two moving boxes.
            Assert.Equal(Points.ToString(), right.DocumentElement.GetAttribute("points"));
            Assert.Equal("0", wrong.DocumentElement.GetAttribute("points"));
            // The wildcard path counts every marked node, boxes and Matching's SECTION pairs
            // alike. The right answer must yield exactly Points marks of "1" and the wrong one the
            // same number of "0", so no box goes unmarked.
            Assert.Equal(Enumerable.Repeat("1", Points), right.SelectNodes("//*[@isAnswerCorrect]").Cast<XmlNode>().Select(n => n.Attributes["isAnswerCorrect"].Value));
            Assert.Equal(Enumerable.Repeat("0", Points), wrong.SelectNodes("//*[@isAnswerCorrect]").Cast<XmlNode>().Select(n => n.Attributes["isAnswerCorrect"].Value));
        }
    }
}
