/*
 * Renders HTML for the instructor statistics pages by writing elements straight to
 * XmlQueryRuntime.Output: panels that pick a statistics routine for the class or the student view,
 * a part statistics table, detail tables for instructor, school, class and student, message boxes,
 * a class list, a boxed page frame and a login message. Element and attribute lookups use integer
 * indices into the names array, resolved through GetAtomizedName, with index 1 as the namespace
 * argument. Many builders open elements that a later call closes, so TableStart and RowStart must
 * stay paired with the matching WriteEndElement and RowEnd calls in the same order. PageTemplate
 * builds its inner table as a result tree fragment and passes it to ah, which wraps it in a
 * three-by-three box. The two column widths are computed on first use and cached in runtime
 * globals 0 and 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// The static data of c_stats_i and the templates its pieces call and do not hold: the panels of
/// the instructor's statistics areas, the page frame and the message of the login prompt, the fixed
/// column widths, the part statistics (s), and AdministrationTemplates.xsl, built once: ai to at,
/// which the second copy of those templates in the dispatchers (bc to bm) and the generic rows (ay,
/// az, ba) reach through one-line forwarders. The names are those of the XML the instructor
/// statistics component writes: Config (IUA, AreaValue and the paths), Classes/Class, the
/// competence, part and student statistic lists with their AdvancedLevelList, the ranking students
/// and positions, Instructor, School, Student, StudentDocs and Messages.
/// </summary>
public static partial class c_stats_i {
    /// <summary>
    /// The position of each entry is its meaning: every GetAtomizedName(n), AttributeValue and
    /// ForEachChildElement call below names an element or attribute by index here, so inserting or
    /// removing an entry shifts every later lookup, while replacing one only changes that lookup.
    /// Index 1 is passed as the namespace of every lookup, and index 0 is the document element that
    /// ForEachChildElement starts from.
    /// </summary>
    private static readonly string[] names = {
        "Data", "", "Config", "IUA", "AreaValue",                                       // 0-4
        "Class", "ID", "Student", "Title", "Forename",                                  // 5-9
        "Surename", "Email", "Tel", "AddressLine1", "AddressLine2",                     // 10-14
        "PostCode", "Domain", "ProjectPath", "ResoursesVersion", "Name",                // 15-19
        "Town", "CompetencePartStatisticList", "CompetenceStatisticList", "StatisticList", "Classes", // 20-24
        "AdvancedLevel", "CountPercent", "Fax", "SchoolYear", "Sex",                    // 25-29
        "IndexNr", "URL", "RankingStudent", "PositionID", "Position",                   // 30-34
        "StudentDoc", "CaseStudyPointsPercent", "CompetencePointsPercent", "ResetCount", "CompetencePartStatistic", // 35-39
        "KnowledgeTestEndPointsPercent", "AdvancedTestStartPointsPercent", "plec", "AdvancedLevelList", "", // 40-44
        "ClassID", "CompetenceStatistic", "StudentID", "DisplayValue", "Statistic",     // 45-49
        "KnowledgeTestStartPointsPercent", "AdvancedTestEndPointsPercent", "ResetCount", "Salary", "", // 50-54
        "PositionName", "GameCash", "Order", "", "",                                    // 55-59
        "", "", "", "", "", "", "", "", "",                                             // 60-68
        "StudentDocs", "", "Path", "", "", "", "", "", "",                              // 69-77
        "Error", "Exception", "Information", "Errors", "Exceptions",                    // 78-82
        "Informations", "Messages", "School", "Instructor",                             // 83-86
    };

    /// <summary>
    /// The static data is built once from the names table together with two global names, which
    /// match the two methods below that cache runtime globals 0 and 1.
    /// </summary>
    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 32, 1, 34, 1, 35, 1 },
        new string[] { "", "" },
        new string[] { "fixedColumnWidth", "columnWidth" });

    /// <summary>
    /// Base URI given to StartRtfConstruction in PageTemplate and PlecList.
    /// </summary>
    private const string AdministrationTemplatesUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";

    /// <summary>
    /// Base URI given to the text fragments that hold the two cached column widths.
    /// </summary>
    private const string StatisticTemplatesUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl";

    #region Panels

    /// <summary>
    /// Forwards the node to WriteComponentXml unchanged.
    /// </summary>
    private static void b(XmlQueryRuntime runtime, XPathNavigator node) { WriteComponentXml(runtime, node); }

    /// <summary>No area chosen yet: the class chooser.</summary>
    private static void WriteEmptyPanel(XmlQueryRuntime runtime, XPathNavigator node) {
        // A fresh empty node sequence is passed as the third argument.
        m(runtime, node, XmlQueryNodeSequence.CreateOrReuse(null));
    }

    private static void WriteClassListPanel(XmlQueryRuntime runtime, XPathNavigator node) {
        // The three class panels pass 1 as isclassview, the three student panels below pass 0, and
        // StatisticLists hands that value on to every list template.
        StatisticLists(runtime, node, 1);
    }

    private static void WriteClassCompetencePanel(XmlQueryRuntime runtime, XPathNavigator node) {
        StatisticLists(runtime, node, 1);
    }

    private static void WriteClassCompetencePartPanel(XmlQueryRuntime runtime, XPathNavigator node) {
        StatisticLists(runtime, node, 1);
    }

    private static void WriteStudentListPanel(XmlQueryRuntime runtime, XPathNavigator node) {
        // Same lists as the class panels, with isclassview 0.
        StatisticLists(runtime, node, 0);
    }

    private static void WriteStudentCompetencePanel(XmlQueryRuntime runtime, XPathNavigator node) {
        StatisticLists(runtime, node, 0);
    }

    private static void WriteStudentCompetencePartPanel(XmlQueryRuntime runtime, XPathNavigator node) {
        StatisticLists(runtime, node, 0);
    }

    private static void WriteRanking1Panel(XmlQueryRuntime runtime, XPathNavigator node) {
        // The three ranking panels each call their own ranking routine with 0 as the last
        // argument.
        Show_Ranking_Salary(runtime, node, 0);
    }

    private static void WriteRanking2Panel(XmlQueryRuntime runtime, XPathNavigator node) {
        Show_Ranking_Student(runtime, node, 0);
    }

    private static void WriteRanking3Panel(XmlQueryRuntime runtime, XPathNavigator node) {
        Show_Ranking_Work(runtime, node, 0);
    }

    /// <summary>
    /// The statistic lists of the document - parts, competences, students - each through its
    /// template, in the class view (isclassview 1) or the student's.
    /// </summary>
    private static void StatisticLists(XmlQueryRuntime runtime, XPathNavigator node, double isclassview) {
        // The lists are visited in this order: CompetencePartStatisticList (21), then
        // CompetenceStatisticList (22), then StatisticList (23), so the output follows that order
        // no matter where they appear in the document.
        foreach (int list in new int[] { 21, 22, 23 }) {
            // ForEachChildElement searches from the document root, so each /Data/{list} element is
            // found wherever node sits; a list absent from the document writes nothing.
            ForEachChildElement(runtime, node, list, item => br(runtime, item, isclassview));
        }
    }

    /// <summary>The panel frame: the same template as PageTemplate.</summary>
    private static void WritePanelCell(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator content, double avatar, double avataronright) {
        // Forwards all arguments unchanged, so a panel cell and a page frame produce identical
        // markup.
        PageTemplate(runtime, node, content, avatar, avataronright);
    }

    /// <summary>
    /// The part statistics (StatisticTemplates.xsl): a row per competence part with its name, the
    /// results of its exercises and practice and the repeats, and the advanced level cells.
    /// </summary>
    private static void s(XmlQueryRuntime runtime, XPathNavigator current, double isclassview) {
        // The rows come from the CompetencePartStatistic children of current itself, not from the
        // whole document as in StatisticLists.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "id", "tableDiv");
        WriteAttribute(output, "class", "tableDiv");
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "class", "FixedTables");
        WriteAttribute(output, "id", "partstatstable");
        WriteAttribute(output, "cellspacing", "0");
        WriteAttribute(output, "cellpadding", "0");
        output.WriteStartElementLocalName("thead");
        output.WriteStartElementLocalName("tr");
        // Four header cells in a fixed order; the data cells at 134 follow the same order.
        foreach (string header in new string[] { "Nazwa części kompetencji", "Wynik z ćwiczeń", "Wynik z praktyki", "Ilość powtórzeń" }) {
            output.WriteStartElementLocalName("th");
            output.WriteString(header);
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("tbody");
        ElementContentIterator rows = default(ElementContentIterator);
        // Iterates only the direct CompetencePartStatistic (39) children of current; if there are
        // none, the tbody stays empty but the header is still written.
        for (rows.Create(current, runtime.GetAtomizedName(39), runtime.GetAtomizedName(1)); rows.MoveNext(); ) {
            XPathNavigator row = rows.Current;
            output.WriteStartElementLocalName("tr");
            // Cells are DisplayValue (48), CaseStudyPointsPercent (36) with " %",
            // CompetencePointsPercent (37) with " %", and ResetCount (38). AttributeValue gives ""
            // for an absent attribute, so a row with CaseStudyPointsPercent="75" and no
            // CompetencePointsPercent shows "75 %" and " %".
            foreach (string cell in new string[] { AttributeValue(runtime, row, 48), AttributeValue(runtime, row, 36) + " %", AttributeValue(runtime, row, 37) + " %", AttributeValue(runtime, row, 38) }) {
                output.WriteStartElementLocalName("td");
                output.WriteString(cell);
                output.WriteEndElement();
            }
            ElementContentIterator parts = default(ElementContentIterator);
            // Each AdvancedLevelList (43) child of the row goes to bs after the four fixed cells
            // and before the row is closed, so whatever it writes lands inside this tr.
            for (parts.Create(row, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1)); parts.MoveNext(); ) {
                bs(runtime, parts.Current);
            }
            // Closes the tr opened at 133.
            output.WriteEndElement();
        }
        // Three closes in order: tbody, table, then the tableDiv div.
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Global 0: the width of the fixed first column of the statistic tables, 200 pixels for a
    /// signed-in user, 0 otherwise.
    /// </summary>
    private static XPathNavigator fixedColumnWidth(XmlQueryRuntime runtime) {
        // The value is computed on the first call of this runtime and cached, so later calls
        // return the same fragment even if the data source would now give another answer.
        if (!runtime.IsGlobalComputed(0)) {
            // Tests the IUA attribute (3) of the default data source with value 1; "200" when the
            // test holds, otherwise "0".
            string width = HasNumericAttributeValue(runtime, runtime.ExternalContext.DefaultDataSource, 3, 1) ? "200" : "0";
            // Stored as a text result tree fragment, so callers receive a navigator whose string
            // value is the width.
            runtime.SetGlobalValue(0, runtime.TextRtfConstruction(width, StatisticTemplatesUri));
        }
        // The cast holds because only the navigator from TextRtfConstruction is ever stored in
        // global 0.
        return (XPathNavigator)runtime.GetGlobalValue(0);
    }

    /// <summary>
    /// Global 1: the width of the other columns, 120 pixels for a signed-in user on a class,
    /// student or competence panel, 0 otherwise.
    /// </summary>
    private static XPathNavigator columnWidth(XmlQueryRuntime runtime) {
        // Cached in global 1 the same way as fixedColumnWidth, computed on the first call only.
        if (!runtime.IsGlobalComputed(1)) {
            XPathNavigator root = runtime.ExternalContext.DefaultDataSource;
            string width = "0";
            // The same IUA test as fixedColumnWidth; when it fails, the width stays "0" without
            // checking AreaValue.
            if (HasNumericAttributeValue(runtime, root, 3, 1)) {
                // AreaValue must equal one of these eight strings exactly. For example, with the
                // IUA test holding and AreaValue "InstructorStudentListPanel", the width is "120";
                // with any value outside the list, it stays "0".
                foreach (string panel in new string[] { "InstructorClassListPanel", "InstructorClassCompetencePanel", "InstructorClassCompetencePartPanel", "InstructorStudentListPanel", "InstructorStudentCompetencePanel", "InstructorStudentCompetencePartPanel", "NotLoaded", "None" }) {
                    // The first match settles the width, and break skips the remaining
                    // comparisons.
                    if (HasAttributeValue(runtime, root, 4, panel)) {
                        width = "120";
                        break;
                    }
                }
            }
            // Stored as a text fragment like global 0.
            runtime.SetGlobalValue(1, runtime.TextRtfConstruction(width, StatisticTemplatesUri));
        }
        return (XPathNavigator)runtime.GetGlobalValue(1);
    }

    #endregion

    /// <summary>
    /// The admin page address: Config/URL, "?" or "&amp;", area= and "&amp;params" when the
    /// parameters are not empty.
    /// </summary>
    private static void ag(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathItem> area, IList<XPathItem> @params) {
        // The base address is the URL value (31) read from root.
        string url = FirstChildValue(runtime, root, 31);
        string parameters = XsltConvert.ToString(@params);
        // Writes straight to the output rather than returning a string. For example, URL
        // "index?lang=pl", area "classeditnote" and params "classid=7" give
        // "index?lang=pl&area=classeditnote&classid=7"; URL "index" with empty params gives
        // "index?area=classeditnote". The separator depends only on whether URL already contains
        // "?".
        runtime.Output.WriteString(url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + "area=" + XsltConvert.ToString(area) + (parameters.Length > 0 ? "&" + parameters : ""));
    }

    /// <summary>
    /// Wraps content in a three-by-three round_box table: eight border cells with fixed classes
    /// around a centre cell holding a copy of content. Every empty cell and div gets an empty
    /// comment so that it has content and is not written as a self-closing element. The unchecked
    /// calls write names and attributes without validation, so the begin and end calls here must
    /// stay balanced by hand.
    /// </summary>
    private static void ah(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator content) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("round_box");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_left");
        output.WriteEndAttributeUnchecked();
        // An empty comment is the only content of each corner and edge cell.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("center");
        output.WriteEndAttributeUnchecked();
        // The box_content div is opened with a checked call and closed by the plain
        // WriteEndElement at 264, unlike the unchecked pairs around it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("box_content");
        output.WriteEndAttributeUnchecked();
        // Copying a result tree fragment root writes its children, so the frame built by
        // PageTemplate appears here without a wrapper.
        output.XsltCopyOf(content);
        // Builds a text fragment from the content's string value and tests its length. Content
        // whose text is empty, including markup made only of empty elements, gets a non-breaking
        // space so the centre cell is never without text.
        if (runtime.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value.Length == 0) {
            output.WriteString("\u00A0");
        }
        // The trailing empty comment keeps the div non-empty even when the copy wrote nothing.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_left");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Closes the round_box table opened at 197.
        output.WriteEndElement();
    }

    #region The second copy of AdministrationTemplates.xsl in the dispatchers

    /// <summary>
    /// Each forwarder passes its arguments through in the same order. For bf, ispassword comes
    /// before isstudent, matching al's parameter order, so both signatures must change together.
    /// </summary>
    private static void bc(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent, double ispassword) { ai(runtime, node, @readonly, isadmin, isstudent, ispassword); }
    private static void bd(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) { aj(runtime, node, @readonly, isadmin, isstudent); }
    private static void be(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) { ak(runtime, node, @readonly, isadmin, isstudent); }
    private static void bf(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double ispassword, double isstudent) { al(runtime, node, @readonly, isadmin, ispassword, isstudent); }
    private static void bg(XmlQueryRuntime runtime, XPathNavigator node) { am(runtime, node); }
    private static void bi(XmlQueryRuntime runtime, XPathNavigator node) { an(runtime, node); }
    private static void bj(XmlQueryRuntime runtime, XPathNavigator node) { ao(runtime, node); }
    private static void bk(XmlQueryRuntime runtime, XPathNavigator node) { ap(runtime, node); }
    private static void bl(XmlQueryRuntime runtime, XPathNavigator node) { aq(runtime, node); }
    private static void bm(XmlQueryRuntime runtime, XPathNavigator node) { at(runtime, node); }
    /// <summary>
    /// These four forward a single node unchanged.
    /// </summary>
    private static void au(XmlQueryRuntime runtime, XPathNavigator node) { bn(runtime, node); }
    private static void ay(XmlQueryRuntime runtime, XPathNavigator node) { bq(runtime, node); }
    private static void az(XmlQueryRuntime runtime, XPathNavigator node) { bo(runtime, node); }
    private static void ba(XmlQueryRuntime runtime, XPathNavigator node) { bp(runtime, node); }

    #endregion

    #region Detail tables (AdministrationTemplates.xsl)

    /// <summary>
    /// Instructor: title, forename and surname follow readonly; email and phone only when
    /// isstudent is 0, and the two password rows only when ispassword is 1 as well.
    /// </summary>
    private static void ai(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent, double ispassword) {
        XmlQueryOutput output = runtime.Output;
        // TableStart leaves the table open; the WriteEndElement at 346 closes it after the last
        // row.
        TableStart(runtime, "Dane nauczyciela");
        EditRow(runtime, node, "Tytuł", 8, "Instructor_Title", @readonly);
        EditRow(runtime, node, "Imię", 9, "Instructor_Forename", @readonly);
        EditRow(runtime, node, "Nazwisko", 10, "Instructor_Surename", @readonly);
        // The email and phone rows, and the nested password rows, depend on isstudent being
        // exactly 0. With isstudent 1 and ispassword 1, no password rows are written.
        if (isstudent == 0) {
            EditRow(runtime, node, "Email", 11, "Instructor_Email", @readonly);
            EditRow(runtime, node, "Telefon", 12, "Instructor_Tel", @readonly);
            // Password fields are written empty and editable whatever readonly is.
            if (ispassword == 1) {
                PasswordRow(runtime, "Hasło", "Instructor_Password");
                PasswordRow(runtime, "Powtórz hasło", "Instructor_PasswordRe");
            }
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// School: always read-only; phone and fax only when isstudent is 0.
    /// </summary>
    private static void aj(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane szkoły");
        // Every row passes 1, so the school table is read-only regardless of the readonly
        // argument.
        EditRow(runtime, node, "Nazwa", 19, "School_Name", 1);
        EditRow(runtime, node, "Adres", 13, "School_AddressLine1", 1);
        // The empty label makes ac write an empty label without a colon, so the second address
        // line sits under "Adres" as a continuation.
        EditRow(runtime, node, "", 14, "School_AddressLine2", 1);
        EditRow(runtime, node, "Kod pocztowy", 15, "School_PostCode", 1);
        EditRow(runtime, node, "Miasto", 20, "School_Town", 1);
        if (isstudent == 0) {
            EditRow(runtime, node, "Telefon", 12, "School_Tel", 1);
            EditRow(runtime, node, "Fax", 27, "School_Fax", 1);
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Class: the name follows readonly; the school year row appears only when it has a value.
    /// </summary>
    private static void ak(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane klasy");
        EditRow(runtime, node, "Nazwa", 19, "Class_Name", @readonly);
        // An absent SchoolYear attribute also yields "", so the row is skipped both when the
        // attribute is missing and when it is empty.
        if (AttributeValue(runtime, node, 28).Length > 0) {
            EditRow(runtime, node, "Rok szkolny", 28, "Class_SchoolYear", 1);
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Student: names and email follow readonly, sex and index number are read-only for the
    /// student himself; the class choice appears only when editable and classes exist, the
    /// password rows only when ispassword is 1. The certificates of the document follow the table.
    /// </summary>
    private static void al(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double ispassword, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane ucznia");
        EditRow(runtime, node, "Imię", 9, "Student_Forename", @readonly);
        EditRow(runtime, node, "Nazwisko", 10, "Student_Surename", @readonly);
        EditRow(runtime, node, "Email", 11, "Student_Email", @readonly);
        RowStart(runtime, "Płeć");
        // The sex value comes from the Sex attribute (29), and the options from the two plec
        // elements built by PlecList. When isstudent is 1, readonly is forced to 1, so a student
        // never gets an enabled choice; otherwise the readonly argument is used.
        EditSelect(runtime, AttributeSequence(runtime, node, 29), XsltConvert.ToNodeSet((XPathItem)PlecList(runtime)), "Student_Sex", isstudent == 1 ? 1 : @readonly);
        RowEnd(runtime);
        // Same forcing as the sex choice: read-only for the student, otherwise it follows
        // readonly.
        EditRow(runtime, node, "Numer indeksu", 30, "Student_IndexNr", isstudent == 1 ? 1 : @readonly);
        // The class choice is written only when readonly is exactly 0.
        if (@readonly == 0) {
            // Collects every /Data/Classes element of the document, not only those under node.
            IList<XPathNavigator> classes = RootChildren(runtime, node, 24);
            bool hasClasses = false;
            foreach (XPathNavigator list in classes) {
                ElementContentIterator classIterator = default(ElementContentIterator);
                classIterator.Create(list, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                // The flag becomes true if any collected Classes element has at least one Class
                // child; MoveNext is called once per list only to test for a first child.
                hasClasses |= classIterator.MoveNext();
            }
            if (hasClasses) {
                RowStart(runtime, "Klasa");
                // The selected value is the student's ClassID (45). EditSelect lists every element
                // child of each Classes element, using their ID and Name attributes.
                EditSelect(runtime, AttributeSequence(runtime, node, 45), classes, "Student_ClassID", @readonly);
                RowEnd(runtime);
            }
        }
        // The password rows here do not depend on isstudent, unlike in the instructor table.
        if (ispassword == 1) {
            PasswordRow(runtime, "Hasło", "Student_Password");
            PasswordRow(runtime, "Powtórz hasło", "Student_PasswordRe");
        }
        // Closes the table from TableStart before the document's StudentDocs elements are written,
        // so they fall outside it.
        output.WriteEndElement();
        // Finds each /Data/StudentDocs (69) element from the document root and passes it to bs.
        ForEachChildElement(runtime, node, 69, item => bs(runtime, item));
    }

    #endregion

    #region Messages, class list, certificates (AdministrationTemplates.xsl)

    /// <summary>Messages: the content in the adminerror box.</summary>
    private static void am(XmlQueryRuntime runtime, XPathNavigator node) {
        // Same box class as aq, so Messages and single errors look alike.
        MessageBox(runtime, node, "adminerror");
    }

    /// <summary>Informations, Exceptions, Errors: a clearing div, then each child element.</summary>
    private static void an(XmlQueryRuntime runtime, XPathNavigator node) {
        // The clearing div comes first, then the children, with no wrapper of its own.
        ClearDiv(runtime, "clc");
        NodeKindContentIterator children = default(NodeKindContentIterator);
        // Only element children are visited; text and comments directly under node are dropped.
        for (children.Create(node, XPathNodeType.Element); children.MoveNext(); ) {
            bs(runtime, children.Current);
        }
    }

    /// <summary>An information: its content in the admininformation box.</summary>
    private static void ao(XmlQueryRuntime runtime, XPathNavigator node) {
        MessageBox(runtime, node, "admininformation");
    }

    /// <summary>An exception: its content in the adminexception box.</summary>
    private static void ap(XmlQueryRuntime runtime, XPathNavigator node) {
        MessageBox(runtime, node, "adminexception");
    }

    /// <summary>An error element: its content in the adminerror box.</summary>
    private static void aq(XmlQueryRuntime runtime, XPathNavigator node) {
        // Identical output to am.
        MessageBox(runtime, node, "adminerror");
    }

    /// <summary>
    /// Classes, the class list: id, name and a certificate button per Class child; id and name open the
    /// class grades page.
    /// </summary>
    private static void at(XmlQueryRuntime runtime, XPathNavigator node) {
        // Writes a heading div, then a tableDiv holding a three-column table with one row per
        // Class child.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "table_header_name");
        output.WriteStartElementLocalName("h2");
        output.WriteString("Lista klas");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "id", "tableDiv");
        WriteAttribute(output, "class", "tableDiv");
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "class", "FixedTables");
        WriteAttribute(output, "id", "ClassListPanel");
        WriteAttribute(output, "cellspacing", "0");
        WriteAttribute(output, "cellpadding", "0");
        output.WriteStartElementLocalName("thead");
        output.WriteStartElementLocalName("tr");
        // The third header is empty and gets an empty comment instead of text, so the th is not
        // self-closing.
        foreach (string header in new string[] { "Id", "Nazwa", "" }) {
            output.WriteStartElementLocalName("th");
            if (header.Length > 0) {
                output.WriteString(header);
            }
            else {
                output.WriteStartComment();
                output.WriteEndComment();
            }
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("tbody");
        ElementContentIterator classIterator = default(ElementContentIterator);
        // Only direct Class (5) children of node become rows; other children are ignored.
        for (classIterator.Create(node, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1)); classIterator.MoveNext(); ) {
            // The class ID (6) is read once and used in the link query and in the certificate
            // button.
            string classId = AttributeValue(runtime, classIterator.Current, 6);
            output.WriteStartElementLocalName("tr");
            foreach (string text in new string[] { classId, AttributeValue(runtime, classIterator.Current, 19) }) {
                output.WriteStartElementLocalName("td");
                // The onclick value is built from three string writes inside one attribute. For ID
                // "7" and URL "index", the value is _goto("index?area=classeditnote&classid=7");.
                output.WriteStartAttribute("", "onclick", "");
                output.WriteString("_goto(\"");
                // Both the ID cell and the name cell get the same link, so a click anywhere on
                // those two cells opens the class grades page.
                output.WriteString(AdminLinkUrl(runtime, classIterator.Current, "classeditnote", "classid=" + classId));
                output.WriteString("\");");
                output.WriteEndAttribute();
                output.WriteString(text);
                output.WriteEndElement();
            }
            output.WriteStartElementLocalName("td");
            output.WriteStartElementLocalName("button");
            WriteAttribute(output, "type", "button");
            // The ID is placed unquoted inside the call, so for ID "7" the handler is
            // _certyfikatClass(7);return false;.
            WriteAttribute(output, "onclick", "_certyfikatClass(" + classId + ");return false;");
            output.WriteString("Generuj certyfikaty");
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElement();
        }
        // Closes tbody, table and the tableDiv div in that order.
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }


    #endregion

    #region Generic rows



    #endregion

    #region Named templates


    /// <summary>
    /// The page frame: the content beside the teacher avatar (on its right when avataronright is
    /// 1, none when avatar is not 1), drawn in the round box inside the userdetailscontainer div.
    /// </summary>
    private static void PageTemplate(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator content, double avatar, double avataronright) {
        XmlQueryOutput output = runtime.Output;
        // The outer div is written to the real output before the fragment starts, and closed at
        // 561 after it ends, so it wraps the boxed frame rather than being written into the
        // fragment.
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "userdetailscontainer N610_elementNormal");
        // This is the same runtime object, not a snapshot; it is used at 560 after its output has
        // been restored.
        XmlQueryRuntime savedRuntime = runtime;
        // From here to 560, output is the fragment writer, so everything up to EndRtfConstruction
        // is collected as a fragment instead of being written to the page.
        runtime.StartRtfConstruction(AdministrationTemplatesUri, out output);
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "style", "width:100%;");
        WriteAttribute(output, "cellspacing", "0");
        WriteAttribute(output, "cellpadding", "0");
        output.WriteStartElementLocalName("tr");
        // The layout is chosen only by whether avataronright is exactly 1. With avatar 1 and
        // avataronright 1, the contentcell comes first and the avatar after it; with avatar 1 and
        // avataronright 0, the avatar comes first; with avatar 0, only the content cell is
        // written.
        if (avataronright == 1) {
            output.WriteStartElementLocalName("td");
            WriteAttribute(output, "class", "contentcell");
            output.XsltCopyOf(content);
            output.WriteEndElement();
            if (avatar == 1) {
                // AvatarCell receives the fragment writer explicitly, so its cell goes into the
                // same fragment as the content.
                AvatarCell(runtime, output, node);
            }
        }
        else {
            // The content cell in this branch has no contentcell class.
            if (avatar == 1) {
                AvatarCell(runtime, output, node);
            }
            output.WriteStartElementLocalName("td");
            output.XsltCopyOf(content);
            output.WriteEndElement();
        }
        // Closes tr, then table, inside the fragment.
        output.WriteEndElement();
        output.WriteEndElement();
        // Arguments are evaluated left to right, so EndRtfConstruction has already restored output
        // to the outer writer when ah runs and writes the box around the returned fragment.
        ah(savedRuntime, runtime.EndRtfConstruction(out output));
        // Closes the userdetailscontainer div on the restored writer.
        output.WriteEndElement();
    }


    /// <summary>
    /// The message table; an empty message writes nothing.
    /// </summary>
    private static void AccessDeniedTemplate(XmlQueryRuntime runtime, XPathNavigator msg) {
        XmlQueryOutput output = runtime.Output;
        // Uses the string value of msg, so a node that holds only empty elements also writes
        // nothing.
        if (msg.Value.Length > 0) {
            output.WriteStartElementLocalName("table");
            WriteAttribute(output, "class", "loginformtable padding5");
            WriteAttribute(output, "cellspacing", "0");
            WriteAttribute(output, "cellpadding", "0");
            WriteAttribute(output, "border", "0");
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartElementLocalName("span");
            output.WriteString(msg.Value);
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElement();
        }
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Writes one attribute with its value as escaped text through the checked output calls.
    /// </summary>
    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    /// <summary>
    /// A div with the given class whose only content is an empty comment, so it is never
    /// self-closing.
    /// </summary>
    private static void ClearDiv(XmlQueryRuntime runtime, string cssClass) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", cssClass);
        // The empty comment gives the div content.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a clearing div, then a div of the given class holding a copy of node.
    /// </summary>
    private static void MessageBox(XmlQueryRuntime runtime, XPathNavigator node, string cssClass) {
        XmlQueryOutput output = runtime.Output;
        ClearDiv(runtime, "clc");
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", cssClass);
        // XsltCopyOf copies node itself, its element tags and whole subtree included, not only its
        // children.
        output.XsltCopyOf(node);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>The value of an attribute of the node, "" when it is absent.</summary>
    private static string AttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        // The attribute lookup moves the navigator obtained from SyncToNavigator; node is only
        // passed in as the source.
        XPathNavigator navigator = SyncToNavigator(null, node);
        // The name index is resolved with namespace index 1. A missing attribute and an empty one
        // both give "".
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>The attribute of the node as a sequence: empty when it is absent.</summary>
    private static IList<XPathItem> AttributeSequence(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        // A fresh sequence is made on each call, so two calls never share results.
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1))) {
            // At most one item is added, so the sequence holds zero or one attribute node;
            // XsltConvert.ToString of the empty sequence yields "".
            sequence.AddClone(navigator);
        }
        return sequence;
    }

    /// <summary>The elements /Data/{name} of the node's document.</summary>
    private static IList<XPathNavigator> RootChildren(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        // Each call gets its own sequence filled by the lambda below.
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        // Clones are added, so the returned navigators stay on their elements after the iterators
        // move on.
        ForEachChildElement(runtime, node, name, item => sequence.AddClone(item));
        return sequence;
    }

    /// <summary>Opens the detail table with its heading row.</summary>
    private static void TableStart(XmlQueryRuntime runtime, string title) {
        // Opens a userdetailstable and writes a full heading row; the table itself is left open
        // for the caller's rows and the caller's closing WriteEndElement.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "class", "userdetailstable");
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "colspan", "2");
        // The heading spans both columns, matching the label cell and field cell of each RowStart
        // row.
        ab(runtime, title);
        output.WriteEndElement();
        // Closes td, then tr, leaving only the table open.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes tr, a label cell, and opens the coledt cell, leaving both the cell and the row open;
    /// RowEnd must follow once the field is written.
    /// </summary>
    private static void RowStart(XmlQueryRuntime runtime, string label) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "collbl");
        ac(runtime, label);
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        // Left open for the field written between RowStart and RowEnd.
        WriteAttribute(output, "class", "coledt");
    }

    /// <summary>
    /// Closes the coledt td, then the tr opened by RowStart.
    /// </summary>
    private static void RowEnd(XmlQueryRuntime runtime) {
        runtime.Output.WriteEndElement();
        runtime.Output.WriteEndElement();
    }

    /// <summary>A label and a text field holding the attribute of the node.</summary>
    private static void EditRow(XmlQueryRuntime runtime, XPathNavigator node, string label, int name, string field, double @readonly) {
        // The value is the named attribute as a zero- or one-item sequence, so a missing attribute
        // gives an empty field.
        RowStart(runtime, label);
        ad(runtime, AttributeSequence(runtime, node, name), field, "text", @readonly);
        RowEnd(runtime);
    }

    /// <summary>A label and an empty password field.</summary>
    private static void PasswordRow(XmlQueryRuntime runtime, string label, string field) {
        RowStart(runtime, label);
        // The value is an empty string item, and readonly 0 keeps the field editable.
        ad(runtime, XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime)), field, "password", 0);
        RowEnd(runtime);
    }

    /// <summary>
    /// The table heading: an h1 with class lblhead and the given text.
    /// </summary>
    private static void ab(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("h1");
        WriteAttribute(output, "class", "lblhead");
        output.WriteString(value);
        output.WriteEndElement();
    }

    /// <summary>A colon follows a non-empty label only.</summary>
    private static void ac(XmlQueryRuntime runtime, string value) {
        // Called by RowStart for every row label.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("label");
        WriteAttribute(output, "class", "lbl");
        output.WriteString(value);
        // For example, "Imię" becomes "Imię:" while the empty label in the school table stays
        // empty.
        if (value.Length > 0) {
            output.WriteString(":");
        }
        output.WriteEndElement();
    }

    /// <summary>A field named and identified by name; readonly 1 makes it read-only.</summary>
    private static void ad(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) {
        // Writes a single input element with no content.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("input");
        WriteAttribute(output, "type", type);
        // The field value is the string of the first item, or "" for an empty sequence.
        WriteAttribute(output, "value", XsltConvert.ToString(value));
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
        // Only exactly 1 counts as read-only; 0 or any other number gives an editable "edt" field
        // with no readonly attribute.
        WriteAttribute(output, "class", @readonly == 1 ? "edt ro" : "edt");
        if (@readonly == 1) {
            WriteAttribute(output, "readonly", "true");
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// A choice list named and identified by name: one option per child element of the option
    /// nodes (ID as value, Name as text), the value's option selected; readonly 1 disables it.
    /// </summary>
    private static void EditSelect(XmlQueryRuntime runtime, IList<XPathItem> value, IList<XPathNavigator> options, string name, double @readonly) {
        XmlQueryOutput output = runtime.Output;
        // The current value as a string; options are compared with it by exact string equality.
        string selected = XsltConvert.ToString(value);
        output.WriteStartElementLocalName("select");
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
        WriteAttribute(output, "class", @readonly == 1 ? "edt ro" : "edt");
        if (@readonly == 1) {
            WriteAttribute(output, "disabled", "disabled");
        }
        // Each node in options is a list container, and all of its element children become options
        // in document order.
        foreach (XPathNavigator list in options) {
            NodeKindContentIterator items = default(NodeKindContentIterator);
            // Only element children count; text nodes in a list produce no option.
            for (items.Create(list, XPathNodeType.Element); items.MoveNext(); ) {
                string id = AttributeValue(runtime, items.Current, 6);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
                // An exact string match marks the option. With Sex "1", the option with ID "1"
                // (Kobieta) is selected; an empty value selects none unless an option's ID is
                // empty too.
                if (id == selected) {
                    WriteAttribute(output, "selected", "selected");
                }
                output.WriteString(AttributeValue(runtime, items.Current, 19));
                output.WriteEndElement();
            }
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// The admin page address: Config/URL, "?" or "&amp;", area=page and "&amp;query" when the
    /// query is not empty.
    /// </summary>
    private static string AdminLinkUrl(XmlQueryRuntime runtime, XPathNavigator node, string page, string query) {
        // The base address is the URL value (31) read from node.
        string url = FirstChildValue(runtime, node, 31);
        // Same rule as ag, but returned as a string for use inside attributes. For example, URL
        // "index", page "classeditnote" and query "classid=7" give
        // "index?area=classeditnote&classid=7".
        return url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + "area=" + page + (query.Length > 0 ? "&" + query : "");
    }

    /// <summary>
    /// Writes the avatar cell to the writer it is given, which in PageTemplate is the fragment
    /// writer.
    /// </summary>
    private static void AvatarCell(XmlQueryRuntime runtime, XmlQueryOutput output, XPathNavigator node) {
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "avatarcell");
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "userdetailsavatar");
        output.WriteStartElementLocalName("img");
        // Domain (16), ProjectPath (17) and the fixed image path are joined with no separator
        // added, so a Domain of "site/" and a ProjectPath of "app/" give
        // "site/app/css/img/teacheravatar.png".
        WriteAttribute(output, "src", FirstChildValue(runtime, node, 16) + FirstChildValue(runtime, node, 17) + "css/img/teacheravatar.png");
        WriteAttribute(output, "alt", "Nauczyciel");
        WriteAttribute(output, "title", "Nauczyciel");
        WriteAttribute(output, "border", "0");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    #endregion

    /// <summary>The sex choices: two plec elements with ID and Name.</summary>
    private static XPathNavigator PlecList(XmlQueryRuntime runtime) {
        // Builds a new fragment on each call; the list is not cached.
        XmlQueryOutput output;
        runtime.StartRtfConstruction(AdministrationTemplatesUri, out output);
        // Two plec elements in fixed order, with IDs "0" and "1"; EditSelect reads their ID and
        // Name attributes.
        foreach (string[] plec in new string[][] { new string[] { "0", "Mężczyzna" }, new string[] { "1", "Kobieta" } }) {
            output.WriteStartElementLocalName("plec");
            WriteAttribute(output, "ID", plec[0]);
            WriteAttribute(output, "Name", plec[1]);
            output.WriteEndElement();
        }
        // Returns the fragment root; its element children are the plec elements, which EditSelect
        // iterates as options.
        return runtime.EndRtfConstruction(out output);
    }

    /// <summary>Runs the template on each /Data/{name}.</summary>
    private static void ForEachChildElement(XmlQueryRuntime runtime, XPathNavigator node, int name, Action<XPathNavigator> template) {
        // The lookup uses the navigator from SyncToNavigator, which is then moved to the root, so
        // the caller's node is not used as the position.
        XPathNavigator root = SyncToNavigator(null, node);
        // Moving to the root makes the search independent of where node sits in the document.
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        // First every Data (0) element directly under the root; if there is none, the template
        // never runs.
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            // Then every child of that Data element with the given name. For example, name 24
            // visits each /Data/Classes in document order.
            for (elements.Create(documents.Current, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)); elements.MoveNext(); ) {
                template(elements.Current);
            }
        }
    }
}
