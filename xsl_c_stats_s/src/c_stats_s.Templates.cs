using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// What XslCompiledTransform.Load(Type) reads from c_stats_s and the pieces do not hold: the
/// static data, Execute and Root, the root template that shows the student's statistics panel of
/// the area, and the templates the pieces call and do not hold (the part statistics, the
/// AdministrationTemplates helpers, the advanced level cells of the statistic tables and the fixed
/// column width). The names are those of the XML the student statistics component writes: Config
/// (IUA, AreaValue, Area and the paths), the competence, part and student statistic lists with
/// their AdvancedLevelList, the ranking students and positions, the EvaluationSheet bands, Class,
/// Student, StudentDocs and Messages; the size globals of ELearning_Utils.xsl read the layout
/// attributes of the engine's exercise document (EXERCISE bh, bw, mwl, mwr, mh, aw), as in
/// c_ajax_elearning.
/// </summary>
public static partial class c_stats_s {
    private static readonly string[] names = {
        "Data", "", "Config", "IUA", "AreaValue",                                       // 0-4
        "Class", "ID", "Student", "EXERCISE", "bh",                                     // 5-9
        "bw", "mwl", "mwr", "mh", "aw",                                                 // 10-14
        "Name", "Domain", "ProjectPath", "ResoursesVersion", "Name",                    // 15-19
        "Area", "CompetencePartStatisticList", "CompetenceStatisticList", "StatisticList", "AdvancedLevel", // 20-24
        "CountPercent", "URL", "Forename", "Surename", "RankingStudent",                // 25-29
        "Position", "StudentDoc", "PositionID", "CompetencePartStatistic", "",          // 30-34
        "CaseStudyPointsPercent", "CompetencePointsPercent", "ResetCount", "", "KnowledgeTestEndPointsPercent", // 35-39
        "AdvancedTestStartPointsPercent", "", "AdvancedLevelList", "", "ClassID",        // 40-44
        "CompetenceStatistic", "StudentID", "Name", "Statistic", "KnowledgeTestStartPointsPercent", // 45-49
        "AdvancedTestEndPointsPercent", "ResetCount", "Salary", "", "PositionName",     // 50-54
        "GameCash", "Order", "Title", "Email", "Tel",                                   // 55-59
        "AddressLine1", "AddressLine2", "PostCode", "Town", "Fax",                      // 60-64
        "SchoolYear", "Sex", "IndexNr", "Classes", "StudentDocs",                       // 65-69
        "", "Path", "EvaluationSheet", "EvaluationSheetItem", "PercentFrom",            // 70-74
        "PercentTo", "Label", "Percent", "Error", "Exception",                          // 75-79
        "Information", "Errors", "Exceptions", "Informations", "Messages",              // 80-84
        "School", "Instructor",                                                         // 85-86
    };

    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 29, 1, 30, 1, 31, 1 },
        new string[] { "", "" },
        new string[] { "fixedColumnWidth", "columnWidth", "plec_list", "main_admin_link", "student_list_admin_link", "class_list_admin_link",
            "class_add_admin_link", "class_edit_note_admin_link", "class_edit_student_admin_link", "class_edit_competences_admin_link",
            "student_edit_class_admin_link", "student_edit_competences_admin_link", "student_add_admin_link",
            "bh", "bw", "calculate_width", "calculate_height", "calculate_width_area" });

    private static Type[] ebTypes;

    private const string StatisticTemplatesUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl";

    private const string AdministrationTemplatesUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";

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
        bn(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    #region Root template

    /// <summary>
    /// The component: its script and style, the fixed table script, and in the HTMLInline block
    /// named after the component the panel of Config@Area (the competences for none, 1 and 2, the
    /// rankings for 3 to 5), or the login prompt for a visitor who is not signed in.
    /// </summary>
    private static void b(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        string path = ConfigValue(runtime, node, 16) + ConfigValue(runtime, node, 17);
        output.WriteStartElementLocalName("ComponentXML");
        output.WriteStartElementLocalName("ScriptTopList");
        foreach (string script in new string[] { "bratalin.js", "jquery.fixedtable.js" }) {
            output.WriteStartElementLocalName("ScriptTop");
            WriteAttribute(output, "src", path + "js/" + ConfigValue(runtime, node, 18) + script);
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteStartElementLocalName("StylesheetList");
        output.WriteStartElementLocalName("Stylesheet");
        WriteAttribute(output, "href", path + "css/" + ConfigValue(runtime, node, 18) + "N610.css");
        output.WriteEndElement();
        output.WriteEndElement();
        i(runtime, node);
        output.WriteStartElementLocalName("HTMLInline");
        WriteAttribute(output, "name", ConfigValue(runtime, node, 15));
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "statistics");
        if (XsltConvert.ToDouble(ConfigAttribute(runtime, node, 3)) != 1) {
            t(runtime, node);
        }
        else {
            switch (ConfigAttribute(runtime, node, 20)) {
                case "3":
                    f(runtime, node);
                    break;
                case "4":
                    g(runtime, node);
                    break;
                case "5":
                    h(runtime, node);
                    break;
                default:
                    e(runtime, node);
                    break;
            }
        }
        // An empty comment keeps the div from being written as a self-closing tag where the panel
        // writes nothing (every instructor's page), which HTML parsers would not treat as closed.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// The part statistics (StatisticTemplates.xsl): a row per competence part with its name, the
    /// results of its exercises and practice and the repeats, and the advanced level cells; the
    /// name opens the part's panel in the class view.
    /// </summary>
    private static void n(XmlQueryRuntime runtime, XPathNavigator current, double isclassview) {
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
        foreach (string header in new string[] { "Nazwa części kompetencji", "Wynik z ćwiczeń", "Wynik z praktyki", "Ilość powtórzeń" }) {
            output.WriteStartElementLocalName("th");
            output.WriteString(header);
            output.WriteEndElement();
        }
        ElementContentIterator headers = default(ElementContentIterator);
        for (headers.Create(current, runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)); headers.MoveNext(); ) {
            ElementContentIterator parts = default(ElementContentIterator);
            for (parts.Create(headers.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)); parts.MoveNext(); ) {
                bp(runtime, parts.Current, 1);
            }
            break;
        }
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("tbody");
        ElementContentIterator rows = default(ElementContentIterator);
        for (rows.Create(current, runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)); rows.MoveNext(); ) {
            XPathNavigator row = rows.Current;
            output.WriteStartElementLocalName("tr");
            foreach (string cell in new string[] { Attribute(runtime, row, 47), Attribute(runtime, row, 35) + " %", Attribute(runtime, row, 36) + " %", Attribute(runtime, row, 37) }) {
                output.WriteStartElementLocalName("td");
                output.WriteString(cell);
                output.WriteEndElement();
            }
            ElementContentIterator parts = default(ElementContentIterator);
            for (parts.Create(row, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)); parts.MoveNext(); ) {
                bn(runtime, parts.Current);
            }
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    #endregion

    #region Advanced level cells (StatisticTemplates.xsl)

    /// <summary>The header cells of the advanced levels.</summary>
    private static void bp(XmlQueryRuntime runtime, XPathNavigator node, double isheader) {
        ApplyLevels(runtime, node, isheader, 0, Single(runtime, "0"));
    }

    /// <summary>The rows of the advanced levels.</summary>
    private static void bq(XmlQueryRuntime runtime, XPathNavigator node, double isrow) {
        ApplyLevels(runtime, node, 0, isrow, Single(runtime, "0"));
    }

    /// <summary>The header cells, one for all the levels when issinglevalue is "1".</summary>
    private static void br(XmlQueryRuntime runtime, XPathNavigator node, double isheader, XPathNavigator issinglevalue) {
        ApplyLevels(runtime, node, isheader, 0, XmlQueryNodeSequence.CreateOrReuse(null, issinglevalue));
    }

    /// <summary>The body cells, one for all the levels when issinglevalue is "1".</summary>
    private static void bs(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator issinglevalue) {
        ApplyLevels(runtime, node, 0, 0, XmlQueryNodeSequence.CreateOrReuse(null, issinglevalue));
    }

    /// <summary>The rows, one for all the levels when issinglevalue is "1".</summary>
    private static void bt(XmlQueryRuntime runtime, XPathNavigator node, double isrow, XPathNavigator issinglevalue) {
        ApplyLevels(runtime, node, 0, isrow, XmlQueryNodeSequence.CreateOrReuse(null, issinglevalue));
    }

    /// <summary>
    /// An AdvancedLevelList goes to m with the parameters; any other element passes them on to
    /// its children.
    /// </summary>
    private static void ApplyLevels(XmlQueryRuntime runtime, XPathNavigator node, double isheader, double isrow, IList<XPathItem> issinglevalue) {
        if (node.NodeType != XPathNodeType.Element) {
            return;
        }
        if (runtime.IsQNameEqual(node, 42, 1)) {
            m(runtime, node, isheader, isrow, issinglevalue);
            return;
        }
        NodeKindContentIterator children = default(NodeKindContentIterator);
        for (children.Create(node, XPathNodeType.Element); children.MoveNext(); ) {
            ApplyLevels(runtime, children.Current, isheader, isrow, issinglevalue);
        }
    }

    private static XmlQueryItemSequence Single(XmlQueryRuntime runtime, string value) {
        return XmlQueryItemSequence.CreateOrReuse(null, (XPathItem)XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(value), 1, runtime));
    }

    /// <summary>
    /// Global 0: the width of the fixed first column of the statistic tables, 200 pixels for a
    /// signed-in user, 0 otherwise.
    /// </summary>
    private static XPathNavigator fixedColumnWidth(XmlQueryRuntime runtime) {
        if (!runtime.IsGlobalComputed(0)) {
            XPathNavigator root = SyncToNavigator(null, runtime.ExternalContext.DefaultDataSource);
            string width = XsltConvert.ToDouble(ConfigAttribute(runtime, root, 3)) == 1 ? "200" : "0";
            runtime.SetGlobalValue(0, runtime.TextRtfConstruction(width, StatisticTemplatesUri));
        }
        return (XPathNavigator)runtime.GetGlobalValue(0);
    }

    #endregion

    #region AdministrationTemplates.xsl

    /// <summary>The teacher table: the same template as ax.</summary>
    private static void ad(XmlQueryRuntime runtime, XPathNavigator current, double @readonly, double isadmin, double isstudent, double ispassword) {
        ax(runtime, current, @readonly, isadmin, isstudent, ispassword);
    }

    /// <summary>
    /// The page frame: the content beside the teacher avatar (on its right when avataronright is
    /// 1, none when avatar is not 1), drawn in the round box inside the userdetailscontainer div.
    /// </summary>
    private static void u(XmlQueryRuntime runtime, XPathNavigator current, XPathNavigator content, double avatar, double avataronright) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "userdetailscontainer N610_elementNormal");
        XmlQueryRuntime savedRuntime = runtime;
        runtime.StartRtfConstruction(AdministrationTemplatesUri, out output);
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "style", "width:100%;");
        WriteAttribute(output, "cellspacing", "0");
        WriteAttribute(output, "cellpadding", "0");
        output.WriteStartElementLocalName("tr");
        if (avataronright == 1) {
            output.WriteStartElementLocalName("td");
            WriteAttribute(output, "class", "contentcell");
            output.XsltCopyOf(content);
            output.WriteEndElement();
            if (avatar == 1) {
                AvatarCell(runtime, output, current);
            }
        }
        else {
            if (avatar == 1) {
                AvatarCell(runtime, output, current);
            }
            output.WriteStartElementLocalName("td");
            output.XsltCopyOf(content);
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
        aw(savedRuntime, runtime.EndRtfConstruction(out output));
        output.WriteEndElement();
    }

    /// <summary>The message table; an empty message writes nothing.</summary>
    private static void v(XmlQueryRuntime runtime, XPathNavigator msg) {
        XmlQueryOutput output = runtime.Output;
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

    private static void w(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("h1");
        WriteAttribute(output, "class", "lblhead");
        output.WriteString(value);
        output.WriteEndElement();
    }

    /// <summary>A colon follows a non-empty label only.</summary>
    private static void x(XmlQueryRuntime runtime, string value) {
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
    private static void y(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) {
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
    private static void z(XmlQueryRuntime runtime, IList<XPathItem> value, IList<XPathItem> options, string name, double @readonly) {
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
                string id = Attribute(runtime, items.Current, 6);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
                if (id == selected) {
                    WriteAttribute(output, "selected", "selected");
                }
                output.WriteString(Attribute(runtime, items.Current, 19));
                output.WriteEndElement();
            }
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// The admin page address: Config/URL, "?" or "&amp;", area= and "&amp;params" when the
    /// parameters are not empty.
    /// </summary>
    private static void ab(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathItem> area, IList<XPathItem> @params) {
        string url = ConfigValue(runtime, current, 26);
        string parameters = XsltConvert.ToString(@params);
        runtime.Output.WriteString(url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + "area=" + XsltConvert.ToString(area) + (parameters.Length > 0 ? "&" + parameters : ""));
    }

    /// <summary>The admin link: an anchor to the area with the parameters, titled by its text.</summary>
    private static void ac(XmlQueryRuntime runtime, XPathNavigator current, string title, string area, IList<XPathItem> @params) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("a");
        output.WriteStartAttribute("", "href", "");
        ab(runtime, current, XmlQueryItemSequence.CreateOrReuse(null, (XPathItem)XmlILStorageConverter.StringToAtomicValue(area, 0, runtime)), @params);
        output.WriteEndAttribute();
        WriteAttribute(output, "title", title);
        output.WriteString(title);
        output.WriteEndElement();
    }

    private static void admin_link_template(XmlQueryRuntime runtime, XPathNavigator current, string title, string area, IList<XPathItem> @params) { ac(runtime, current, title, area, @params); }

    #endregion

    #region Helpers

    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    private static string Attribute(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>The attribute of the first /Data/Config that has it, "" when none has.</summary>
    private static string ConfigAttribute(XmlQueryRuntime runtime, XPathNavigator node, int attribute) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator configs = default(ElementContentIterator);
            for (configs.Create(documents.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)); configs.MoveNext(); ) {
                string value = Attribute(runtime, configs.Current, attribute);
                if (value.Length > 0) {
                    return value;
                }
            }
        }
        return "";
    }

    /// <summary>The text of the first /Data/Config/{element}, "" when there is none.</summary>
    private static string ConfigValue(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator configs = default(ElementContentIterator);
            for (configs.Create(documents.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)); configs.MoveNext(); ) {
                ElementContentIterator values = default(ElementContentIterator);
                values.Create(configs.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1));
                if (values.MoveNext()) {
                    return values.Current.Value;
                }
            }
        }
        return "";
    }

    private static void AvatarCell(XmlQueryRuntime runtime, XmlQueryOutput output, XPathNavigator current) {
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "avatarcell");
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "userdetailsavatar");
        output.WriteStartElementLocalName("img");
        WriteAttribute(output, "src", ConfigValue(runtime, current, 16) + ConfigValue(runtime, current, 17) + "css/img/teacheravatar.png");
        WriteAttribute(output, "alt", "Nauczyciel");
        WriteAttribute(output, "title", "Nauczyciel");
        WriteAttribute(output, "border", "0");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    #endregion
}
