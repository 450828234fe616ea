/*
 * Renders the administration component. c writes the ComponentXML frame with the script, the
 * stylesheet and the inline page functions. Inside the HTMLInline block it writes either the login
 * prompt, when Config@IUA is not 1, or the hidden inputs and the template chosen by
 * Config@AreaValue. Every XML lookup goes through GetAtomizedName with indexes into names, always
 * in the empty namespace at index 1, and the helpers start from the Data children of the document
 * root. The admin links are result fragments built on first use from the default data source and
 * cached in runtime global slots 4 to 12, whose order is fixed by the global names passed to
 * XslStaticData.Create.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// The static data of c_administration and the templates its pieces call and do not hold: the root
/// template that frames the administration page and picks the page of the area, the choice list of
/// the detail tables, and the admin links cached as globals 4 to 12. The names are those of the
/// XML the administration page reads: Config (IUA, AreaValue, UserID, SessionUID, MovieURL and
/// the paths), Classes/Class, Students/Student, Class, Student, the EvaluationSheet grade bands,
/// the competence statistics, StudentDocs and Messages.
/// </summary>
public static partial class c_administration {
    /// <summary>
    /// GetAtomizedName(i) returns names[i], so each entry's position is its index in the code: 1 is
    /// the empty namespace, 2 ID, 12 Data, 23 Config, 29 Name; inserting or removing an entry
    /// shifts every later index and changes what the helpers read.
    /// </summary>
    private static readonly string[] names = {
        "", "", "ID", "CompetencePointsByWeight", "Salary",                             // 0-4
        "ResetCount", "IsStarted", "CompetencePartID", "CompetenceID", "IsAvailable",   // 5-9
        "CompetenceName", "Content", "Data", "Class", "Student",                        // 10-14
        "CompetenceStatistic", "AreaValue", "", "", "",                                 // 15-19
        "", "", "", "Config", "Domain",                                                 // 20-24
        "ProjectPath", "ResoursesVersion", "", "IUA", "Name",                           // 25-29
        "Classes", "EvaluationSheet", "EvaluationSheetItem", "Grade", "PercentFrom",    // 30-34
        "PercentTo", "", "Students", "IndexNr", "Forename",                             // 35-39
        "Surename", "ClassID", "URL", "Messages", "UserID",                             // 40-44
        "SessionUID", "MovieURL", "Ticks", "Title", "Email",                            // 45-49
        "Tel", "AddressLine1", "AddressLine2", "PostCode", "Town",                      // 50-54
        "Fax", "SchoolYear", "Sex", "StudentDocs", "StudentDoc",                        // 55-59
        "Path", "Label", "Percent", "Error", "Exception",                               // 60-64
        "Information", "Informations", "Exceptions", "Errors", "School",                // 65-69
        "Instructor",                                                                   // 70
    };

    /// <summary>
    /// Initialised after names, which is declared above it in this file. The filters are four
    /// (localName, namespace) pairs: CompetenceStatistic twice, Class and StudentDoc, all in the
    /// empty namespace. No collations are used, and the 13 global names give slots 0 to 12, of
    /// which slots 4 to 12 must stay in the order the AdminLink callers use.
    /// </summary>
    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 15, 1, 15, 1, 13, 1, 59, 1 },
        new string[0],
        new string[] { "competenceparts", "competences", "plec_list", "main_admin_link",
            "student_list_admin_link", "student_add_admin_link", "student_edit_class_admin_link", "student_edit_competences_admin_link",
            "class_list_admin_link", "class_add_admin_link", "class_edit_note_admin_link", "class_edit_student_admin_link", "class_edit_competences_admin_link" });

    private const string AdministrationUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl";

    /// <summary>
    /// Base URI given to StartRtfConstruction for every admin link fragment.
    /// </summary>
    private const string AdministrationTemplatesUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";

    #region Root template

    /// <summary>
    /// The component: its script and style, the page functions and, in the HTMLInline block named
    /// after the component, the page of the area in Config@AreaValue (the main menu for none or
    /// an unknown area), or the login prompt for a visitor who is not signed in.
    /// </summary>
    private static void c(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        // Resource prefix from Config/Domain plus Config/ProjectPath; with Domain "d/",
        // ProjectPath "p/" and ResoursesVersion "v1_" the script src is "d/p/js/v1_bratalin.js",
        // and missing elements read as "", which only shortens the prefix.
        string path = ConfigValue(runtime, node, 24) + ConfigValue(runtime, node, 25);
        output.WriteStartElementLocalName("ComponentXML");
        output.WriteStartElementLocalName("ScriptTopList");
        output.WriteStartElementLocalName("ScriptTop");
        WriteAttribute(output, "src", path + "js/" + ConfigValue(runtime, node, 26) + "bratalin.js");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("StylesheetList");
        output.WriteStartElementLocalName("Stylesheet");
        WriteAttribute(output, "href", path + "css/" + ConfigValue(runtime, node, 26) + "N610.css");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("ScriptInlineBottom");
        // Every wrapper calls _submit, which stores the id in the hidden studentid or classid
        // input, sets editmode to 1, 2 or 3 and submits the first form; those hidden inputs are
        // written below only for signed-in users.
        output.WriteString("\n        jQuery(document).ready(function () {\n          initMenu(0);\n        });\n"
            + "        function _submit(field, id, mode) {\n            $(\"#\" + field).val(id);\n            $(\"#editmode\").val(mode);\n            document.forms[0].submit();\n            return false;\n        }\n"
            + "        function _saveStudent(id) { return _submit(\"studentid\", id, 1); }\n"
            + "        function _removeStudent(id) { return _submit(\"studentid\", id, 2); }\n"
            + "        function _certyfikatStudent(id) { return _submit(\"studentid\", id, 3); }\n"
            + "        function _saveClass(id) { return _submit(\"classid\", id, 1); }\n"
            + "        function _removeClass(id) { return _submit(\"classid\", id, 2); }\n"
            + "        function _certyfikatClass(id) { return _submit(\"classid\", id, 3); }\n"
            + "        function _goto(url) {\n            document.location=url;\n        }\n      ");
        output.WriteEndElement();
        output.WriteStartElementLocalName("HTMLInline");
        WriteAttribute(output, "name", ConfigValue(runtime, node, 29));
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "administration");
        // IUA goes through XPath number conversion, so a missing or empty attribute gives NaN,
        // which is not 1 and shows the login prompt like any other value.
        if (XsltConvert.ToDouble(ConfigAttribute(runtime, node, 28)) != 1) {
            LoginPromptTemplate(runtime, node);
        }
        else {
            HiddenInput(output, "editmode", "0");
            // Pre-filled from /Data/Student@ID and /Data/Class@ID, or "" when no such element has
            // an ID.
            HiddenInput(output, "studentid", RootAttribute(runtime, node, 14, 2));
            HiddenInput(output, "classid", RootAttribute(runtime, node, 13, 2));
            // Exact, case-sensitive match on AreaValue; a missing attribute gives "", which like
            // any unlisted value goes to Execute0.
            switch (ConfigAttribute(runtime, node, 16)) {
                case "classlist":
                    d(runtime, node);
                    break;
                case "classedit":
                    e(runtime, node, 1);
                    break;
                case "classeditnote":
                    f(runtime, node);
                    break;
                case "classeditstudent":
                    g(runtime, node);
                    break;
                case "studentlist":
                    i(runtime, node, 1);
                    break;
                case "studentedit":
                    h(runtime, node);
                    break;
                case "fenledex":
                    FlashContainerTemplate(runtime, node);
                    break;
                default:
                    Execute0(runtime, node);
                    break;
            }
        }
        // Closes the div, HTMLInline and ComponentXML in that order.
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    private static void av(XmlQueryRuntime runtime, XPathNavigator node) { ApplyTemplates(runtime, node); }

    #endregion

    #region Choice list (AdministrationTemplates.xsl)

    /// <summary>
    /// A choice list named and identified by name: one option per child element of the option
    /// nodes (ID as value, Name as text), the value's option selected; readonly 1 disables it.
    /// </summary>
    private static void x(XmlQueryRuntime runtime, IList<XPathItem> value, IList<XPathItem> options, string name, double @readonly) {
        XmlQueryOutput output = runtime.Output;
        // An option is selected when its ID string equals this string exactly; an empty value
        // selects any option whose ID attribute is missing, since OwnAttribute returns "" then.
        string selected = XsltConvert.ToString(value);
        output.WriteStartElementLocalName("select");
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
        // Only a readonly of exactly 1 marks the list read-only and disabled; 0, other numbers and
        // NaN leave it editable.
        WriteAttribute(output, "class", @readonly == 1 ? "edt ro" : "edt");
        if (@readonly == 1) {
            WriteAttribute(output, "disabled", "disabled");
        }
        // Each options item is cast to a navigator, and every element child of it becomes an
        // option whatever its name, with its ID as value and its Name as text, "" when missing.
        foreach (XPathItem list in options) {
            NodeKindContentIterator items = default(NodeKindContentIterator);
            for (items.Create((XPathNavigator)list, XPathNodeType.Element); items.MoveNext(); ) {
                string id = OwnAttribute(runtime, items.Current, 2);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
                if (id == selected) {
                    WriteAttribute(output, "selected", "selected");
                }
                output.WriteString(OwnAttribute(runtime, items.Current, 29));
                output.WriteEndElement();
            }
        }
        output.WriteEndElement();
    }

    #endregion

    #region Admin links (AdministrationTemplates.xsl)

    /// <summary>
    /// Each link method pairs a title, an area and a query with its global slot; slots 4 to 12
    /// match the order of the global names in staticData.
    /// </summary>
    private static XPathNavigator student_list_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 4, "Lista uczniów", "studentlist", "", -1, -1);
    }

    private static XPathNavigator student_add_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 5, "Dodaj ucznia", "studentedit", "studentid=0", -1, -1);
    }

    /// <summary>
    /// The query is "classid=" followed by the student's ClassID, for example "classid=3" for a
    /// /Data/Student with ClassID 3.
    /// </summary>
    private static XPathNavigator student_edit_class_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 6, "Klasa ucznia", "classeditstudent", "classid=", 14, 41);
    }

    private static XPathNavigator student_edit_competences_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 7, "Plan nauczania", "studenteditcompetences", "studentid=", 14, 2);
    }

    private static XPathNavigator class_list_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 8, "Lista klas", "classlist", "", -1, -1);
    }

    private static XPathNavigator class_add_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 9, "Dodaj klasę", "classedit", "classid=0", -1, -1);
    }

    private static XPathNavigator class_edit_note_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 10, "Edycja oceny", "classeditnote", "classid=", 13, 2);
    }

    private static XPathNavigator class_edit_student_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 11, "Uczniowie w klasie", "classeditstudent", "classid=", 13, 2);
    }

    private static XPathNavigator class_edit_competences_admin_link(XmlQueryRuntime runtime) {
        return AdminLink(runtime, 12, "Plan nauczania", "classeditcompetences", "classid=", 13, 2);
    }

    /// <summary>
    /// The global link of the given slot, built once by aa from the document root: the query is
    /// the fixed text followed, when element is not -1, by the attribute of the first
    /// /Data/{element} that has it. Later calls return the cached fragment.
    /// </summary>
    private static XPathNavigator AdminLink(XmlQueryRuntime runtime, int index, string title, string area, string query, int element, int attribute) {
        // Built only the first time this runtime asks for the slot; later calls go straight to the
        // cached value.
        if (!runtime.IsGlobalComputed(index)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction(AdministrationTemplatesUri, out output);
            // The link is built from the root of the default data source, so it is the same
            // whichever template first asks for it.
            XPathNavigator root = SyncToNavigator(null, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            if (element != -1) {
                // For the class links, element 13 and attribute 2 read /Data/Class@ID: ID 3 gives
                // "classid=3", and when no Class has an ID the query stays "classid=".
                query += RootAttribute(runtime, root, element, attribute);
            }
            // Atomic type 0 is the xs:string type of the static data, so the query is passed on as
            // one string value.
            aa(runtime, root, title, area, XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue(query, 0, runtime)));
            runtime.SetGlobalValue(index, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(index);
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Writes an attribute with no prefix and no namespace.
    /// </summary>
    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    private static void HiddenInput(XmlQueryOutput output, string name, string value) {
        output.WriteStartElementLocalName("input");
        WriteAttribute(output, "type", "hidden");
        WriteAttribute(output, "id", name);
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "value", value);
        output.WriteEndElement();
    }

    /// <summary>
    /// Reads the attribute named by index name in the empty namespace; a missing attribute gives
    /// "", the same as an empty one.
    /// </summary>
    private static string OwnAttribute(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>The attribute of the first /Data/{element} that has it, "" when none has.</summary>
    private static string RootAttribute(XmlQueryRuntime runtime, XPathNavigator node, int element, int attribute) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator pages = default(ElementContentIterator);
        // Scans every Data child of the root and, in each, every element of the given name in
        // document order.
        for (pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)); pages.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            for (elements.Create(pages.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1)); elements.MoveNext(); ) {
                string value = OwnAttribute(runtime, elements.Current, attribute);
                // An empty value counts as missing: with two Student elements, ID "" then ID "7",
                // the result is "7".
                if (value.Length > 0) {
                    return value;
                }
            }
        }
        return "";
    }

    /// <summary>
    /// Config attributes such as IUA (28) and AreaValue (16) are read the same way as those of
    /// other Data children.
    /// </summary>
    private static string ConfigAttribute(XmlQueryRuntime runtime, XPathNavigator node, int attribute) {
        return RootAttribute(runtime, node, 23, attribute);
    }

    /// <summary>The text of the first /Data/Config/{element}, "" when there is none.</summary>
    private static string ConfigValue(XmlQueryRuntime runtime, XPathNavigator node, int element) {
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        ElementContentIterator pages = default(ElementContentIterator);
        for (pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)); pages.MoveNext(); ) {
            ElementContentIterator configs = default(ElementContentIterator);
            for (configs.Create(pages.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)); configs.MoveNext(); ) {
                ElementContentIterator values = default(ElementContentIterator);
                values.Create(configs.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1));
                // Only the first child of that name in each Config is looked at, and the first
                // Config holding one decides even when its text is empty, unlike RootAttribute,
                // which skips empty values.
                if (values.MoveNext()) {
                    return values.Current.Value;
                }
            }
        }
        return "";
    }

    #endregion
}
