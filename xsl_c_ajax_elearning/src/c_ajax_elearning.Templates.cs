/*
 * Turns the XML of an e-learning Ajax call into a ComponentXML reply. Execute opens an output root
 * and hands the default data source to fb, while b reads /Data/FunctionName and writes either the
 * course menu or the exercise view picked by its exerciseType and the call, then copies the
 * exercise's BREADCRUMBS_MENU beside the Result. Every element and attribute is looked up by its
 * index in names, with names[1] as the namespace, so only unqualified nodes match. The size
 * globals are computed at most once per runtime into numbered slots and return text fragments that
 * the box and matching writers splice into class lists and scripts. Most writers reach the input
 * through RootElements and ExerciseElements, which scan again from the root each time they are
 * enumerated.
 */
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
    /// <summary>
    /// Positions matter: each numeric index in this class picks the entry at that position (18
    /// FunctionName, 76 BREADCRUMBS_MENU, 101 id, 136 exerciseType). Inserting or removing an
    /// entry, even an empty or repeated one, shifts every later index and silently changes which
    /// nodes are read. Entry 1, the empty string, is the namespace passed to every lookup.
    /// </summary>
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
        "advancedLevel", "BREADCRUMBS_MENU", "exerciseID", "title", "isPrev",  // 75-79
        "contextObjectID", "courseID", "unitID", "modeID", "isNext",  // 80-84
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

    /// <summary>
    /// The last array lists the globals in slot order: a name's position is the number its getter
    /// passes to IsGlobalComputed, SetGlobalValue and GetGlobalValue (bh 1, bw 2, cw 3,
    /// calculate_width 4, up to calculate_height_area 7). This list and those getters must change
    /// together.
    /// </summary>
    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 15, 1, 15, 1 },
        new string[0],
        new string[] { "plec_list", "bh", "bw", "cw", "calculate_width", "calculate_height", "calculate_width_area", "calculate_height_area" });

    private static Type[] ebTypes;

    /// <summary>
    /// Base URI of the fragments that WriteBox and WriteMatchingResolved build before handing them
    /// to an; the global getters pass the same text inline.
    /// </summary>
    private const string UtilsUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl";

    /// <summary>
    /// Returns a navigator on navigatorThat's position. It reuses navigatorThis when that is
    /// non-null and can move there, so repeated scans allocate nothing; otherwise, including a
    /// navigatorThis on another document, it returns a clone. navigatorThat itself never moves, but
    /// a reused navigatorThis loses its old position.
    /// </summary>
    private static XPathNavigator SyncToNavigator(XPathNavigator navigatorThis, XPathNavigator navigatorThat) {
        if (navigatorThis != null && navigatorThis.MoveTo(navigatorThat)) {
            return navigatorThis;
        }
        return navigatorThat.Clone();
    }

    /// <summary>
    /// The entry the transform calls; everything happens in Root.
    /// </summary>
    private static void Execute(XmlQueryRuntime runtime) {
        Root(runtime);
    }

    private static void Root(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        // The root frame encloses everything fb writes, and WriteEndRoot closes it even when fb
        // writes nothing.
        output.WriteStartRoot();
        // fb gets the input document as its context node; RootElements and the globals reach the
        // same document through their own navigators.
        fb(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    #region Root template

    /// <summary>
    /// The answer of the exercise call in a Result block: the course menu (a row per unit of the
    /// menu document), or the exercise in the view its type has for the call, between the unit's
    /// exercise numbers (BREADCRUMBS_NAVIGATION), the instruction (EXERCISE_ORDER) and the notes
    /// shown in every view above it, and the notes of the call and the previous and next buttons
    /// (BREADCRUMBS_MENU) below it; beside the Result, that BREADCRUMBS_MENU for the player.
    /// </summary>
    private static void b(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        // The text of the first /Data/FunctionName. When it is absent the result is "", which
        // takes the default branch and view 0.
        string function = RootValue(runtime, node, 18);
        output.WriteStartElementLocalName("ComponentXML");
        output.WriteStartElementLocalName("FunctionName");
        output.WriteString(function);
        output.WriteEndElement();
        output.WriteStartElementLocalName("Result");
        // Only loadCourseMenu draws the menu alone through da; every other name, known or not,
        // takes the exercise path.
        switch (function) {
            case "loadCourseMenu":
                da(runtime, node);
                break;
            default:
                // checkExercise gives 1 and resolveExercise gives 2; anything else gives 0, so
                // loadExercise or an empty name both get the solving view.
                int view = function == "checkExercise" ? 1 : (function == "resolveExercise" ? 2 : 0);
                // These calls write the Result's blocks in this order, so moving a call moves its
                // block on the page.
                fa(runtime, node);
                ci(runtime, node);
                ExerciseOrder(runtime, node);
                ExerciseNotesMain(runtime, node);
                // The type is the first non-empty EXERCISE/@exerciseType; with none it is "" and
                // no exercise body is written.
                WriteExerciseOfType(runtime, node, view, RootAttributeValue(runtime, node, 5, 136));
                // The notes of the call use the same view number as the exercise body, so a
                // checked exercise is followed by the check notes.
                WriteView(runtime, node, view, ExerciseNotesLoad, ExerciseNotesCheck, ExerciseNotesResolve);
                ch(runtime, node);
                break;
        }
        // Closes Result; the copies below become its siblings inside ComponentXML.
        output.WriteEndElement();
        // Beside the Result, the exercise's BREADCRUMBS_MENU: the calls the player offers on it and the
        // identifiers of the exercise shown, which its next call sends back.
        foreach (XPathNavigator menu in ExerciseElements(runtime, node, 76)) {
            output.XsltCopyOf(menu);
        }
        // Closes the ComponentXML opened at the start.
        output.WriteEndElement();
    }

    /// <summary>
    /// The exercise by its type (EXERCISE/@exerciseType, the numbers of 005's Dictionary.Exercise.Types):
    /// the checked view (1) for checkExercise, the resolved one (2) for resolveExercise, the one to
    /// solve (0) for the load calls. The simple-section types put their sections before the questions
    /// of their family; the revision notice (100) is a plain text; the school e-learning's pages
    /// without an exercise (010's AuxyliaryPagesType: -1 the course menu, as loadCourseMenu draws it,
    /// -3 no access, -5 redirect, -6 already done, -7 error) are its notices. A type whose templates
    /// are not in the class writes nothing.
    /// </summary>
    private static void WriteExerciseOfType(XmlQueryRuntime runtime, XPathNavigator node, int view, string type) {
        // The type is compared as text, so "07" or " 7" matches no case and writes nothing.
        switch (type) {
            case "1": WriteView(runtime, node, view, eh, ei, ej); break;
            case "2": WriteBoxExercise(runtime, node, view, "OpenGap", true); break;
            case "3": WriteBoxExercise(runtime, node, view, "MovingBox", true); break;
            // Type 4 is the only type whose resolved view leaves the box writer for eg; its
            // solving and checked views draw combo boxes in the text layout.
            case "4": if (view == 2) { eg(runtime, node); } else { WriteBoxExercise(runtime, node, view, "ComboBox", false); } break;
            case "5": WriteBoxExercise(runtime, node, view, "OpenGap", false); break;
            case "6": WriteBoxExercise(runtime, node, view, "MovingBox", false); break;
            case "7": WriteView(runtime, node, view, ek, WriteOpenGapQuestionsChecked, WriteOpenGapQuestionsResolved); break;
            case "8": WriteView(runtime, node, view, WriteMovingBoxQuestions, eo, ep); break;
            case "9": WriteView(runtime, node, view, eq, er, QuestionsComboBox); break;
            case "10": case "100": dh(runtime, node); break;
            case "11": WriteView(runtime, node, view, WriteExercise, WriteCheckedExercise, WriteResolvedExercise); break;
            case "12": WriteView(runtime, node, view, writeHTMLex_CorrectWrong, writeHTMLex_Correct, writeHTMLex_Resolved); break;
            // Types 13 to 16 write the simple sections first and then recurse with their family's
            // type. For example, 14 in view 1 writes SimpleSections and then type 8's checked
            // writer, eo.
            case "13": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, view, "7"); break;
            case "14": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, view, "8"); break;
            case "15": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, view, "9"); break;
            case "16": SimpleSections(runtime, node); WriteExerciseOfType(runtime, node, view, "12"); break;
            // Type 17 writes only the simple sections, the same in every view.
            case "17": SimpleSections(runtime, node); break;
            case "18": WriteView(runtime, node, view, de, df, dg); break;
            case "19": WriteView(runtime, node, view, dv, dw, WriteMatchingResolved); break;
            case "20": WriteView(runtime, node, view, db, dc, dd); break;
            case "-1": da(runtime, node); break;
            case "-3": aq(runtime, node); break;
            case "-5": d(runtime, node); break;
            case "-6": ao(runtime, node); break;
            case "-7": ap(runtime, node); break;
        }
    }

    /// <summary>
    /// Picks the writer by view: 1 check, 2 resolve, and any other number, not only 0, load. Each
    /// call turns the method groups into new delegates.
    /// </summary>
    private static void WriteView(XmlQueryRuntime runtime, XPathNavigator node, int view, Action<XmlQueryRuntime, XPathNavigator> load, Action<XmlQueryRuntime, XPathNavigator> check, Action<XmlQueryRuntime, XPathNavigator> resolve) {
        (view == 1 ? check : (view == 2 ? resolve : load))(runtime, node);
    }

    #endregion

    #region The third and fourth copies of AdministrationTemplates.xsl in the dispatcher

    /// <summary>
    /// Each forwarder passes its arguments on unchanged, so a parameter change in cl through ct
    /// must be repeated here. r and av both reach cn, s and aw co, t and ax cp, u and ay cq, v and
    /// az cr, w and ba cs.
    /// </summary>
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
    /// <summary>
    /// y is the only forwarder to ct.
    /// </summary>
    private static void y(XmlQueryRuntime runtime, XPathNavigator node) { ct(runtime, node); }

    #endregion

    #region Named templates called in another form

    /// <summary>
    /// Both style names reach ai with the same arguments, so moving-box and open-gap styles come
    /// out identical.
    /// </summary>
    private static void WriteMovingBoxStyle(XmlQueryRuntime runtime, XPathNavigator node, string style) { ai(runtime, node, style); }
    private static void WriteOpenGapStyle(XmlQueryRuntime runtime, XPathNavigator node, string style) { ai(runtime, node, style); }
    /// <summary>
    /// AddNewInto, WriteLabelText, WriteStringItem and WriteSizeTemplate only rename i, h, g and
    /// ag; either name gives the same output.
    /// </summary>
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
        // The current value as one string. It is compared as text with each option's ID, so "01"
        // does not select the option whose ID is "1".
        string selected = XsltConvert.ToString(value);
        output.WriteStartElementLocalName("select");
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
        // Only exactly 1 counts as readonly: 0, 2 or NaN give an editable list with class edt and
        // no disabled attribute.
        WriteAttribute(output, "class", @readonly == 1 ? "edt ro" : "edt");
        if (@readonly == 1) {
            WriteAttribute(output, "disabled", "disabled");
        }
        // Each item must be a node, since the cast throws for an atomic value. Options are the
        // element children of each item, so passing the list's parent yields one option per row;
        // text and comment children are skipped.
        foreach (XPathItem list in options) {
            NodeKindContentIterator items = default(NodeKindContentIterator);
            for (items.Create((XPathNavigator)list, XPathNodeType.Element); items.MoveNext(); ) {
                // ID and Name are read as attributes (names 3 and 23); a missing one gives "". A
                // row without ID therefore gets value "", and is selected when the current value
                // is empty too.
                string id = AttributeValue(runtime, items.Current, 3);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
                // Every row whose ID equals the value is marked, so duplicate IDs give several
                // selected options.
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
        // The width goes through XPath number formatting: 300 gives width:300px;, 12.5 gives
        // width:12.5px;, and NaN gives width:NaNpx;.
        WriteAttribute(output, "style", "width:" + XsltConvert.ToString(width) + "px;");
        foreach (XPathNavigator unit in units) {
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "class", "N610_unit");
            // Title (name 35) when it is non-empty; otherwise the unit's whole text content.
            output.WriteString(AttributeValue(runtime, unit, 35).Length > 0 ? AttributeValue(runtime, unit, 35) : unit.Value);
            output.WriteEndElement();
        }
        output.WriteEndElement();
    }

    /// <summary>The onclick of an admin cell: go to the page area with the parameters.</summary>
    private static void x(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator area, XPathNavigator @params) {
        XmlQueryOutput output = runtime.Output;
        // The base page is the text of the first URL child of /Data/Config. When it is missing the
        // result is "", and the target starts with ?area=.
        string url = RootChildValue(runtime, node, 19, 27);
        string parameters = @params.Value;
        // This writes an attribute, so it must be called while an element's start tag is open,
        // before any child content.
        output.WriteStartAttribute("", "onclick", "");
        // Example: url page.aspx?m=1, area 5 and params id=3 give
        // _goto("page.aspx?m=1&area=5&id=3");. Empty params drop the last part, and url page.aspx
        // gets ?area=5.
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
        // Text, comment, processing-instruction, attribute and root nodes are copied whole. Only
        // elements are rebuilt, so that each child passes through this method again.
        if (node.NodeType != XPathNodeType.Element) {
            output.XsltCopyOf(node);
            return;
        }
        output.WriteStartElement(node.Prefix, node.LocalName, node.NamespaceURI);
        AttributeIterator attributes = default(AttributeIterator);
        // Attributes go out before any child, since the output takes no attribute once content has
        // started.
        for (attributes.Create(node); attributes.MoveNext(); ) {
            output.XsltCopyOf(attributes.Current);
        }
        ContentIterator children = default(ContentIterator);
        // The recursion depth follows the element nesting of the copied tree.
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
        // IsGlobalComputed turns true after the SetGlobalValue at the end, so the three scans
        // below run at most once per runtime.
        if (!runtime.IsGlobalComputed(1)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // Takes the first EXERCISE that has a bh attribute at all; an empty bh there ends the
            // search and counts as empty.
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
            if (!string.IsNullOrEmpty(height)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool positive = false;
                // Example: bh="40" passes (40 > 0) and gives $(".N610_fhw").css("height", 40);. A
                // bh of "0", "-5" or "auto" (NaN) gives an empty fragment.
                while (!positive && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        // This test looks at every EXERCISE's bh, while the value written is the
                        // first one found.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                            positive = true;
                            break;
                        }
                    }
                }
                if (positive) {
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"height\", ");
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string heightValue = null;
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
                    // The value goes into the script as it stands, unquoted, between the two fixed
                    // pieces of text.
                    output.WriteStringUnchecked(heightValue ?? "");
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            // EndRtfConstruction closes the fragment writer opened above and returns the fragment,
            // which is stored in slot 1.
            runtime.SetGlobalValue(1, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(1);
    }
    private static System.Xml.XPath.XPathNavigator bw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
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
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                            positive = true;
                            break;
                        }
                    }
                }
                if (positive) {
                    // Example: bw="120" gives $(".N610_fhw").css("width", 120);, and bw="0" leaves
                    // the fragment empty.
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
            // mwr is read only when mwl is empty. For example, mwl absent, mwr="" and bw absent
            // give N610_calculate_width, while mwl="10" gives an empty fragment whatever bw holds.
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
            // bh is read only when mh is empty, so mh="30" alone keeps the fragment empty.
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
        if (!runtime.IsGlobalComputed(3)) {
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                // The firstValue test on this loop stops the walk at the first width found, so
                // later items and EXERCISE elements are not read.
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
            if (string.IsNullOrEmpty(firstValue)) {
                result = "0";
            } else {
                // The second scan finds the same first width, so the result is that value. For
                // example, width="180" stores 180, which gives setup_Matching(false,false,180).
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
                result = value ?? "";
            }
            // TextRtfConstruction stores the plain text directly, so unlike the other getters this
            // one opens no fragment writer.
            runtime.SetGlobalValue(3, runtime.TextRtfConstruction(result, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl"));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(3);
    }

    #endregion

    #region The section, text and matching exercises (types 2 to 6, 10 and 19)

    /// <summary>
    /// A section or text exercise in the layout of type 1 (a question div per SECTIONS/SECTION) or of
    /// type 4 (one question div over EXERCISE_TEXT), its TEXT parts raw and its boxes in the view of
    /// their family (ComboBox, OpenGap or MovingBox); the moving boxes' wrapper holds the parking
    /// items of PARKING_BOX before the text when the exercise is solved. The view to solve ends with
    /// the family's formatCheck, which sends the answers as 005's checker reads them.
    /// </summary>
    private static void WriteBoxExercise(XmlQueryRuntime runtime, XPathNavigator node, int view, string family, bool sections) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        // Only moving boxes get the wrapper id and ui-droppable. Example: MovingBox with sections
        // gives class "ui-droppable N610_MovingBox_Section", and OpenGap in the text layout gives
        // "N610_OpenGap_Text".
        if (family == "MovingBox") {
            WriteAttribute(output, "id", "containment-wrapper");
            WriteAttribute(output, "class", "ui-droppable N610_" + family + (sections ? "_Section" : "_Text"));
            // Parking items go in only for the solving view, before the text, so the checked and
            // resolved views show the text alone.
            if (view == 0) {
                WriteParkingBoxes(runtime, node);
            }
        }
        else {
            WriteAttribute(output, "class", "N610_" + family + (sections ? "_Section" : "_Text"));
        }
        // In the text layout a single question div holds every EXERCISE_TEXT; the section layout
        // opens one div per section below.
        if (!sections) {
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "class", "N610_question");
            WriteAttribute(output, "id", "question");
        }
        // Sections come from /Data/EXERCISE/SECTIONS/SECTION and texts from
        // /Data/EXERCISE/EXERCISE_TEXT, each in document order.
        foreach (XPathNavigator part in sections ? ExerciseElements(runtime, node, 112, 113) : ExerciseElements(runtime, node, 108)) {
            if (sections) {
                output.WriteStartElementLocalName("div");
                WriteAttribute(output, "class", "N610_question");
                // question_ followed by the section's id; a section without an id gets plain
                // question_.
                WriteAttribute(output, "id", "question_" + AttributeValue(runtime, part, 101));
            }
            NodeKindContentIterator children = default(NodeKindContentIterator);
            for (children.Create(part, XPathNodeType.Element); children.MoveNext(); ) {
                // Only TEXT and BOX children are written, in document order, so text and boxes
                // interleave as in the input; other element children are skipped.
                if (children.Current.LocalName == "TEXT") {
                    // WriteRaw writes the TEXT content without escaping, so markup inside it
                    // reaches the page as markup.
                    output.WriteRaw(children.Current.Value);
                }
                else if (children.Current.LocalName == "BOX") {
                    WriteBox(runtime, children.Current, view, family);
                }
            }
            if (sections) {
                output.WriteEndElement();
            }
        }
        if (!sections) {
            output.WriteEndElement();
        }
        output.WriteEndElement();
        if (view == 0) {
            // Only the solving view gets ag and the script. ag's first argument is 0 for combo
            // boxes and 1 for the other families; its second is always 1.
            ag(runtime, family == "ComboBox" ? 0 : 1, 1);
            output.WriteStartElementLocalName("script");
            WriteAttribute(output, "type", "text/javascript");
            // Each formatCheck selects the ids WriteBox writes and strips their prefix: cb_ and
            // in_ by 3 characters, hin_ by 4. Renaming a prefix in WriteBox needs the selector and
            // substr length changed here too. Combo and moving boxes send the choice as answerID;
            // open gaps send the typed text as CDATA.
            if (family == "ComboBox") {
                output.WriteString("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"select[id ^= 'cb_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n        xml.EndNode();\n        return xml;\n      }\n      $(\".N610_samesize\").setEqualSizes();\n    ");
            }
            else if (family == "OpenGap") {
                output.WriteString("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'in_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n              xml.CDATANodeValue($(this).val());\n            xml.EndNode();\n          });\n        xml.EndNode();\n        return xml;\n      }\n      setup_Questions_OpenGap();\n    ");
            }
            else {
                output.WriteString("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n        xml.EndNode();\n        return xml;\n      }\n      jQuery(document).ready(function($) {\n        setup_Questions_MovingBox();\n      });\n    ");
            }
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// A box of the family in the view: to solve, the drop-down of type 1 (cb_ and an option per
    /// VALUE), the open gap of type 7 (in_) or the drop place of type 8 (divDrop_, in_ and the hidden
    /// hin_ the dragged item's id goes into); checked, the box's text marked correct or incorrect by
    /// its isAnswerCorrect; resolved, the box's text marked resolved.
    /// </summary>
    private static void WriteBox(XmlQueryRuntime runtime, XPathNavigator box, int view, string family) {
        XmlQueryOutput output = runtime.Output;
        // A box without an id gets the bare prefixes, such as in_ or divDrop_.
        string id = AttributeValue(runtime, box, 101);
        // Holds the two size classes, each empty or a fallback name. With no size attributes at
        // all this is "N610_calculate_width N610_calculate_height"; with all set it is a single
        // space.
        string sizes = calculate_width(runtime).Value + " " + calculate_height(runtime).Value;
        output.WriteStartElementLocalName("div");
        if (view == 0 && family == "MovingBox") {
            WriteAttribute(output, "id", "divDrop_" + id);
        }
        // The first condition spans the whole expression, so the family suffix applies only to
        // views 1 and 2. Example: view 1 ComboBox with isAnswerCorrect 1 gives
        // "N610_elementCorrect N610_inlineElement N610_dropdown", while view 0 ComboBox gives
        // "N610_inlineElement N610_elementNormal".
        WriteAttribute(output, "class", view == 0 ? "N610_inlineElement N610_elementNormal" + (family == "MovingBox" ? " N610_movingBoxFont droppable ui-droppable" : "")
            : (view == 2 ? "N610_inlineElement " + Mark(runtime, box, view) : Mark(runtime, box, view) + " N610_inlineElement")
            + (family == "ComboBox" ? " N610_dropdown" : (family == "MovingBox" ? " N610_movingBoxFont" : "")));
        // The solving drop place: the visible in_ div and the hidden hin_ input that formatCheck
        // reads. hin_ starts empty, so an untouched box sends an empty answerID.
        if (view == 0 && family == "MovingBox") {
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "id", "in_" + id);
            WriteAttribute(output, "class", "N610_fhw N610_samesize " + sizes);
            ai(runtime, box, "-moz-box-sizing: border-box;");
            output.WriteRaw("&nbsp;");
            output.WriteEndElement();
            output.WriteStartElementLocalName("input");
            WriteAttribute(output, "type", "hidden");
            WriteAttribute(output, "value", "");
            WriteAttribute(output, "id", "hin_" + id);
            output.WriteEndElement();
        }
        else if (family == "OpenGap" && view != 0) {
            output.WriteStartElementLocalName("input");
            WriteAttribute(output, "type", "text");
            WriteAttribute(output, "value", box.Value);
            WriteAttribute(output, "id", "in_" + id);
            WriteAttribute(output, "class", "N610_fhw");
            WriteAttribute(output, "readonly", "readonly");
            ai(runtime, box, "-moz-box-sizing: border-box;");
            output.WriteEndElement();
        }
        else {
            // The other cases build their inner element in a fragment; until EndRtfConstruction,
            // both output and runtime.Output are the fragment writer. EndRtfConstruction puts the
            // outer writer back into output, so the final WriteEndElement closes the outer div.
            runtime.StartRtfConstruction(UtilsUri, out output);
            if (view == 0 && family == "OpenGap") {
                output.WriteStartElementLocalName("input");
                WriteAttribute(output, "type", "text");
                WriteAttribute(output, "id", "in_" + id);
                WriteAttribute(output, "value", "");
                WriteAttribute(output, "class", "N610_fhw N610_samesize " + sizes);
                aj(runtime, box, "-moz-box-sizing: border-box;");
            }
            else if (view == 0) {
                output.WriteStartElementLocalName("select");
                WriteAttribute(output, "id", "cb_" + id);
                WriteAttribute(output, "class", "N610_fw N610_samesize msDropdown " + calculate_width(runtime).Value);
                aj(runtime, box, "");
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", "0");
                WriteAttribute(output, "selected", "true");
                output.WriteString("Wybierz");
                output.WriteEndElement();
                ElementContentIterator values = default(ElementContentIterator);
                // One option per VALUE child, in document order, with its id as the value and its
                // text as the label.
                for (values.Create(box, runtime.GetAtomizedName(118), runtime.GetAtomizedName(1)); values.MoveNext(); ) {
                    output.WriteStartElementLocalName("option");
                    WriteAttribute(output, "value", AttributeValue(runtime, values.Current, 101));
                    output.WriteString(values.Current.Value);
                    output.WriteEndElement();
                }
            }
            else {
                // Checked or resolved combo and moving boxes: the box text in a div, cb_ for combo
                // boxes and in_ otherwise, followed by a non-breaking space.
                output.WriteStartElementLocalName("div");
                WriteAttribute(output, "id", (family == "ComboBox" ? "cb_" : "in_") + id);
                WriteAttribute(output, "class", "N610_fhw");
                ai(runtime, box, "-moz-box-sizing: border-box;");
                output.WriteString(box.Value);
                output.WriteRaw("&nbsp;");
            }
            // Closes whichever element the branch opened in the fragment: input, select or div.
            output.WriteEndElement();
            // an receives the finished fragment, and output is the outer writer again from here.
            an(runtime, runtime.EndRtfConstruction(out output));
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// The mark of a checked box or left section, correct where its isAnswerCorrect is 1 and incorrect
    /// otherwise, or of a resolved one.
    /// </summary>
    private static string Mark(XmlQueryRuntime runtime, XPathNavigator node, int view) {
        // isAnswerCorrect is read as a number: "1" and "1.0" give correct, while "0", "" or a
        // missing attribute (NaN) give incorrect. Any view other than 2 gets correct or incorrect.
        return view == 2 ? "N610_elementResolved" : (XsltConvert.ToDouble(AttributeValue(runtime, node, 105)) == 1 ? "N610_elementCorrect" : "N610_elementIncorrect");
    }

    /// <summary>The moving boxes' parking items (PARKING_BOX/BOX) as type 8 writes them, then the breaker.</summary>
    private static void WriteParkingBoxes(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        // Items come from /Data/EXERCISE/PARKING_BOX/BOX. Each becomes a draggable divDrag_
        // holding divVal_ with the item text, sized by the same classes as the drop places in
        // WriteBox.
        foreach (XPathNavigator item in ExerciseElements(runtime, node, 104, 100)) {
            string id = AttributeValue(runtime, item, 101);
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "id", "divDrag_" + id);
            WriteAttribute(output, "class", "N610_elementNormal N610_movingBoxDiv N610_movingBoxFont draggable ui-draggable");
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "id", "divVal_" + id);
            WriteAttribute(output, "class", "N610_fhw N610_samesize " + calculate_width(runtime).Value + " " + calculate_height(runtime).Value);
            ai(runtime, item, "-moz-box-sizing: border-box;");
            output.WriteString(item.Value);
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteStartElementLocalName("div");
            // A fixed 5px spacer follows each item; the empty comment gives the div content, so it
            // is not written as an empty element.
            WriteAttribute(output, "style", "width:5px;float:left;height:30px;");
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElement();
        }
        // The breaker is written once, after all items, even when there are none.
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "N610_breaker");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteRaw("&nbsp;");
        output.WriteEndElement();
    }

    /// <summary>
    /// The resolved matching, laid out as the class's own load and checked views (dv, dw) lay it out:
    /// the left sections (MATCHING/MATCHING_LEFT) marked resolved, each with its hidden hin_ holding
    /// its right answerID, beside the right sections (MATCHING_RIGHT).
    /// </summary>
    private static void WriteMatchingResolved(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "id", "containment-wrapper");
        WriteAttribute(output, "class", "N610_Matching");
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "id", "drawing-wrapper");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "width", "100%");
        output.WriteStartElementLocalName("tr");
        // Loops over name indexes 115 and 116, MATCHING_LEFT then MATCHING_RIGHT, so these two
        // entries must stay adjacent in names.
        for (int side = 115; side <= 116; side++) {
            output.WriteStartElementLocalName("td");
            output.WriteStartElementLocalName("div");
            WriteAttribute(output, "id", side == 115 ? "left_sentences" : "right_sentences");
            WriteAttribute(output, "class", side == 115 ? "N610_fleft" : "N610_fright");
            // Sections under /Data/EXERCISE/MATCHING/{side}/SECTION, in document order; the ids
            // become SENTENCE_LEFT_ or SENTENCE_RIGHT_ plus the id.
            foreach (XPathNavigator section in ExerciseElements(runtime, node, 114, side, 113)) {
                string id = AttributeValue(runtime, section, 101);
                output.WriteStartElementLocalName("div");
                WriteAttribute(output, "id", (side == 115 ? "SENTENCE_LEFT_" : "SENTENCE_RIGHT_") + id);
                // Left sections carry the resolved mark, while right ones stay normal drop
                // targets.
                WriteAttribute(output, "class", side == 116 ? "N610_fhw droppable N610_droppableMatching N610_elementNormal"
                    : "N610_fhw draggable N610_draggableMatching N610_elementResolved");
                if (side == 115) {
                    al(runtime, section, "");
                }
                else {
                    am(runtime, section, "");
                }
                // The section's table is built in a fragment and handed to an; EndRtfConstruction
                // restores output, so the next WriteEndElement closes the section div.
                runtime.StartRtfConstruction(UtilsUri, out output);
                output.WriteStartElementLocalName("table");
                WriteAttribute(output, "class", "N610_matchingTable");
                WriteAttribute(output, "cellpadding", "0");
                WriteAttribute(output, "cellspacing", "0");
                output.WriteStartElementLocalName("tr");
                output.WriteStartElementLocalName("td");
                // The section's whole text content is written without escaping, so markup inside
                // it stays markup.
                output.WriteRaw(section.Value);
                output.WriteEndElement();
                output.WriteEndElement();
                output.WriteEndElement();
                an(runtime, runtime.EndRtfConstruction(out output));
                output.WriteEndElement();
                if (side == 115) {
                    output.WriteStartElementLocalName("input");
                    WriteAttribute(output, "type", "hidden");
                    // answerID and isAnswerCorrect joined by an underscore: answerID 4 and
                    // isAnswerCorrect 1 give 4_1. A missing attribute leaves its side empty, as in
                    // _1.
                    WriteAttribute(output, "value", AttributeValue(runtime, section, 117) + "_" + AttributeValue(runtime, section, 105));
                    WriteAttribute(output, "id", "hin_" + id);
                    output.WriteEndElement();
                }
            }
            // Closes the side's div and its td.
            output.WriteEndElement();
            output.WriteEndElement();
        }
        // Closes tr, table and the containment wrapper, in that order.
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("script");
        WriteAttribute(output, "type", "text/javascript");
        // The matching width text, "0" when there is none, goes in unquoted as the script's third
        // argument.
        output.WriteString("\n      jQuery(document).ready(function($) {\n        setup_Matching(false,false," + cw(runtime).Value + ");\n      });\n    ");
        output.WriteEndElement();
        // ah runs last, after the script.
        ah(runtime, node);
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Writes an attribute with no prefix and no namespace. It must be called before the element
    /// gets any content.
    /// </summary>
    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    private static string AttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        // Works on a clone, so the caller's navigator stays on its element. A missing attribute
        // and an empty one both give "".
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>Each /Data/{element}, in document order.</summary>
    private static IEnumerable<XPathNavigator> RootElements(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        // Each enumeration starts again from node's document root, so a chain built by
        // ExerciseElements is rescanned every time it is enumerated.
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            for (elements.Create(documents.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1)); elements.MoveNext(); ) {
                // The yielded navigator is the iterator's own current position and moves on the
                // next step. A caller that keeps one past its loop step must clone it.
                yield return elements.Current;
            }
        }
    }

    /// <summary>Each /Data/EXERCISE/{path}, in document order.</summary>
    private static IEnumerable<XPathNavigator> ExerciseElements(XmlQueryRuntime runtime, XPathNavigator node, params int[] path) {
        // Example: path 112, 113 gives /Data/EXERCISE/SECTIONS/SECTION, and an empty path gives
        // the EXERCISE elements themselves.
        IEnumerable<XPathNavigator> elements = RootElements(runtime, node, 5);
        foreach (int name in path) {
            elements = ChildElements(runtime, elements, name);
        }
        return elements;
    }

    /// <summary>Each child {name} of the parents, in document order.</summary>
    private static IEnumerable<XPathNavigator> ChildElements(XmlQueryRuntime runtime, IEnumerable<XPathNavigator> parents, int name) {
        // Lazy: each parent's children are read only when the consuming loop reaches that parent.
        foreach (XPathNavigator parent in parents) {
            ElementContentIterator children = default(ElementContentIterator);
            for (children.Create(parent, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)); children.MoveNext(); ) {
                yield return children.Current;
            }
        }
    }

    /// <summary>The text of the first /Data/{element}, "" when there is none.</summary>
    private static string RootValue(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        // Returns on the first match; its value is the text of all its descendants joined.
        foreach (XPathNavigator found in RootElements(runtime, node, element)) {
            return found.Value;
        }
        return "";
    }

    /// <summary>The attribute of the first /Data/{element} that has it, "" when there is none.</summary>
    private static string RootAttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int element, int attribute) {
        foreach (XPathNavigator found in RootElements(runtime, node, element)) {
            string value = AttributeValue(runtime, found, attribute);
            // Elements whose attribute is empty or missing are skipped, so the first non-empty
            // value wins.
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
            // An element without the child is skipped; the first element that has one gives its
            // first child's text.
            if (values.MoveNext()) {
                return values.Current.Value;
            }
        }
        return "";
    }

    #endregion
}
