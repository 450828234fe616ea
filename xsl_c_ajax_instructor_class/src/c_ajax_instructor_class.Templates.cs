/*
 * Writes the HTML panels for the instructor's class Ajax answers through XmlQueryOutput, building
 * tables from small shared writers for cells, the name row and the button footer. TableStart and
 * ButtonsStart leave elements open, so each template ends with the WriteEndElement calls matching
 * what it opened, innermost first. Values are found by walking from the document root down through
 * /Data: ClassValue reads the class ID and name, and the stats template walks
 * /Data/Courses/Course. Element and attribute names are looked up through GetAtomizedName with
 * indexes into the names array.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// The static data of c_ajax_instructor_class and the templates its pieces call and do not hold.
/// The names are those of the XML the instructor's class Ajax calls answer with: FunctionName,
/// Error@message, Config with the paths, Classes/Class, Class, Courses/Course with the course
/// flags and results, the EvaluationSheet grade bands, Result@Success, Student with the grades
/// and Competences/Competence.
/// </summary>
public static partial class c_ajax_instructor_class {
    /// <summary>
    /// The numbers passed to GetAtomizedName in this class are read as positions in this array, so
    /// moving or removing an entry shifts every index after it. Position 1 is the empty string and
    /// serves as the namespace of every lookup, so only elements and attributes in no namespace are
    /// matched.
    /// </summary>
    private static readonly string[] names = {
        "Data", "", "Error", "message", "FunctionName",                                         // 0-4
        "Class", "Name", "Config", "Domain", "ProjectPath",                                     // 5-9
        "Classes", "ID", "", "Courses", "Course",                                               // 10-14
        "IsStartKnowledgeTest", "Title", "IsEnabled", "IsEndKnowledgeTest", "IsAdvancedLevelTest", // 15-19
        "IsCompetenceCourse", "Competence", "EvaluationSheet", "EvaluationSheetItem", "Grade",  // 20-24
        "PercentFrom", "PercentTo", "Result", "Success", "ClearStats",                          // 25-29
        "State", "MaxPoints", "Points", "Grade", "PointsPercent",                               // 30-34
        "IsStarted", "Student", "IsDone", "Competences", "CompetenceID",                        // 35-39
        "ExpectedGrade", "AverageGrade",                                                        // 40-41
    };

    private static byte[] staticData = XslStaticData.Create(names, new int[0], new string[0], new string[0]);

    private const string StylesheetUri = "file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_ajax_instructor_class.xsl";

    #region Apply templates

    /// <summary>
    /// The document root goes to ComponentTemplate; any other node takes the built-in rules: the
    /// children of an element, the text of a text or attribute node.
    /// </summary>
    private static void ApplyRootTemplates(XmlQueryRuntime runtime, XPathNavigator node) {
        // Root is tested first, so a document root passed here goes wholly to ComponentTemplate
        // and never reaches the element walk below.
        if (node.NodeType == XPathNodeType.Root) {
            ComponentTemplate(runtime, node);
        }
        else if (node.NodeType == XPathNodeType.Element) {
            // Each child node is passed back through this method in document order, so text under
            // nested elements reaches the output depth-first. The child walk yields no attributes,
            // so the attribute branch below is reached only when an attribute node is passed in
            // directly.
            ContentIterator children = default(ContentIterator);
            for (children.Create(node); children.MoveNext(); ) {
                ApplyRootTemplates(runtime, children.Current);
            }
        }
        else if (node.NodeType == XPathNodeType.Text || node.NodeType == XPathNodeType.Attribute || node.NodeType == XPathNodeType.Whitespace || node.NodeType == XPathNodeType.SignificantWhitespace) {
            // Comments, processing instructions and namespace nodes match no branch and write
            // nothing.
            runtime.Output.WriteString(node.Value);
        }
    }

    #endregion

    #region Panels

    /// <summary>
    /// The new class form: the name field, then save (class 0) and cancel back to the list.
    /// </summary>
    private static void ClassAddPanelTemplate(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        // The table opened here stays open until the last WriteEndElement. The tbody is closed
        // before ButtonsStart, so the tfoot becomes its sibling inside the table.
        TableStart(output, "adm_table_edit");
        output.WriteStartElementLocalName("tbody");
        // A new class has no name yet, so the field starts with an empty value.
        NameRow(runtime, output, "");
        output.WriteEndElement();
        // The value 2 becomes the colspan of the footer cell. ButtonsStart leaves tfoot, tr, td
        // and div open, and ButtonsEnd closes them.
        ButtonsStart(output, 2);
        Button(output, "adm_ClassEdit($('#mnu_ClassAdd'),0,1);", "Zapisz");
        Button(output, "adm_ClassList($('#mnu_ClassList'));", "Anuluj");
        ButtonsEnd(output);
        // Closes the table opened by TableStart. Without it, whatever is written next would land
        // inside the panel.
        output.WriteEndElement();
    }

    /// <summary>
    /// The class data: its ID and the name field; the grades or the teaching plan that follow
    /// carry the save buttons.
    /// </summary>
    private static void ClassDataEditTemplate(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        TableStart(output, "adm_table_edit");
        output.WriteStartElementLocalName("tbody");
        output.WriteStartElementLocalName("tr");
        Cell(output, "caption", "ID");
        // Comes from the first /Data/Class that carries an ID; the cell stays empty when none
        // does.
        Cell(output, "value", ClassValue(runtime, context, 11));
        // Ends the ID row; the name row follows inside the same tbody.
        output.WriteEndElement();
        NameRow(runtime, output, ClassValue(runtime, context, 6));
        // These two closings end tbody and then the table; no tfoot is written, so this panel has
        // no buttons of its own.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// The class statistics: per enabled course of the class its title and the bar of the points
    /// gained, then the way to the class's students and results.
    /// </summary>
    private static void ClassStatsTemplate(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        TableStart(output, "adm_table_list");
        output.WriteStartElementLocalName("thead");
        output.WriteStartElementLocalName("tr");
        Cell(output, "right", "Nazwa kursu");
        Cell(output, "right", "Wynik");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("tbody");
        // The walk starts from the document root rather than from context, so the same courses are
        // listed whichever node the template is called on.
        XPathNavigator root = SyncToNavigator(null, context);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        // Each level takes only child elements with the exact name in no namespace: Data under the
        // root, Courses under Data, Course under Courses. A document without that path yields an
        // empty tbody.
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator groups = default(ElementContentIterator);
            for (groups.Create(documents.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1)); groups.MoveNext(); ) {
                ElementContentIterator courses = default(ElementContentIterator);
                for (courses.Create(groups.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)); courses.MoveNext(); ) {
                    XPathNavigator course = courses.Current;
                    // Only courses whose IsEnabled reads as the number 1 are listed. "1" and "1.0"
                    // pass, while "0", "true" or a missing attribute (read as "" and so NaN) are
                    // skipped.
                    if (XsltConvert.ToDouble(Attribute(runtime, course, 17)) != 1) {
                        continue;
                    }
                    output.WriteStartElementLocalName("tr");
                    Cell(output, "right", Attribute(runtime, course, 16));
                    output.WriteStartElementLocalName("td");
                    WriteAttribute(output, "class", "right tac");
                    // Each attribute goes to m as a node sequence holding zero or one node, which
                    // is empty when the course lacks that attribute.
                    m(runtime, course, AttributeSequence(runtime, course, 31), AttributeSequence(runtime, course, 32), AttributeSequence(runtime, course, 34), 200, 20, 0, 1);
                    output.WriteEndElement();
                    output.WriteEndElement();
                }
            }
        }
        // Closes tbody before the button footer is opened.
        output.WriteEndElement();
        ButtonsStart(output, 2);
        // The class ID is read once and placed unquoted into both onclick calls. When no Class has
        // an ID, both calls get an empty argument.
        string classId = ClassValue(runtime, context, 11);
        Button(output, "adm_StudentList($('#mnu_ClassAdd')," + classId + ");", "Pracownicy");
        Button(output, "adm_ClassResultPanel($('#mnu_ClassAdd')," + classId + ");", "Zestawienie wyników");
        ButtonsEnd(output);
        output.WriteEndElement();
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Attributes must be written after an element is opened and before any of its content; every
    /// helper below keeps that order.
    /// </summary>
    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    /// <summary>
    /// Leaves the table open; the caller writes its sections and closes it.
    /// </summary>
    private static void TableStart(XmlQueryOutput output, string cssClass) {
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "class", cssClass);
        WriteAttribute(output, "cellpadding", "0");
        WriteAttribute(output, "cellspacing", "0");
    }

    /// <summary>
    /// Opens and closes its own td, so it fits between any two cells of an open tr. The text goes
    /// out as a text node, not as markup.
    /// </summary>
    private static void Cell(XmlQueryOutput output, string cssClass, string text) {
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", cssClass);
        output.WriteString(text);
        output.WriteEndElement();
    }

    /// <summary>The "Nazwa" row with the txt_className field.</summary>
    private static void NameRow(XmlQueryRuntime runtime, XmlQueryOutput output, string value) {
        // Written as one complete tr. The value fills the input, so the edit panel shows the
        // current name and the add panel an empty field.
        output.WriteStartElementLocalName("tr");
        Cell(output, "caption", "Nazwa");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "value");
        output.WriteStartElementLocalName("input");
        WriteAttribute(output, "type", "text");
        WriteAttribute(output, "class", "req adminPanel");
        WriteAttribute(output, "name", "txt_className");
        WriteAttribute(output, "id", "txt_className");
        WriteAttribute(output, "value", value);
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Leaves tfoot, tr, td and div open so that Button calls land inside the div; every call must
    /// be followed by ButtonsEnd.
    /// </summary>
    private static void ButtonsStart(XmlQueryOutput output, int columns) {
        output.WriteStartElementLocalName("tfoot");
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "colspan", columns.ToString());
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "bottomButtons");
    }

    private static void Button(XmlQueryOutput output, string onclick, string text) {
        output.WriteStartElementLocalName("a");
        WriteAttribute(output, "href", "#");
        WriteAttribute(output, "class", "button");
        WriteAttribute(output, "onclick", onclick);
        output.WriteStartElementLocalName("span");
        output.WriteString(text);
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Closes exactly the four elements ButtonsStart opened, innermost first.
    /// </summary>
    private static void ButtonsEnd(XmlQueryOutput output) {
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Returns "" both when the attribute is missing and when it is present but empty, so callers
    /// cannot tell the two apart.
    /// </summary>
    private static string Attribute(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>
    /// Unlike Attribute, this keeps the attribute node itself, so the callee gets an empty sequence
    /// rather than an empty string when the attribute is missing.
    /// </summary>
    private static XmlQueryNodeSequence AttributeSequence(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        return sequence;
    }

    /// <summary>The attribute of the first /Data/Class that has it, "" when none has.</summary>
    private static string ClassValue(XmlQueryRuntime runtime, XPathNavigator context, int name) {
        // Classes without the requested attribute are skipped. If the first Class lacks a Name,
        // for example, ID and Name may come from different Class elements.
        XPathNavigator root = SyncToNavigator(null, context);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator classes = default(ElementContentIterator);
            for (classes.Create(documents.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1)); classes.MoveNext(); ) {
                XPathNavigator navigator = SyncToNavigator(null, classes.Current);
                if (navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1))) {
                    return navigator.Value;
                }
            }
        }
        return "";
    }

    #endregion
}
