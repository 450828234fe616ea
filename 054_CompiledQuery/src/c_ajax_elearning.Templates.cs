using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// What XslCompiledTransform.Load(Type) reads from c_ajax_elearning and the pieces do not hold:
/// the static data, Execute and Root, the root template that answers the exercise Ajax calls, and
/// the templates the pieces call and do not hold - the style and size helpers of ELearning_Utils.xsl
/// (whose globals are built as in c_apimobile), the choice list, the links, and
/// AdministrationTemplates.xsl, built once: the third and fourth copies in the dispatcher reach the
/// first through one-line forwarders. The names are those of the XML the ELearning_Ajax component
/// writes: FunctionName, Config, the exercise document of the engine (005/010: EXERCISE with its
/// texts, sections, questions, boxes, areas, notes and layout sizes, the breadcrumbs and the summary
/// figures), the course menu (UNITS), and the user and class data of the administration tables.
/// </summary>
public static partial class c_ajax_elearning {
    private static readonly string[] names = {
        "Data", "", "Class", "ID", "Student",  // 0-4
        "EXERCISE", "bh", "bw", "mwl", "mwr",  // 5-9
        "mh", "aw", "ah", "MatchingItem", "width",  // 10-14
        "StudentDoc", "imageURL", "imageHeight", "FunctionName", "Config",  // 15-19
        "Config", "Domain", "ProjectPath", "Name", "Domain",  // 20-24
        "ProjectPath", "start", "URL", "", "",  // 25-29
        "", "", "", "", "URL",  // 30-34
        "Title", "Forename", "Surename", "Email", "Tel",  // 35-39
        "AddressLine1", "AddressLine2", "PostCode", "Town", "Fax",  // 40-44
        "SchoolYear", "Sex", "IndexNr", "Classes", "ClassID",  // 45-49
        "StudentDocs", "", "Link", "EvaluationSheet", "EvaluationSheetItem",  // 50-54
        "State", "MaxPoints", "PointsTitle", "Decimal", "oo",  // 55-59
        "height", "Level", "NameChild", "pointsPercent", "Greeting",  // 60-64
        "points", "maxPoints", "evaluationSheetProgress", "evaluationSheetEnd", "evaluationSheetStart",  // 65-69
        "salary", "salaryTotal", "advancedLevelProgress", "advancedLevelEnd", "advancedLevelStart",  // 70-74
        "advancedLevel", "BREADCRUMBS_MENU", "contextObjectID", "title", "isPrev",  // 75-79
        "courseID", "unitID", "exerciseID", "modeID", "isNext",  // 80-84
        "BREADCRUMBS_NAVIGATION", "", "", "", "",  // 85-89
        "", "", "index", "isCurrent", "UNITS",  // 90-94
        "UNIT", "courseId", "unitId", "exerciseId", "AREA",  // 95-99
        "BOX", "id", "x", "y", "PARKING_BOX",  // 100-104
        "isAnswerCorrect", "AREAS", "TEXT", "EXERCISE_TEXT", "QUESTIONS",  // 105-109
        "QUESTION", "Time", "SECTIONS", "SECTION", "MATCHING",  // 110-114
        "MATCHING_LEFT", "MATCHING_RIGHT", "answerID", "VALUE", "SIMPLE_SECTIONS",  // 115-119
        "NOTES", "NOTE", "isMainText", "isOnLoad", "isOnCheck",  // 120-124
        "isOnResolve", "EXERCISE_ORDER", "Error", "Exception", "Information",  // 125-129
        "Errors", "Exceptions", "Informations", "Messages", "School",  // 130-134
        "Instructor", "exerciseType",  // 135-136
    };

    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 15, 1, 15, 1 },
        new string[0],
        new string[] { "plec_list", "bh", "bw", "cw", "calculate_width", "calculate_height", "calculate_width_area", "calculate_height_area" });

    private static Type[] ebTypes;

    private const string UtilsUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl";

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
        fb(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    #region Root template

    /// <summary>
    /// The answer of the exercise call in a Result block: the course menu (a row per unit of the
    /// menu document), or the exercise in the view its type has for the call.
    /// </summary>
    private static void b(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        string function = RootValue(runtime, node, 18);
        output.WriteStartElementLocalName("ComponentXML");
        output.WriteStartElementLocalName("FunctionName");
        output.WriteString(function);
        output.WriteEndElement();
        output.WriteStartElementLocalName("Result");
        switch (function) {
            case "loadCourseMenu":
                da(runtime, node);
                break;
            default:
                WriteExerciseOfType(runtime, node, function, RootAttributeValue(runtime, node, 5, 136));
                break;
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// The exercise by its type (EXERCISE/@exerciseType, the numbers of 005's Dictionary.Exercise.Types):
    /// the checked view for checkExercise, the resolved one for resolveExercise, the one to solve for
    /// the load calls. The simple-section types put their sections before the questions of their
    /// family. A type whose templates are not in the class writes nothing.
    /// </summary>
    private static void WriteExerciseOfType(XmlQueryRuntime runtime, XPathNavigator node, string function, string type) {
        int view = function == "checkExercise" ? 1 : (function == "resolveExercise" ? 2 : 0);
        switch (type) {
            case "1": WriteView(runtime, node, view, eh, ei, ej); break;
            case "4": WriteView(runtime, node, view, null, null, eg); break;
            case "7": WriteView(runtime, node, view, ek, WriteOpenGapQuestionsChecked, WriteOpenGapQuestionsResolved); break;
            case "8": WriteView(runtime, node, view, WriteMovingBoxQuestions, eo, ep); break;
            case "9": WriteView(runtime, node, view, eq, er, QuestionsComboBox); break;
            case "11": WriteView(runtime, node, view, WriteExercise, WriteCheckedExercise, WriteResolvedExercise); break;
            case "12": WriteView(runtime, node, view, writeHTMLex_CorrectWrong, writeHTMLex_Correct, writeHTMLex_Resolved); break;
            case "13": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, function, "7"); break;
            case "14": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, function, "8"); break;
            case "15": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, function, "9"); break;
            case "16": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, function, "12"); break;
            case "17": SimpleSections(runtime, node); break;
            case "18": WriteView(runtime, node, view, de, df, dg); break;
            case "20": WriteView(runtime, node, view, db, dc, dd); break;
        }
    }

    private static void WriteView(XmlQueryRuntime runtime, XPathNavigator node, int view, Action<XmlQueryRuntime, XPathNavigator> load, Action<XmlQueryRuntime, XPathNavigator> check, Action<XmlQueryRuntime, XPathNavigator> resolve) {
        Action<XmlQueryRuntime, XPathNavigator> template = view == 1 ? check : (view == 2 ? resolve : load);
        if (template != null) {
            template(runtime, node);
        }
    }

    #endregion

    #region The third and fourth copies of AdministrationTemplates.xsl in the dispatcher

    private static void at(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) { cl(runtime, node, @readonly, isadmin, isstudent); }
    private static void au(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) { cm(runtime, node, @readonly, isadmin, isstudent); }
    private static void av(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double ispassword, double isstudent) { cn(runtime, node, @readonly, isadmin, ispassword, isstudent); }
    private static void aw(XmlQueryRuntime runtime, XPathNavigator node) { co(runtime, node); }
    private static void ax(XmlQueryRuntime runtime, XPathNavigator node) { cp(runtime, node); }
    private static void ay(XmlQueryRuntime runtime, XPathNavigator node) { cq(runtime, node); }
    private static void az(XmlQueryRuntime runtime, XPathNavigator node) { cr(runtime, node); }
    private static void ba(XmlQueryRuntime runtime, XPathNavigator node) { cs(runtime, node); }
    private static void r(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double ispassword, double isstudent) { cn(runtime, node, @readonly, isadmin, ispassword, isstudent); }
    private static void s(XmlQueryRuntime runtime, XPathNavigator node) { co(runtime, node); }
    private static void t(XmlQueryRuntime runtime, XPathNavigator node) { cp(runtime, node); }
    private static void u(XmlQueryRuntime runtime, XPathNavigator node) { cq(runtime, node); }
    private static void v(XmlQueryRuntime runtime, XPathNavigator node) { cr(runtime, node); }
    private static void w(XmlQueryRuntime runtime, XPathNavigator node) { cs(runtime, node); }
    private static void y(XmlQueryRuntime runtime, XPathNavigator node) { ct(runtime, node); }

    #endregion

    #region Named templates called in another form

    private static void WriteMovingBoxStyle(XmlQueryRuntime runtime, XPathNavigator node, string style) { ai(runtime, node, style); }
    private static void WriteOpenGapStyle(XmlQueryRuntime runtime, XPathNavigator node, string style) { ai(runtime, node, style); }
    private static void AddNewInto(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) { i(runtime, value, name, type, @readonly); }
    private static void WriteLabelText(XmlQueryRuntime runtime, string value) { h(runtime, value); }
    private static void WriteStringItem(XmlQueryRuntime runtime, string value) { g(runtime, value); }
    private static void WriteSizeTemplate(XmlQueryRuntime runtime, double isbh, double isbw) { ag(runtime, isbh, isbw); }

    #endregion

    #region ELearning_Utils.xsl, AdministrationTemplates.xsl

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
                output.WriteString(AttributeValue(runtime, items.Current, 23));
                output.WriteEndElement();
            }
        }
        output.WriteEndElement();
    }

    /// <summary>The units to continue with: one line per unit, in a block of the given width.</summary>
    private static void l(XmlQueryRuntime runtime, XPathNavigator node, IList<XPathNavigator> units, double width) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "N610_units");
        WriteAttribute(output, "style", "width:" + XsltConvert.ToString(width) + "px;");
        foreach (XPathNavigator unit in units) {
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "class", "N610_unit");
            output.WriteString(AttributeValue(runtime, unit, 35).Length > 0 ? AttributeValue(runtime, unit, 35) : unit.Value);
            output.WriteEndElement();
        }
        output.WriteEndElement();
    }

    /// <summary>The onclick of an admin cell: go to the page area with the parameters.</summary>
    private static void x(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator area, XPathNavigator @params) {
        XmlQueryOutput output = runtime.Output;
        string url = RootChildValue(runtime, node, 19, 27);
        string parameters = @params.Value;
        output.WriteStartAttribute("", "onclick", "");
        output.WriteString("_goto(\"" + url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + "area=" + area.Value + (parameters.Length > 0 ? "&" + parameters : "") + "\");");
        output.WriteEndAttribute();
    }

    private static void WriteEditLink(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator area, XPathNavigator @params) {
        x(runtime, node, area, @params);
    }

    /// <summary>Copies a result tree fragment to the output.</summary>
    private static void CopyResultFragment(XmlQueryRuntime runtime, XPathNavigator fragment) {
        runtime.Output.XsltCopyOf(fragment);
    }

    /// <summary>The identity template: the node copied, its attributes and children through itself.</summary>
    private static void t_templateMatch3_XslGeneratedXsltFilter_copy(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        if (node.NodeType != XPathNodeType.Element) {
            output.XsltCopyOf(node);
            return;
        }
        output.WriteStartElement(node.Prefix, node.LocalName, node.NamespaceURI);
        AttributeIterator attributes = default(AttributeIterator);
        for (attributes.Create(node); attributes.MoveNext(); ) {
            output.XsltCopyOf(attributes.Current);
        }
        ContentIterator children = default(ContentIterator);
        for (children.Create(node); children.MoveNext(); ) {
            t_templateMatch3_XslGeneratedXsltFilter_copy(runtime, children.Current);
        }
        output.WriteEndElement();
    }

    #endregion

    #region Globals (ELearning_Utils.xsl)

    private static System.Xml.XPath.XPathNavigator bh(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Cached in slot 11. The result is either an empty tree or a single script line.
        if (!runtime.IsGlobalComputed(1)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            // The same first-match search is run up to three times. Each pass re-syncs the
            // navigators to the document root, so the passes do not depend on where an earlier
            // pass left them.
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string height = null;
            while (height == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                        height = attribute.Value;
                        break;
                    }
                }
            }
            // An absent or empty height attribute on the first match skips everything, and the
            // tree stays empty.
            if (!string.IsNullOrEmpty(height)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool positive = false;
                // This pass checks every matching section, not only the first, for a value greater
                // than zero. A text value that is not numeric converts to NaN, and NaN is never
                // greater than 0.
                while (!positive && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                            positive = true;
                            break;
                        }
                    }
                }
                // Only when some positive value exists is the jQuery call emitted. Otherwise the
                // tree stays empty.
                if (positive) {
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"height\", ");
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string heightValue = null;
                    // Writes the value from the first section that carries the attribute. This is
                    // the same value tested at the first check, not necessarily the one that
                    // passed the positive check.
                    while (heightValue == null && rootElements.MoveNext()) {
                        sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (sectionElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, sectionElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                                heightValue = attribute.Value;
                                break;
                            }
                        }
                    }
                    // The value is inserted verbatim and unquoted. For example, "300" produces:
                    // $(".N610_fhw").css("height", 300);
                    output.WriteStringUnchecked(heightValue ?? "");
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            runtime.SetGlobalValue(1, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(1);
    }
    private static System.Xml.XPath.XPathNavigator bw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Works like fixed_height_css with the width attribute instead, and is cached in slot 12.
        if (!runtime.IsGlobalComputed(2)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string width = null;
            while (width == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                        width = attribute.Value;
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(width)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool positive = false;
                while (!positive && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        // "0", an empty text and a non-numeric text all fail this test, so no
                        // width call is emitted for them.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                            positive = true;
                            break;
                        }
                    }
                }
                if (positive) {
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"width\", ");
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string widthValue = null;
                    while (widthValue == null && rootElements.MoveNext()) {
                        sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (sectionElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, sectionElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                                widthValue = attribute.Value;
                                break;
                            }
                        }
                    }
                    // For example, "640" produces: $(".N610_fhw").css("width", 640);
                    output.WriteStringUnchecked(widthValue ?? "");
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            runtime.SetGlobalValue(2, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(2);
    }
    private static System.Xml.XPath.XPathNavigator calculate_width(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Cached in slot 13. The class name is emitted only when all three attributes checked
        // below are absent or empty on their first match. Otherwise the tree stays empty.
        if (!runtime.IsGlobalComputed(4)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(8), runtime.GetAtomizedName(1))) {
                        firstValue = attribute.Value;
                        break;
                    }
                }
            }
            // The second and third lookups run only when the previous one found nothing usable, so
            // their order only affects how much of the document is scanned.
            if (string.IsNullOrEmpty(firstValue)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string secondValue = null;
                while (secondValue == null && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                            secondValue = attribute.Value;
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(secondValue)) {
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string width = null;
                    while (width == null && rootElements.MoveNext()) {
                        sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (sectionElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, sectionElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                                width = attribute.Value;
                                break;
                            }
                        }
                    }
                    // For example, if any one of the three attributes holds a value, the result is
                    // an empty tree and no auto-size class is applied.
                    if (string.IsNullOrEmpty(width)) {
                        output.WriteStringUnchecked("N610_calculate_width");
                    }
                }
            }
            runtime.SetGlobalValue(4, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(4);
    }
    private static System.Xml.XPath.XPathNavigator calculate_height(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Cached in slot 14. This checks two attributes where the width variant checks three, and
        // emits the class only when both are absent or empty.
        if (!runtime.IsGlobalComputed(5)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        firstValue = attribute.Value;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(firstValue)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string height = null;
                while (height == null && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        // This reads the same attribute that fixed_height_css uses, so a fixed
                        // height set there also suppresses the auto-height class here.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                            height = attribute.Value;
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(height)) {
                    output.WriteStringUnchecked("N610_calculate_height");
                }
            }
            runtime.SetGlobalValue(5, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(5);
    }
    private static System.Xml.XPath.XPathNavigator calculate_width_area(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Cached in slot 15. Only the area-width attribute is consulted, so the class name is
        // emitted whenever that attribute is absent or empty.
        if (!runtime.IsGlobalComputed(6)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string areaWidth = null;
            while (areaWidth == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    // Only the first section carrying the attribute matters. Later sections are
                    // not checked.
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                        areaWidth = attribute.Value;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(areaWidth)) {
                output.WriteStringUnchecked("N610_calculate_width");
            }
            runtime.SetGlobalValue(6, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(6);
    }
    private static System.Xml.XPath.XPathNavigator calculate_height_area(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Cached in slot 16. This mirrors calculate_width_area for the area-height attribute.
        if (!runtime.IsGlobalComputed(7)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string areaHeight = null;
            while (areaHeight == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
                        areaHeight = attribute.Value;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(areaHeight)) {
                output.WriteStringUnchecked("N610_calculate_height");
            }
            runtime.SetGlobalValue(7, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(7);
    }
    private static System.Xml.XPath.XPathNavigator cw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default, itemElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Cached in slot 17. Unlike the others, this slot holds a text-only tree built directly
        // from a string, so no output writer is opened.
        if (!runtime.IsGlobalComputed(3)) {
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                // This condition stops the walk over sections once any item has yielded a value,
                // and the break below stops the walk over that section's items.
                while (firstValue == null && sectionElements.MoveNext()) {
                    itemElements.Create(sectionElements.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                    while (itemElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, itemElements.Current);
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
                            firstValue = attribute.Value;
                            break;
                        }
                    }
                }
            }
            string result;
            // An absent or empty setting falls back to "0". For example, no matching items at all
            // gives "0".
            if (string.IsNullOrEmpty(firstValue)) {
                result = "0";
            } else {
                // Repeats the same search to take the value itself. It finds the same first item
                // as the check above, so result is the non-empty value found there.
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value = null;
                while (value == null && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (value == null && sectionElements.MoveNext()) {
                        itemElements.Create(sectionElements.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                        while (itemElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, itemElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
                                value = attribute.Value;
                                break;
                            }
                        }
                    }
                }
                // The null fallback is not reached in practice, because this branch runs only
                // after the same search found a non-empty value.
                result = value ?? "";
            }
            // TextRtfConstruction wraps the string in a tree holding a single text node, which
            // lets the cached value be returned as a navigator like the other globals.
            runtime.SetGlobalValue(3, runtime.TextRtfConstruction(result, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl"));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(3);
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

    /// <summary>Each /Data/{element}, in document order.</summary>
    private static IEnumerable<XPathNavigator> RootElements(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            for (elements.Create(documents.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1)); elements.MoveNext(); ) {
                yield return elements.Current;
            }
        }
    }

    /// <summary>The text of the first /Data/{element}, "" when there is none.</summary>
    private static string RootValue(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        foreach (XPathNavigator found in RootElements(runtime, node, element)) {
            return found.Value;
        }
        return "";
    }

    /// <summary>The attribute of the first /Data/{element} that has it, "" when there is none.</summary>
    private static string RootAttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int element, int attribute) {
        foreach (XPathNavigator found in RootElements(runtime, node, element)) {
            string value = AttributeValue(runtime, found, attribute);
            if (value.Length != 0) {
                return value;
            }
        }
        return "";
    }

    /// <summary>The text of the first /Data/{element}/{child}, "" when there is none.</summary>
    private static string RootChildValue(XmlQueryRuntime runtime, XPathNavigator node, int element, int child) {
        foreach (XPathNavigator found in RootElements(runtime, node, element)) {
            ElementContentIterator values = default(ElementContentIterator);
            values.Create(found, runtime.GetAtomizedName(child), runtime.GetAtomizedName(1));
            if (values.MoveNext()) {
                return values.Current.Value;
            }
        }
        return "";
    }

    #endregion
}
