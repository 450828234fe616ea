using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// The templates of c_userdetails that the pieces call and do not hold. p to aa are the
/// AdministrationTemplates.xsl match templates (the detail tables of Instructor, School, Class and
/// Student, the message boxes, the class list and the certificates), ae and af the generic element
/// rows, o the admin link; the named templates keep the names their callers use.
/// </summary>
public static partial class c_userdetails {
    private const string AdministrationTemplatesUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";

    #region Apply templates

    private static void ApplyTemplates(XmlQueryRuntime runtime, XPathNavigator node) { aj(runtime, node); }

    #endregion

    #region Detail tables (AdministrationTemplates.xsl)

    /// <summary>
    /// Instructor: title, forename and surname follow readonly; email and phone only when
    /// isstudent is 0, and the two password rows only when ispassword is 1 as well.
    /// </summary>
    private static void p(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent, double ispassword) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane nauczyciela");
        EditRow(runtime, node, "Tytuł", 5, "Instructor_Title", @readonly);
        EditRow(runtime, node, "Imię", 6, "Instructor_Forename", @readonly);
        EditRow(runtime, node, "Nazwisko", 7, "Instructor_Surename", @readonly);
        if (isstudent == 0) {
            EditRow(runtime, node, "Email", 8, "Instructor_Email", @readonly);
            EditRow(runtime, node, "Telefon", 9, "Instructor_Tel", @readonly);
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
    private static void q(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane szkoły");
        EditRow(runtime, node, "Nazwa", 17, "School_Name", 1);
        EditRow(runtime, node, "Adres", 10, "School_AddressLine1", 1);
        EditRow(runtime, node, "", 11, "School_AddressLine2", 1);
        EditRow(runtime, node, "Kod pocztowy", 12, "School_PostCode", 1);
        EditRow(runtime, node, "Miasto", 26, "School_Town", 1);
        if (isstudent == 0) {
            EditRow(runtime, node, "Telefon", 9, "School_Tel", 1);
            EditRow(runtime, node, "Fax", 27, "School_Fax", 1);
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Class: the name follows readonly; the school year row appears only when it has a value.
    /// </summary>
    private static void r(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane klasy");
        EditRow(runtime, node, "Nazwa", 17, "Class_Name", @readonly);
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
    private static void s(XmlQueryRuntime runtime, XPathNavigator node, double @readonly, double isadmin, double ispassword, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        TableStart(runtime, "Dane ucznia");
        EditRow(runtime, node, "Imię", 6, "Student_Forename", @readonly);
        EditRow(runtime, node, "Nazwisko", 7, "Student_Surename", @readonly);
        EditRow(runtime, node, "Email", 8, "Student_Email", @readonly);
        RowStart(runtime, "Płeć");
        EditSelect(runtime, AttributeSequence(runtime, node, 29), XsltConvert.ToNodeSet((XPathItem)plec_list(runtime)), "Student_Sex", isstudent == 1 ? 1 : @readonly);
        RowEnd(runtime);
        EditRow(runtime, node, "Numer indeksu", 30, "Student_IndexNr", isstudent == 1 ? 1 : @readonly);
        if (@readonly == 0) {
            IList<XPathNavigator> classes = RootChildren(runtime, node, 40);
            bool hasClasses = false;
            foreach (XPathNavigator list in classes) {
                ElementContentIterator classIterator = default(ElementContentIterator);
                classIterator.Create(list, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                hasClasses |= classIterator.MoveNext();
            }
            if (hasClasses) {
                RowStart(runtime, "Klasa");
                EditSelect(runtime, AttributeSequence(runtime, node, 31), classes, "Student_ClassID", @readonly);
                RowEnd(runtime);
            }
        }
        if (ispassword == 1) {
            PasswordRow(runtime, "Hasło", "Student_Password");
            PasswordRow(runtime, "Powtórz hasło", "Student_PasswordRe");
        }
        output.WriteEndElement();
        ForEachChildElement(runtime, node, 42, item => aj(runtime, item));
    }

    #endregion

    #region Messages, class list, certificates (AdministrationTemplates.xsl)

    /// <summary>Messages: the content in the adminerror box.</summary>
    private static void t(XmlQueryRuntime runtime, XPathNavigator node) {
        MessageBox(runtime, node, "adminerror");
    }

    /// <summary>Informations, Exceptions, Errors: a clearing div, then each child element.</summary>
    private static void u(XmlQueryRuntime runtime, XPathNavigator node) {
        ClearDiv(runtime, "clc");
        NodeKindContentIterator children = default(NodeKindContentIterator);
        for (children.Create(node, XPathNodeType.Element); children.MoveNext(); ) {
            aj(runtime, children.Current);
        }
    }

    /// <summary>An information: its content in the admininformation box.</summary>
    private static void v(XmlQueryRuntime runtime, XPathNavigator node) {
        MessageBox(runtime, node, "admininformation");
    }

    /// <summary>An exception: its content in the adminexception box.</summary>
    private static void w(XmlQueryRuntime runtime, XPathNavigator node) {
        MessageBox(runtime, node, "adminexception");
    }

    /// <summary>An error element: its content in the adminerror box.</summary>
    private static void x(XmlQueryRuntime runtime, XPathNavigator node) {
        MessageBox(runtime, node, "adminerror");
    }

    /// <summary>
    /// Classes, the class list: id, name and a certificate button per Class child; id and name open the
    /// class grades page.
    /// </summary>
    private static void z(XmlQueryRuntime runtime, XPathNavigator node) {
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
        for (classIterator.Create(node, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)); classIterator.MoveNext(); ) {
            string classId = AttributeValue(runtime, classIterator.Current, 3);
            output.WriteStartElementLocalName("tr");
            foreach (string text in new string[] { classId, AttributeValue(runtime, classIterator.Current, 17) }) {
                output.WriteStartElementLocalName("td");
                output.WriteStartAttribute("", "onclick", "");
                output.WriteString("_goto(\"");
                output.WriteString(AdminLinkUrl(runtime, classIterator.Current, "classeditnote", "classid=" + classId));
                output.WriteString("\");");
                output.WriteEndAttribute();
                output.WriteString(text);
                output.WriteEndElement();
            }
            output.WriteStartElementLocalName("td");
            output.WriteStartElementLocalName("button");
            WriteAttribute(output, "type", "button");
            WriteAttribute(output, "onclick", "_certyfikatClass(" + classId + ");return false;");
            output.WriteString("Generuj certyfikaty");
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// StudentDocs, the certificates: a name row per StudentDoc of the document with the certificate icon that
    /// opens the file. Nothing is written when there is none.
    /// </summary>
    private static void aa(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        XPathNavigator root = SyncToNavigator(null, node);
        root.MoveToRoot();
        DescendantIterator documents = default(DescendantIterator);
        documents.Create(root, runtime.GetNameFilter(0), false);
        if (!documents.MoveNext()) {
            return;
        }
        TableStart(runtime, "Certyfikaty");
        do {
            XPathNavigator document = documents.Current;
            EditRow(runtime, document, "Nazwa", 17, "Cert_Name", 1);
            output.WriteStartElementLocalName("img");
            WriteAttribute(output, "src", GetChildElementValue(runtime, node, 13, 14) + GetChildElementValue(runtime, node, 13, 15) + "css/img/certyfikat.png");
            WriteAttribute(output, "onclick", "_goto('" + AttributeValue(runtime, document, 35).Replace("\\", "\\\\").Replace("'", "\\'") + "');");
            WriteAttribute(output, "alt", AttributeValue(runtime, document, 17));
            WriteAttribute(output, "title", AttributeValue(runtime, document, 17));
            WriteAttribute(output, "border", "0");
            WriteAttribute(output, "style", "float:right;margin-right:20px;");
            output.WriteEndElement();
        }
        while (documents.MoveNext());
        output.WriteEndElement();
    }

    #endregion

    #region Generic rows

    /// <summary>An element holding only text: a row with its name and its content.</summary>
    private static void ae(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator attributes = default(AttributeIterator);
        for (attributes.Create(node); attributes.MoveNext(); ) {
            aj(runtime, attributes.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("th");
        output.WriteString(node.Prefix.Length != 0 ? node.Prefix + ":" + node.LocalName : node.LocalName);
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        ContentIterator content = default(ContentIterator);
        for (content.Create(node); content.MoveNext(); ) {
            aj(runtime, content.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>An element with attributes or child elements: a fieldset named after it.</summary>
    private static void af(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "colspan", "2");
        output.WriteStartElementLocalName("fieldset");
        output.WriteStartElementLocalName("legend");
        output.WriteString(node.Prefix.Length != 0 ? node.Prefix + ":" + node.LocalName : node.LocalName);
        output.WriteEndElement();
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "width", "100%");
        AttributeIterator attributes = default(AttributeIterator);
        for (attributes.Create(node); attributes.MoveNext(); ) {
            aj(runtime, attributes.Current);
        }
        ContentIterator content = default(ContentIterator);
        for (content.Create(node); content.MoveNext(); ) {
            aj(runtime, content.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    #endregion

    #region Named templates

    /// <summary>
    /// The admin link: an anchor to the page area with the optional query, titled by its text.
    /// </summary>
    private static void o(XmlQueryRuntime runtime, XPathNavigator root, string title, string page, IList<XPathItem> query) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("a");
        WriteAttribute(output, "href", AdminLinkUrl(runtime, root, page, XsltConvert.ToString(query)));
        WriteAttribute(output, "title", title);
        output.WriteString(title);
        output.WriteEndElement();
    }

    /// <summary>
    /// The page frame: the content beside the teacher avatar (on its right when avataronright is
    /// 1, none when avatar is not 1), drawn in the round box inside the userdetailscontainer div.
    /// </summary>
    private static void RenderPanel(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator content, double avatar, double avataronright) {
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
                AvatarCell(runtime, output, node);
            }
        }
        else {
            if (avatar == 1) {
                AvatarCell(runtime, output, node);
            }
            output.WriteStartElementLocalName("td");
            output.XsltCopyOf(content);
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
        ah(savedRuntime, runtime.EndRtfConstruction(out output));
        output.WriteEndElement();
    }

    /// <summary>
    /// The view of a user who is neither instructor nor student: the data the document holds,
    /// read-only, and the messages, in a panel with the avatar on the right.
    /// </summary>
    private static void RenderDefaultView(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime savedRuntime = runtime;
        runtime.StartRtfConstruction(AdministrationTemplatesUri, out output);
        foreach (int name in new int[] { 4, 2, 23, 24, 25 }) {
            ForEachChildElement(runtime, node, name, item => aj(runtime, item));
        }
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "cls");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        RenderPanel(savedRuntime, node, runtime.EndRtfConstruction(out output), 1, 1);
    }

    /// <summary>
    /// The message table; an empty message writes nothing.
    /// </summary>
    private static void ApplyTextTemplates(XmlQueryRuntime runtime, XPathNavigator msg) {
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

    #endregion

    #region Helpers

    private static void WriteAttribute(XmlQueryOutput output, string name, string value) {
        output.WriteStartAttribute("", name, "");
        output.WriteString(value);
        output.WriteEndAttribute();
    }

    private static void ClearDiv(XmlQueryRuntime runtime, string cssClass) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", cssClass);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    private static void MessageBox(XmlQueryRuntime runtime, XPathNavigator node, string cssClass) {
        XmlQueryOutput output = runtime.Output;
        ClearDiv(runtime, "clc");
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", cssClass);
        output.XsltCopyOf(node);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>The value of an attribute of the node, "" when it is absent.</summary>
    private static string AttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>The attribute of the node as a sequence: empty when it is absent.</summary>
    private static IList<XPathItem> AttributeSequence(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        return sequence;
    }

    /// <summary>The elements /Data/{name} of the node's document.</summary>
    private static IList<XPathNavigator> RootChildren(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        ForEachChildElement(runtime, node, name, item => sequence.AddClone(item));
        return sequence;
    }

    /// <summary>Opens the detail table with its heading row.</summary>
    private static void TableStart(XmlQueryRuntime runtime, string title) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        WriteAttribute(output, "class", "userdetailstable");
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "colspan", "2");
        Heading1(runtime, title);
        output.WriteEndElement();
        output.WriteEndElement();
    }

    private static void RowStart(XmlQueryRuntime runtime, string label) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "collbl");
        Label(runtime, label);
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "coledt");
    }

    private static void RowEnd(XmlQueryRuntime runtime) {
        runtime.Output.WriteEndElement();
        runtime.Output.WriteEndElement();
    }

    /// <summary>A label and a text field holding the attribute of the node.</summary>
    private static void EditRow(XmlQueryRuntime runtime, XPathNavigator node, string label, int name, string field, double @readonly) {
        RowStart(runtime, label);
        EditText(runtime, AttributeSequence(runtime, node, name), field, "text", @readonly);
        RowEnd(runtime);
    }

    /// <summary>A label and an empty password field.</summary>
    private static void PasswordRow(XmlQueryRuntime runtime, string label, string field) {
        RowStart(runtime, label);
        EditText(runtime, XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime)), field, "password", 0);
        RowEnd(runtime);
    }

    private static void Heading1(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("h1");
        WriteAttribute(output, "class", "lblhead");
        output.WriteString(value);
        output.WriteEndElement();
    }

    /// <summary>A colon follows a non-empty label only.</summary>
    private static void Label(XmlQueryRuntime runtime, string value) {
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
    private static void EditText(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) {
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
    private static void EditSelect(XmlQueryRuntime runtime, IList<XPathItem> value, IList<XPathNavigator> options, string name, double @readonly) {
        XmlQueryOutput output = runtime.Output;
        string selected = XsltConvert.ToString(value);
        output.WriteStartElementLocalName("select");
        WriteAttribute(output, "name", name);
        WriteAttribute(output, "id", name);
        WriteAttribute(output, "class", @readonly == 1 ? "edt ro" : "edt");
        if (@readonly == 1) {
            WriteAttribute(output, "disabled", "disabled");
        }
        foreach (XPathNavigator list in options) {
            NodeKindContentIterator items = default(NodeKindContentIterator);
            for (items.Create(list, XPathNodeType.Element); items.MoveNext(); ) {
                string id = AttributeValue(runtime, items.Current, 3);
                output.WriteStartElementLocalName("option");
                WriteAttribute(output, "value", id);
                if (id == selected) {
                    WriteAttribute(output, "selected", "selected");
                }
                output.WriteString(AttributeValue(runtime, items.Current, 17));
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
        string url = GetChildElementValue(runtime, node, 13, 33);
        return url + (XsltFunctions.Contains(url, "?") ? "&" : "?") + "area=" + page + (query.Length > 0 ? "&" + query : "");
    }

    private static void AvatarCell(XmlQueryRuntime runtime, XmlQueryOutput output, XPathNavigator node) {
        output.WriteStartElementLocalName("td");
        WriteAttribute(output, "class", "avatarcell");
        output.WriteStartElementLocalName("div");
        WriteAttribute(output, "class", "userdetailsavatar");
        output.WriteStartElementLocalName("img");
        WriteAttribute(output, "src", GetChildElementValue(runtime, node, 13, 14) + GetChildElementValue(runtime, node, 13, 15) + "css/img/teacheravatar.png");
        WriteAttribute(output, "alt", "Nauczyciel");
        WriteAttribute(output, "title", "Nauczyciel");
        WriteAttribute(output, "border", "0");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    #endregion
}
