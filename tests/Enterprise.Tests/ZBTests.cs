/*
 * Feeds hand-written exercise XML to the school e-learning plug-in's exercise data builders and
 * checks what Load puts in ExerciseData. Context creates a new exercise of the given type,
 * prefixes its XML with a declaration and hands it to a ContextParam as ExerciseOut, from which
 * the builder reads it.
 */
using System.Linq;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model;

namespace Enterprise.Tests
{
    /// <summary>
    /// The school e-learning plug-in (010) turning stored exercises into the data of its mobile API;
    /// the exercise is given to the context, so nothing is read from the database.
    /// </summary>
    public class ZBTests
    {
        private static ZSBELearning.ContextParam Context(ZSBELearning plugIn, ELearningBL.Dictionary.Exercise.Types type, string xml)
        {
            ELearningBL.BO.Exercise exercise = plugIn.BLELearning.Exercise.New();
            exercise.Type = type;
            exercise.XMLValue = "<?xml version=\"1.0\"?>" + xml;
            ZSBELearning.ContextParam context = new ZSBELearning.ContextParam(plugIn, null, null);
            context.ExerciseOut = exercise;
            return context;
        }

        [Fact]
        public void DropDownGapsOfAStoredExerciseGiveEachBoxItsOptionsAndTheNumberOfTheFirstCorrectOne()
        {
            ZSBELearning plugIn = new ZSBELearning(new TestEnvironment());
            GExerciseData_UzupelnianieLukII data = new GExerciseData_UzupelnianieLukII(plugIn, Context(plugIn, (ELearningBL.Dictionary.Exercise.Types)2176,
                "<EXERCISE><SECTIONS><SECTION><TEXT><![CDATA[Stolica to ]]></TEXT>" +
                "<BOX><VALUE id=\"1\" isAnswerCorrect=\"False\" isAnswerCommon=\"False\"><![CDATA[Kraków]]></VALUE><VALUE id=\"2\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[Warszawa]]></VALUE>" +
                "<VALUE id=\"3\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[W-wa]]></VALUE></BOX><TEXT><![CDATA[, a rzeka ]]></TEXT>" +
                "<BOX><VALUE id=\"1\" isAnswerCorrect=\"False\" isAnswerCommon=\"False\"><![CDATA[Odra]]></VALUE></BOX></SECTION></SECTIONS></EXERCISE>"));

            data.Load();

            // Each box becomes [*] in the section text, in order, and gets its own option list;
            // the first box's first correct value is Warszawa, id 2 and second in its list, while
            // the second box has no correct value, so correct holds the single entry 2.
            GExerciseData_UzupelnianieLukII.ExerciseDataStub section = Assert.Single(data.ExerciseData);
            Assert.Equal("Stolica to [*], a rzeka [*]", section.text);
            Assert.Equal(new[] { "Kraków", "Warszawa", "W-wa" }, section.options[0]);
            Assert.Equal(new[] { "Odra" }, section.options[1]);
            Assert.Equal(new[] { 2 }, section.correct);
        }

        [Fact]
        public void ClassificationGivesEachBoxTheTextOfItsAreaAndTheExtraBoxesNone()
        {
            ZSBELearning plugIn = new ZSBELearning(new TestEnvironment());
            GExerciseData_Klasyfikacja data = new GExerciseData_Klasyfikacja(plugIn, Context(plugIn, ELearningBL.Dictionary.Exercise.Types.Klasyfikacja,
                "<EXERCISE><AREAS><AREA><TEXT><![CDATA[Ssaki]]></TEXT><BOX><![CDATA[kot]]></BOX><BOX><![CDATA[pies]]></BOX></AREA>" +
                "<AREA><TEXT><![CDATA[Ptaki]]></TEXT><BOX><![CDATA[wróbel]]></BOX></AREA></AREAS>" +
                "<EXTRA_BOX><BOX><![CDATA[karp]]></BOX></EXTRA_BOX></EXERCISE>"));

            data.Load();

            // Boxes are numbered from 1 across both areas and then the extra box; each carries its
            // area's text as correct, and the extra box karp an empty one, hence the trailing
            // space in "4 karp ".
            Assert.Equal(new[] { "1 kot Ssaki", "2 pies Ssaki", "3 wróbel Ptaki", "4 karp " },
                data.ExerciseData.Select(box => box.id + " " + box.text + " " + box.correct).ToArray());
        }
    }
}
