using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The compiled XSLT views, loaded as the page engine loads them (bin/xsl_&lt;name&gt;.dll, type
    /// &lt;name&gt;, XslCompiledTransform.Load(Type)) and run through Gemini.Utility.XSL on the XML
    /// their components write.
    /// </summary>
    public class XslViewTests
    {
        private const string Paths = "<Config><Domain>http://x/</Domain><URL>/p.html</URL><ProjectPath>pr/</ProjectPath><CommonPath>c/</CommonPath><ResoursesVersion>v1_</ResoursesVersion><Name>view</Name></Config>";

        [Theory]
        [InlineData("c_userdetails", "page", "<Config IUA='1'/><Group IsStudent='1'/><Student ID='7' Forename='Anna' Surename='Nowak' Sex='1'/><Class ID='3' Name='3a'/>", "_saveStudent(7)")]
        [InlineData("c_learning", "page", "<Config IUA='1'/><UserStudent>1</UserStudent><Student ID='7'/><PageType>2</PageType><CompetencePart ID='4' Name='Część 1'/><CourseCase ID='13' Title='Przypadek'/>", "Przypadek - Cwiczenia")]
        [InlineData("c_administration", "page", "<Config IUA='1' AreaValue='classlist'/><Classes><Class ID='3' Name='3a'/></Classes>", "_certyfikatClass(3)")]
        [InlineData("c_stats_s", "page", "<Config IUA='1' Area='3'/><RankingStudent Name='Anna Nowak' Salary='1000'/>", "Ranking klasy według pensji")]
        [InlineData("c_stats_i", "page", "<Config IUA='1' AreaValue='InstructorClassCompetencePanel'/><CompetenceStatisticList><CompetenceStatistic Name='Kompetencja A'/></CompetenceStatisticList>", "Kompetencja A")]
        [InlineData("c_ajax_instructor_class", "ajax", "<FunctionName>getClassList</FunctionName><Classes><Class ID='3' Name='3a'/></Classes>", "adm_StudentList($('#mnu_ClassAdd'),3)")]
        [InlineData("c_ajax_instructor_student", "ajax", "<FunctionName>getStudentRemovePanel</FunctionName><Class Name='3a'/><Student ID='9' Forename='Anna' Sex='1'/>", "Kobieta")]
        [InlineData("c_ajax_student_student", "ajax", "<FunctionName>getStudentMainPanel</FunctionName><Student ID='9' Forename='Anna'/><School Name='SP 1'/>", "SP 1")]
        [InlineData("c_ajax_elearning", "ajax", "<FunctionName>checkExercise</FunctionName><Exercise ID='1'/>", "N610_Text_MissingSection")]
        [InlineData("c_apimobile", "api", "<FunctionName>loadExercise</FunctionName><Exercise ID='1' Height='40' Width='120'/>", "$(\".N610_fhw\").css(\"width\", 120)")]
        public void ViewLoadsFromItsAssemblyAndRendersTheComponentXml(string name, string kind, string data, string expected)
        {
            Type view = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xsl_" + name + ".dll")).GetType(name, true);
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(view);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<Data>" + data + Paths + "</Data>");

            string result = kind == "api" ? Gemini.Utility.XSL.TransformToText(transform, xml)
                : (kind == "ajax" ? Gemini.Utility.XSL.TransformAJAX(transform, xml) : Gemini.Utility.XSL.Transform(transform, xml)).OuterXml;

            Assert.StartsWith("<ComponentXML>", result);
            Assert.Contains(expected, result);
        }
    }
}
