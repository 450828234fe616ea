using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// What XslCompiledTransform.Load(Type) reads from c_apimobile and the pieces do not hold: the
/// static data, Execute and Root, the root template that answers the mobile exercise call, and the
/// templates the pieces call and do not hold - the AdministrationTemplates helpers (heading, label,
/// field, choice list, link and its address), the ELearning_Utils style and text helpers and the
/// resize script. The names are those of the XML the mobile API hands to the view: FunctionName,
/// Config, the exercise (Exercise with its sections, questions, answers, boxes, notes and layout
/// sizes) and the user and class data of the administration tables.
/// </summary>
public static partial class c_apimobile {
    private static readonly string[] names = {
        "Data", "", "Class", "ID", "Student",  // 0-4
        "Exercise", "Height", "Width", "CalcWidth", "CalcWidthLimit",  // 5-9
        "CalcHeight", "AreaWidth", "AreaHeight", "MatchingItem", "ItemWidth",  // 10-14
        "StudentDoc", "Header", "FirstValue", "SecondValue", "Name",  // 15-19
        "FunctionName", "Config", "IsInitialTest", "Domain", "ProjectPath",  // 20-24
        "URL", "", "", "", "",  // 25-29
        "", "Title", "Forename", "Surename", "Email",  // 30-34
        "Tel", "AddressLine1", "AddressLine2", "PostCode", "Town",  // 35-39
        "Fax", "SchoolYear", "Sex", "IndexNr", "Classes",  // 40-44
        "ClassID", "StudentDocs", "", "Redirect", "EvaluationSheet",  // 45-49
        "EvaluationSheetItem", "PercentFrom", "PercentTo", "Label", "Value",  // 50-54
        "Check", "Height", "UserName", "Percent", "IsFemale",  // 55-59
        "Points", "MaxPoints", "Child", "Child2", "Child3",  // 60-64
        "Child4", "Child5", "Flag", "Child6", "Child7",  // 65-69
        "Difficulty", "Found", "Pages", "Number", "Lesson",  // 70-74
        "ThirdArgument", "FourthArgument", "FifthArgument", "Entry", "Position",  // 75-79
        "LessonItems", "Entries", "EntryName", "EntryValue", "LessonName",  // 80-84
        "EntryText", "Background", "BackgroundImage", "BackgroundHeight", "Question",  // 85-89
        "ID", "Left", "Top", "AnswerList", "Result",  // 90-94
        "Areas", "QuestionText", "Section", "Component", "QuestionBody",  // 95-99
        "Answer", "Body", "QuestionList", "LeftLevel", "LeftGroup",  // 100-104
        "RightGroup", "LeftValue", "Option", "Group", "Note",  // 105-109
        "Main", "Load", "Check", "Resolve", "Instructor",  // 110-114
        "School", "Error", "Exception", "Information", "Errors",  // 115-119
        "Exceptions", "Informations", "Messages",  // 120-122
    };

    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 15, 1, 15, 1 },
        new string[0],
        new string[] { "plec_list", "main_admin_link", "student_list_admin_link", "class_list_admin_link", "class_add_admin_link", "class_edit_note_admin_link",
            "class_edit_student_admin_link", "class_edit_competences_admin_link", "student_edit_class_admin_link", "student_edit_competences_admin_link", "student_add_admin_link",
            "bh", "bw", "calculate_width", "calculate_height", "calculate_width_area", "calculate_height_area", "cw" });

    private static Type[] ebTypes;

    private static XPathNavigator SyncToNavigator(XPathNavigator navigatorThis, XPathNavigator navigatorThat) {
        if (navigatorThis != null && navigatorThis.MoveTo(navigatorThat)) {
            return navigatorThis;
        }
        return navigatorThat.Clone();
    }

    private static void Execute(XmlQueryRuntime runtime) {
        Root(runtime);
    }

    private static void Root(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        b(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    #region Root template

    /// <summary>
    /// The answer of the mobile exercise call in a Result block: the checked or the resolved
    /// exercise, or the exercise to solve.
    /// </summary>
    private static void b(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        string function = RootValue(runtime, node, 20);
        output.WriteStartElementLocalName("ComponentXML");
        output.WriteStartElementLocalName("FunctionName");
        output.WriteString(function);
        output.WriteEndElement();
        output.WriteStartElementLocalName("Result");
        switch (function) {
            case "checkExercise":
                dq(runtime, node);
                break;
            case "resolveExercise":
                dr(runtime, node);
                break;
            default:
                dp(runtime, node);
                break;
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    #endregion

    #region AdministrationTemplates.xsl

    private static void g(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("h1");
        WriteAttribute(output, "class", "lblhead");
        output.WriteString(value);
        output.WriteEndElement();
    }

    /// <summary>A colon follows a non-empty label only.</summary>
    private static void h(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("label");
        WriteAttribute(output, "class", "lbl");
        output.WriteString(value);
        if (value.Length > 0) {
            output.WriteString(":");
        }
        output.WriteEndElement();
    }

    /// <summary>A field named and identified by name; readonly 1 makes it read-only.</summary>
    private static void i(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("input");
        WriteAttribute(output, "type", type);
        WriteAttribute(output, "value", XsltConvert.ToString(value));
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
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
    private static void j(XmlQueryRuntime runtime, IList<XPathItem> value, IList<XPathItem> options, string name, double @readonly) {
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
                string id = AttributeValue(runtime, items.Current, 3);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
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
    /// The admin page address: Config/URL, "?" or "&amp;", area= and "&amp;params" when the
    /// parameters are not empty.
    /// </summary>
    private static void m(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathItem> area, IList<XPathItem> @params) {
        runtime.Output.WriteString(AdminUrl(runtime, context, XsltConvert.ToString(area), XsltConvert.ToString(@params)));
    }

    /// <summary>The admin link: an anchor to the area with the parameters, titled by its text.</summary>
    private static void n(XmlQueryRuntime runtime, XPathNavigator context, string title, string area, IList<XPathItem> @params) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("a");
        WriteAttribute(output, "href", AdminUrl(runtime, context, area, XsltConvert.ToString(@params)));
        WriteAttribute(output, "title", title);
        output.WriteString(title);
        output.WriteEndElement();
    }

    /// <summary>The onclick of an admin cell: go to the page area with the parameters.</summary>
    private static void x(XmlQueryRuntime runtime, XPathNavigator context, XPathNavigator area, XPathNavigator @params) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("", "onclick", "");
        output.WriteString("_goto(\"" + AdminUrl(runtime, context, area.Value, @params.Value) + "\");");
        output.WriteEndAttribute();
    }

    #endregion

    #region ELearning_Utils.xsl

    /// <summary>The text of a fragment.</summary>
    private static void output_text(XmlQueryRuntime runtime, XPathNavigator text) {
        runtime.Output.WriteString(text.Value);
    }

    /// <summary>The style attribute of a box: the given style and the box's own width and height.</summary>
    private static void set_style(XmlQueryRuntime runtime, XPathNavigator node, string style) {
        WriteSizeStyle(runtime, node, style, 7, 6);
    }

    /// <summary>The style attribute of a control: the given style and the item width and height.</summary>
    private static void set_control_style(XmlQueryRuntime runtime, XPathNavigator node, string style) {
        WriteSizeStyle(runtime, node, style, 14, 6);
    }

    /// <summary>The script that sizes the boxes to the fixed height and width of the exercise.</summary>
    private static void output_resizer(XmlQueryRuntime runtime, double isbh, double isbw) {
        XmlQueryOutput output = runtime.Output;
        if ((bw(runtime).Value.Length > 0 && isbw == 1) || (bh(runtime).Value.Length > 0 && isbh == 1)) {
            output.WriteStartElementLocalName("script");
            WriteAttribute(output, "type", "text/javascript");
            output.WriteString("\n        jQuery(document).ready(function($) {\n          " + (isbw == 1 ? bw(runtime).Value : "") + (isbh == 1 ? bh(runtime).Value : "") + "\n        });\n      ");
            output.WriteEndElement();
        }
    }

    private static void WriteSizeStyle(XmlQueryRuntime runtime, XPathNavigator node, string style, int width, int height) {
        string size = "";
        string value = AttributeValue(runtime, node, width);
        if (value.Length > 0) {
            size += "width:" + value + "px;";
        }
        value = AttributeValue(runtime, node, height);
        if (value.Length > 0) {
            size += "height:" + value + "px;";
        }
        if (style.Length + size.Length > 0) {
            XmlQueryOutput output = runtime.Output;
            output.WriteStartAttribute("", "style", "");
            output.WriteString(style + size);
            output.WriteEndAttribute();
        }
    }

    #endregion

    #region Helpers

    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    private static string AttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    private static string AdminUrl(XmlQueryRuntime runtime, XPathNavigator context, string area, string parameters) {
        string url = RootChildValue(runtime, context, 21, 25);
        return url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + "area=" + area + (parameters.Length > 0 ? "&" + parameters : "");
    }

    /// <summary>The text of the first /Data/{element}, "" when there is none.</summary>
    private static string RootValue(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            elements.Create(documents.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1));
            if (elements.MoveNext()) {
                return elements.Current.Value;
            }
        }
        return "";
    }

    /// <summary>The text of the first /Data/{element}/{child}, "" when there is none.</summary>
    private static string RootChildValue(XmlQueryRuntime runtime, XPathNavigator node, int element, int child) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            for (elements.Create(documents.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1)); elements.MoveNext(); ) {
                ElementContentIterator values = default(ElementContentIterator);
                values.Create(elements.Current, runtime.GetAtomizedName(child), runtime.GetAtomizedName(1));
                if (values.MoveNext()) {
                    return values.Current.Value;
                }
            }
        }
        return "";
    }

    #endregion
}
