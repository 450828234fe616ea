using System.Collections.Generic;
using System.Text;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// The static data of c_learning and the templates its pieces call and do not hold: the panels of
/// a competence part (pt=2) and of the fenleDex game (pt=4), the way back shown above every panel
/// but the main one, the tile that resumes the valid context, and the choice list of the detail
/// tables. The names are those of the XML the Learning component writes: PageType, the user kind,
/// Student, Class, School, Instructor, the four test courses, fenleDex, CompetenceList,
/// CompetencePartList with the part's three courses, Course, ValidContext and Config.
/// </summary>
public static partial class c_learning {
    private static readonly string[] names = {
        "Data", "", "Student", "ID", "UserStudent",                                     // 0-4
        "Instructor", "UserInstructor", "CourseType", "Class", "CourseTheory",           // 5-9
        "CourseCourse", "CourseCase", "CompetencePartDescriptionID", "ValidContext", "", // 10-14
        "", "", "Config", "Domain", "ProjectPath",                                      // 15-19
        "ResoursesVersion", "CommonPath", "PageType", "Course", "firstUnitID",          // 20-24
        "firstExerciseID", "ContextID", "ModeID", "Name", "URL",                        // 25-29
        "StartKnowledgeTestCourse", "ImageURL", "Title", "StartAdvancedTestCourse", "CompetenceList", // 30-34
        "Competence", "ImageFileURL", "fenleDex", "fenleDexAddress", "fenleDexImageURL", // 35-39
        "EndKnowledgeTestCourse", "EndAdvancedTestCourse", "CompetenceDescriptionID", "CompetencePartList", "CompetencePart", // 40-44
        "accessGranted", "", "", "", "",                                                // 45-49
        "", "", "", "", "", "", "", "", "", "",                                         // 50-59
        "", "", "", "", "", "", "",                                                     // 60-66
        "Forename", "Surename", "Email", "Tel", "AddressLine1",                         // 67-71
        "AddressLine2", "PostCode", "Town", "Fax", "SchoolYear",                        // 72-76
        "Sex", "IndexNr", "Classes", "ClassID", "StudentDocs",                          // 77-81
        "StudentDoc", "Path", "EvaluationSheet", "EvaluationSheetItem", "PercentFrom", // 82-86
        "PercentTo", "Label", "Percent", "Error", "Exception",                          // 87-91
        "Information", "Errors", "Exceptions", "Informations", "Messages",              // 92-96
        "School",                                                                       // 97
    };

    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 81, 1, 82, 1 },
        new string[0],
        new string[] { "isStudent", "isInstructor", "CourseType", "plec_list", "main_admin_link", "student_list_admin_link", "class_list_admin_link", "class_add_admin_link", "class_edit_note_admin_link", "class_edit_student_admin_link" });

    private const string StylesheetUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_learning.xsl";

    #region Panels

    /// <summary>
    /// The competence part panel (pt=2): the part's name, image and description, then a tile
    /// for each of its courses - the course itself (practice, 1), the case (exercises, 2) and the
    /// theory (3) - opening the course panel.
    /// </summary>
    private static void e(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "learningbox");
        output.WriteStartElementLocalName("h1");
        output.WriteString(ReadAttribute(runtime, context, 44, 28));
        output.WriteEndElement();
        string image = ReadAttribute(runtime, context, 44, 36);
        if (image.Length > 0) {
            output.WriteStartElementLocalName("div");
            output.WriteStartElementLocalName("img");
            WriteAttribute(output, "src", image);
            WriteAttribute(output, "border", "0");
            WriteAttribute(output, "title", ReadAttribute(runtime, context, 44, 28));
            output.WriteEndElement();
            output.WriteEndElement();
        }
        string description = ReadValue(runtime, context, 12);
        if (description.Length > 0) {
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "class", "description fontdescription");
            output.WriteStartElementLocalName("HTMLCode");
            WriteAttribute(output, "name", description);
            output.WriteEndElement();
            output.WriteEndElement();
        }
        string competenceId = ReadAttribute(runtime, context, 35, 3);
        string partId = ReadAttribute(runtime, context, 44, 3);
        foreach (int[] course in new int[][] { new int[] { 10, 1 }, new int[] { 11, 2 }, new int[] { 9, 3 } }) {
            string courseId = ReadAttribute(runtime, context, course[0], 3);
            if (courseId.Length > 0) {
                Tile(runtime, context, "", ReadAttribute(runtime, context, course[0], 32) + CourseTypeName(course[1]),
                    "pt=3&competenceid=" + competenceId + "&partid=" + partId + "&courseid=" + courseId + "&coursetype=" + course[1] + "&contextid=" + partId);
            }
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// The fenleDex panel (pt=4): the game's image opening the game when access is granted,
    /// otherwise the tile that resumes the course to finish first.
    /// </summary>
    private static void g(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "learningbox");
        if (XsltConvert.ToDouble(ReadAttribute(runtime, context, 37, 45)) == 1) {
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "class", "competencebox");
            output.WriteStartElementLocalName("a");
            WriteAttribute(output, "href", ReadAttribute(runtime, context, 37, 38));
            WriteAttribute(output, "target", "_blank");
            output.WriteStartElementLocalName("img");
            WriteAttribute(output, "src", ReadAttribute(runtime, context, 37, 39));
            WriteAttribute(output, "border", "0");
            WriteAttribute(output, "title", "fenleDex");
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElement();
        }
        else {
            r(runtime, context, LearningPages(runtime, context), LearningItems(runtime, ""));
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// The way back above every panel but the main one: the main panel, then the competence and
    /// the competence part and the course the page belongs to, each a link but the last.
    /// </summary>
    private static void h(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        double pageType = XsltConvert.ToDouble(ReadValue(runtime, context, 22));
        string competenceId = ReadAttribute(runtime, context, 35, 3);
        string partId = ReadAttribute(runtime, context, 44, 3);
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "breadcrumb");
        BreadcrumbLink(runtime, context, "Panel nauczania", "");
        if (competenceId.Length > 0 && pageType >= 1 && pageType <= 3) {
            BreadcrumbLink(runtime, context, ReadAttribute(runtime, context, 35, 28), pageType > 1 ? "pt=1&competenceid=" + competenceId : null);
        }
        if (partId.Length > 0 && pageType >= 2 && pageType <= 3) {
            BreadcrumbLink(runtime, context, ReadAttribute(runtime, context, 44, 28), pageType > 2 ? "pt=2&competenceid=" + competenceId + "&partid=" + partId : null);
        }
        if (pageType == 3) {
            BreadcrumbLink(runtime, context, ReadAttribute(runtime, context, 23, 32), null);
        }
        if (pageType == 4) {
            BreadcrumbLink(runtime, context, "fenleDex", null);
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// The tile that resumes the valid context of the pages: it opens the page its attributes
    /// name (pt, the competence and part, the course, its type and context).
    /// </summary>
    private static void r(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathItem> pages, IList<XPathItem> width) {
        foreach (XPathItem page in pages) {
            ElementContentIterator contexts = default(ElementContentIterator);
            for (contexts.Create((XPathNavigator)page, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1)); contexts.MoveNext(); ) {
                StringBuilder query = new StringBuilder();
                XPathNavigator attribute = SyncToNavigator(null, contexts.Current);
                for (bool more = attribute.MoveToFirstAttribute(); more; more = attribute.MoveToNextAttribute()) {
                    query.Append(query.Length > 0 ? "&" : "").Append(attribute.LocalName).Append('=').Append(attribute.Value);
                }
                Tile(runtime, context, "", "Kontynuuj naukę", query.ToString(), XsltConvert.ToString(width));
            }
        }
    }

    #endregion

    #region Choice list (AdministrationTemplates.xsl)

    /// <summary>
    /// A choice list named and identified by name: one option per child element of the option
    /// nodes (ID as value, Name as text), the value's option selected; readonly 1 disables it.
    /// </summary>
    private static void p(XmlQueryRuntime runtime, IList<XPathItem> value, IList<XPathItem> options, string name, double @readonly) {
        XmlQueryOutput output = runtime.Output;
        string selected = XsltConvert.ToString(value);
        output.WriteStartElementLocalName("select");
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
        WriteAttribute(output, "class", @readonly == 1 ? "edt ro" : "edt");
        if (@readonly == 1) {
            WriteAttribute(output, "disabled", "disabled");
        }
        foreach (XPathItem list in options) {
            NodeKindContentIterator items = default(NodeKindContentIterator);
            for (items.Create((XPathNavigator)list, XPathNodeType.Element); items.MoveNext(); ) {
                string id = OwnAttribute(runtime, items.Current, 3);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
                if (id == selected) {
                    WriteAttribute(output, "selected", "selected");
                }
                output.WriteString(OwnAttribute(runtime, items.Current, 28));
                output.WriteEndElement();
            }
        }
        output.WriteEndElement();
    }

    #endregion

    #region Helpers

    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    private static string OwnAttribute(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>The learning page address: Config/URL and the query after "?" or "&amp;".</summary>
    private static string PageUrl(XmlQueryRuntime runtime, XPathNavigator context, string query) {
        string url = ReadValue(runtime, context, 17, 29);
        return query.Length == 0 ? url : url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + query;
    }

    /// <summary>A competence tile (q) with a text title opening the learning page query.</summary>
    private static void Tile(XmlQueryRuntime runtime, XPathNavigator context, string image, string title, string query, string width = "") {
        q(runtime, LearningItems(runtime, image), LearningItems(runtime, title),
            runtime.TextRtfConstruction(PageUrl(runtime, context, query), StylesheetUri), "", LearningItems(runtime, width));
    }

    private static void BreadcrumbLink(XmlQueryRuntime runtime, XPathNavigator context, string text, string query) {
        XmlQueryOutput output = runtime.Output;
        if (query == null) {
            output.WriteStartElementLocalName("span");
            output.WriteString(text);
            output.WriteEndElement();
            return;
        }
        output.WriteStartElementLocalName("a");
        WriteAttribute(output, "href", PageUrl(runtime, context, query));
        output.WriteString(text);
        output.WriteEndElement();
        output.WriteString(" » ");
    }

    /// <summary>The suffix the CourseType global writes for a course type.</summary>
    private static string CourseTypeName(int courseType) {
        return courseType == 1 ? " - Praktyka" : courseType == 2 ? " - Cwiczenia" : " - Teoria";
    }

    #endregion
}
