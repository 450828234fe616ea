/*
 * Loads compiled XSLT views through the page engine's loader and runs them on XML built from each
 * test row. It checks that the output starts with a ComponentXML element and contains every
 * expected fragment. The first theory finds the web application folder by walking up from the
 * test's base directory, reads its site config.xml and takes the view's file from the Ajax or page
 * component entry. The second loads views straight from the test's base directory by name. In
 * both, the row data is wrapped in a Data element followed by the Paths config, and the kind of
 * view picks TransformAJAX, TransformToText or Transform.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Gemini.Configuration.XML.WebApplication.Base;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The compiled XSLT views, loaded by the page engine's own loader
    /// (LORLARIA.WA.N300.WebPageManager.Utility.LoadXSLFromDLL: bin/xsl_&lt;name&gt;.dll, type &lt;name&gt;,
    /// XslCompiledTransform.Load(Type)) and run through Gemini.Utility.XSL as the components' Render
    /// runs them: the views of the school e-learning components by the component's entry in the web
    /// application's configuration, on the XML the component writes; the views without a component on
    /// the XML their names describe.
    /// </summary>
    public class XslViewTests
    {
        /// <summary>
        /// Appended after the row data in every input; c_administration, for one, builds its script
        /// and stylesheet paths from Domain, ProjectPath and ResoursesVersion and names its
        /// HTMLInline block from Name.
        /// </summary>
        private const string Paths = "<Config><Domain>http://x/</Domain><URL>/p.html</URL><ProjectPath>pr/</ProjectPath><CommonPath>c/</CommonPath><ResoursesVersion>v1_</ResoursesVersion><Name>view</Name></Config>";

        /// <summary>A text with a gap to drag an answer into (exerciseType 11), as the engine loads and checks it.</summary>
        private const string Exercise = "<EXERCISE version='2' exerciseType='11' bw='120'><EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT><BOX id='2' movingBoxID='5'{0}><![CDATA[kota]]></BOX></EXERCISE_TEXT>{1}" +
            "<BREADCRUMBS_MENU isCheck='1' isResolve='1' isReload='0' isNext='1' isPrev='0' isMenu='0' modeID='1' courseType='2' courseID='4' unitID='7' exerciseID='12' contextObjectID='9' title='Zadanie' /></EXERCISE>";

        /// <summary>
        /// Each row gives the component, a data template whose {0} receives the Exercise text, the
        /// attributes put into the exercise's BOX, the XML put after EXERCISE_TEXT, and the
        /// expected fragments separated by '|'; the checkExercise row, for example, puts
        /// isAnswerCorrect='1' on box 2 and expects input in_2 to carry N610_elementCorrect.
        /// </summary>
        [Theory]
        [InlineData("ELearning_Ajax", "<FunctionName>loadExercise</FunctionName><User CountLogin='3' />{0}", "", "<PARKING_BOX><BOX id='5'><![CDATA[kota]]></BOX></PARKING_BOX>",
            "Ala ma <div class=\"N610_elementNormal N610_inlineElement droppable ui-droppable\" id=\"divDrop_2\">|<div id=\"divVal_5\" class=\"N610_fhw N610_samesize  N610_calculate_height\" style=\"-moz-box-sizing: border-box;width:120px;\">kota</div>")]
        [InlineData("ELearning_Ajax", "<FunctionName>checkExercise</FunctionName>{0}", " isAnswerCorrect='1'", "", "id=\"in_2\" class=\"N610_fhw N610_elementCorrect N610_samesize\"")]
        [InlineData("ELearning_Ajax", "<FunctionName>loadCourseMenu</FunctionName><EXERCISE version='2' exerciseType='-1'><UNITS courseId='4' contextObjectID='9'><UNIT title='Lekcja 1' exerciseId='12' unitId='7' modeID='1'><![CDATA[Opis]]></UNIT></UNITS></EXERCISE>", "", "", "img/el/ub_7.jpg\" alt=\"Lekcja 1\"|',4,4,7,12,1);")]
        [InlineData("ELearning_Ajax", "<FunctionName>resolveExercise</FunctionName><EXERCISE exerciseType='15'><SIMPLE_SECTIONS><SECTION><![CDATA[Czytaj]]></SECTION></SIMPLE_SECTIONS><QUESTIONS><QUESTION id='1'><TEXT>Ile?</TEXT><BOX id='3'>dwa</BOX></QUESTION></QUESTIONS></EXERCISE>", "", "",
            "N610_simpleSection|Czytaj|N610_Questions_ComboBox|id=\"cb_3\"")]
        [InlineData("UserDetails", "<Config IUA='1'/><Group IsStudent='1'/><Student ID='7' Forename='Anna' Surename='Nowak' Sex='1'/><Class ID='3' Name='3a'/>", "", "", "_saveStudent(7)")]
        [InlineData("Learning", "<Config IUA='1'/><UserStudent>1</UserStudent><Student ID='7'/><PageType>2</PageType><CompetencePart ID='4' Name='Część 1'/><CourseCase ID='13' Title='Przypadek'/>", "", "", "Przypadek - Cwiczenia")]
        [InlineData("StatisticsStudent", "<Config IUA='1' Area='3'/><RankingStudent Name='Anna Nowak' Salary='1000'/>", "", "", "Ranking klasy według pensji")]
        [InlineData("StatisticsInstructor", "<Config IUA='1' AreaValue='InstructorClassCompetencePanel'/><CompetenceStatisticList><CompetenceStatistic Name='Kompetencja A'/></CompetenceStatisticList>", "", "", "Kompetencja A")]
        public void ZBViewLoadsByItsComponentEntryAndRendersTheComponentXml(string component, string data, string boxResult, string parking, string expected)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent directories until one holds LORLARIA.WebApplication; trimming the
            // trailing separator first makes GetDirectoryName return the parent rather than the
            // same folder, and if no ancestor holds it the loop ends in an exception once the path
            // runs out.
            while (!Directory.Exists(Path.Combine(root, "LORLARIA.WebApplication")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(root, "LORLARIA.WebApplication", "projects", "site", "config.xml"));
            // Components whose name ends in _Ajax are looked up in the Ajax component list and
            // transformed with TransformAJAX; all others go through the page component list and
            // Transform.
            bool ajax = component.EndsWith("_Ajax");
            string file = ajax ? new AjaxComponentsConfig(config.DocumentElement)[component].FileName : new WebPageComponentsConfig(config.DocumentElement)[component].File;
            XslCompiledTransform view = LORLARIA.WA.N300.WebPageManager.Utility.LoadXSLFromDLL(Path.Combine(root, "LORLARIA.WebApplication", "bin") + Path.DirectorySeparatorChar, file);
            XmlDocument xml = new XmlDocument();
            // Nested formatting: Exercise first gets boxResult in {0} and parking in {1}, then
            // fills {0} of the row data; rows without {0}, such as UserDetails, simply ignore the
            // exercise.
            xml.LoadXml("<Data>" + string.Format(data, string.Format(Exercise, boxResult, parking)) + Paths + "</Data>");

            string result = (ajax ? Gemini.Utility.XSL.TransformAJAX(view, xml) : Gemini.Utility.XSL.Transform(view, xml)).OuterXml;

            Assert.StartsWith("<ComponentXML>", result);
            // Every fragment must occur somewhere in the output; their order is not checked.
            foreach (string part in expected.Split('|'))
            {
                Assert.Contains(part, result);
            }
        }

        [Theory]
        [InlineData("c_administration", "page", "<Config IUA='1' AreaValue='classlist'/><Classes><Class ID='3' Name='3a'/></Classes>", "_certyfikatClass(3)")]
        [InlineData("c_ajax_instructor_class", "ajax", "<FunctionName>getClassList</FunctionName><Classes><Class ID='3' Name='3a'/></Classes>", "adm_StudentList($('#mnu_ClassAdd'),3)")]
        [InlineData("c_ajax_instructor_student", "ajax", "<FunctionName>getStudentRemovePanel</FunctionName><Class Name='3a'/><Student ID='9' Forename='Anna' Sex='1'/>", "Kobieta")]
        [InlineData("c_ajax_student_student", "ajax", "<FunctionName>getStudentMainPanel</FunctionName><Student ID='9' Forename='Anna'/><School Name='SP 1'/>", "SP 1")]
        [InlineData("c_apimobile", "api", "<FunctionName>loadExercise</FunctionName><Exercise ID='1' Height='40' Width='120'/>", "$(\".N610_fhw\").css(\"width\", 120)")]
        public void ViewWithoutComponentLoadsFromItsAssemblyAndRendersWhatItsNamesDescribe(string name, string kind, string data, string expected)
        {
            // These views are loaded from the test's own base directory as name plus ".xsl", not
            // through a component entry.
            XslCompiledTransform transform = LORLARIA.WA.N300.WebPageManager.Utility.LoadXSLFromDLL(AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar, name + ".xsl");
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<Data>" + data + Paths + "</Data>");

            // api views give text, ajax views the Ajax XML and page views the page XML; each
            // result must still start with ComponentXML.
            string result = kind == "api" ? Gemini.Utility.XSL.TransformToText(transform, xml)
                : (kind == "ajax" ? Gemini.Utility.XSL.TransformAJAX(transform, xml) : Gemini.Utility.XSL.Transform(transform, xml)).OuterXml;

            Assert.StartsWith("<ComponentXML>", result);
            Assert.Contains(expected, result);
        }
    }
}
