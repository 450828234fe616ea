/*
 * Renders parts of an administration page through the XSLT runtime output writer: a student
 * details form, a list of classes, and message boxes. bt walks the student element's attributes
 * and hands each one, as a node sequence of zero or one items, to the form helpers i and j,
 * choosing its rows from the numeric isStudent, readOnly and isPassword flags. Several methods
 * also navigate from the given node to the document root to find sibling data such as selectable
 * class sections or error entries. cb writes a table with one row per child element of classList,
 * and bu, bx, bz and ca wrap a copied message node in a styled div. Every method writes to
 * runtime.Output, so each one's output lands wherever the caller's writer currently is.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning {
    /// <summary>
    /// Writes a table of class userdetailstable with one title row and then one row per field, each
    /// row a label cell followed by an editor cell. Flags are compared against exactly 1d or 0d, so
    /// any other value takes the else side of each test. After the table is closed, fb is called
    /// for each error entry found under the document root.
    /// </summary>
    private static void bt(XmlQueryRuntime runtime, XPathNavigator student, double readOnly, double isAdmin, double isPassword, double isStudent) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // The title row has a single cell with colspan 2, so it spans both the label column and
        // the editor column below it.
        g(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // The label cell is filled by h with an empty string here, as in every following row.
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // CreateOrReuse(null) gives a fresh empty sequence, and the attribute is added only if
        // MoveToAttribute succeeds. If the student element has no such attribute, i receives an
        // empty sequence rather than null.
        XmlQueryNodeSequence forenames = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator forenameAttribute = SyncToNavigator(null, student);
        if (forenameAttribute.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            forenames.AddClone(forenameAttribute);
        }
        // The third argument selects an input type of text, and readOnly is passed through
        // unchanged.
        i(runtime, forenames, "Student_Forename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence surnames = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator surnameAttribute = SyncToNavigator(null, student);
        if (surnameAttribute.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            surnames.AddClone(surnameAttribute);
        }
        // Same pattern as the forename row. The field key Student_Surename is passed exactly as
        // spelled and must stay that way for anything that matches on it.
        i(runtime, surnames, "Student_Surename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence emails = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator emailAttribute = SyncToNavigator(null, student);
        if (emailAttribute.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
            emails.AddClone(emailAttribute);
        }
        i(runtime, emails, "Student_Email", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        // Both branches build the same current value and option list. They differ only in the last
        // argument to j, which is the constant 1 when isStudent is 1 and the caller's readOnly
        // otherwise.
        if (isStudent == 1d) {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence sexes = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator sexAttribute = SyncToNavigator(null, student);
            if (sexAttribute.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1))) {
                sexes.AddClone(sexAttribute);
            }
            XmlQueryNodeSequence sexOptions = XmlQueryNodeSequence.CreateOrReuse(null);
            // The result of plec_list is converted to a node list, and each node is cloned into
            // sexOptions, so j gets the choices as its own sequence.
            IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem) plec_list(runtime));
            for (int index = 0; index < sexList.Count; index++) {
                sexOptions.AddClone(sexList[index]);
            }
            j(runtime, sexes, sexOptions, "Student_Sex", 1d);
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence sexes = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator sexAttribute = SyncToNavigator(null, student);
            if (sexAttribute.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1))) {
                sexes.AddClone(sexAttribute);
            }
            XmlQueryNodeSequence sexOptions = XmlQueryNodeSequence.CreateOrReuse(null);
            IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem) plec_list(runtime));
            for (int index = 0; index < sexList.Count; index++) {
                sexOptions.AddClone(sexList[index]);
            }
            j(runtime, sexes, sexOptions, "Student_Sex", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        // Mirrors the sex row: when isStudent is 1, i gets the constant 1 in place of readOnly,
        // and otherwise it gets readOnly.
        if (isStudent == 1d) {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence indexNumbers = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator indexNumberAttribute = SyncToNavigator(null, student);
            if (indexNumberAttribute.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                indexNumbers.AddClone(indexNumberAttribute);
            }
            i(runtime, indexNumbers, "Student_IndexNr", "text", 1d);
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence indexNumbers = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator indexNumberAttribute = SyncToNavigator(null, student);
            if (indexNumberAttribute.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                indexNumbers.AddClone(indexNumberAttribute);
            }
            i(runtime, indexNumbers, "Student_IndexNr", "text", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        // The class selector row is considered only when readOnly is exactly 0. Even then, it is
        // written only if the search below finds at least one matching item.
        if (readOnly == 0d) {
            XPathNavigator root = SyncToNavigator(null, student);
            root.MoveToRoot();
            ElementContentIterator rootChildren = default(ElementContentIterator);
            ElementContentIterator sections = default(ElementContentIterator);
            ElementContentIterator sectionItems = default(ElementContentIterator);
            rootChildren.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasSectionItem = false;
            // Searches for any item element inside any section element under any child of the
            // root, and stops at the first match. The break leaves only the inner loop, so the
            // outer loop's condition also checks hasSectionItem to stop. For example, if the first
            // section found is empty and the second holds one item, the loop stops inside the
            // second section.
            while (!hasSectionItem && rootChildren.MoveNext()) {
                sections.Create(rootChildren.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
                while (sections.MoveNext()) {
                    sectionItems.Create(sections.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    if (sectionItems.MoveNext()) {
                        hasSectionItem = true;
                        break;
                    }
                }
            }
            if (hasSectionItem) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                // The student's current class value is taken from its own attribute, as a sequence
                // of zero or one items.
                XmlQueryNodeSequence classIds = XmlQueryNodeSequence.CreateOrReuse(null);
                XPathNavigator classIdAttribute = SyncToNavigator(null, student);
                if (classIdAttribute.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
                    classIds.AddClone(classIdAttribute);
                }
                // Unlike the search above, this loop collects every section element under every
                // root child as an option, including sections that have no items.
                XmlQueryNodeSequence classOptions = XmlQueryNodeSequence.CreateOrReuse(null);
                XPathNavigator optionsRoot = SyncToNavigator(null, student);
                optionsRoot.MoveToRoot();
                ElementContentIterator optionsRootChildren = default(ElementContentIterator);
                ElementContentIterator optionSections = default(ElementContentIterator);
                optionsRootChildren.Create(optionsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (optionsRootChildren.MoveNext()) {
                    optionSections.Create(optionsRootChildren.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
                    while (optionSections.MoveNext()) {
                        classOptions.AddClone(optionSections.Current);
                    }
                }
                j(runtime, classIds, classOptions, "Student_ClassID", readOnly);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // When isPassword is 1, two password rows are added, one keyed Student_Password and one
        // keyed Student_PasswordRe.
        if (isPassword == 1d) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            // The value is a one-item sequence holding an empty string rather than any attribute
            // of student. It is passed with readOnly fixed at 0, whatever the caller's flag.
            XmlQueryItemSequence password = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(runtime, password, "Student_Password", "password", 0d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryItemSequence passwordRepeat = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(runtime, passwordRepeat, "Student_PasswordRe", "password", 0d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // This closes the userdetailstable table, so the error output below is written after the
        // table rather than inside it.
        output.WriteEndElement();
        // Every error element that is a grandchild of the root through a matching root child goes
        // to fb, one call each, in document order.
        XPathNavigator errorsRoot = SyncToNavigator(null, student);
        errorsRoot.MoveToRoot();
        ElementContentIterator errorsRootChildren = default(ElementContentIterator);
        ElementContentIterator errorInformations = default(ElementContentIterator);
        errorsRootChildren.Create(errorsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (errorsRootChildren.MoveNext()) {
            errorInformations.Create(errorsRootChildren.Current, runtime.GetAtomizedName(50), runtime.GetAtomizedName(1));
            while (errorInformations.MoveNext()) {
                fb(runtime, errorInformations.Current);
            }
        }
    }
    /// <summary>
    /// Writes an empty div of class clc, then a div of class adminerror holding a deep copy of
    /// message. The empty comment gives each div content, so neither is written as an empty,
    /// self-closing element, even when the copy adds nothing.
    /// </summary>
    private static void bu(XmlQueryRuntime runtime, XPathNavigator message) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        // An empty comment is written here only so that the clc div has content.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf copies the message node and its subtree into the div. The comment after it
        // keeps the div non-empty.
        output.XsltCopyOf(message);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the clc div, then passes each child element of messages to fb, whatever its name, in
    /// document order. With no element children, only the clc div is written.
    /// </summary>
    private static void bv(XmlQueryRuntime runtime, XPathNavigator messages) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        // NodeKindContentIterator with XPathNodeType.Element skips text, comment and other child
        // nodes of messages.
        NodeKindContentIterator childElements = new NodeKindContentIterator();
        childElements.Create(messages, XPathNodeType.Element);
        while (true) {
            if (!childElements.MoveNext()) break;
            fb(runtime, childElements.Current);
        }
    }
    /// <summary>
    /// Same structure as bu, but the copied message is placed in a div of class admininformation.
    /// </summary>
    private static void bx(XmlQueryRuntime runtime, XPathNavigator message) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admininformation");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(message);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Same structure as bu, but the copied message is placed in a div of class adminexception.
    /// </summary>
    private static void bz(XmlQueryRuntime runtime, XPathNavigator message) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminexception");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(message);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Produces exactly the same markup as bu: a clc div followed by an adminerror div holding a
    /// copy of message.
    /// </summary>
    private static void ca(XmlQueryRuntime runtime, XPathNavigator message) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(message);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes a heading div and a scrollable tableDiv holding the ClassListPanel table. The table
    /// has a three-column header and one body row per matching child element of classList. Each row
    /// shows an Id cell and a name cell, each decorated through x with a link-like fragment, plus a
    /// button that passes the same id to a script function.
    /// </summary>
    private static void cb(XmlQueryRuntime runtime, XPathNavigator classList) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("table_header_name");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("h2");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Lista klas");
        output.WriteEndElementUnchecked("h2");
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // cellspacing and cellpadding are set to 0 as attributes on the table itself.
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("FixedTables");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("ClassListPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Id");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwa");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        // The third header cell gets only an empty comment, so it is written as an empty cell
        // above the button column and is not self-closed.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // The text-only fragment classeditnote is built once, before the loop, and the same
        // navigator is passed to x for every cell in every row.
        XPathNavigator editNoteText = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        ElementContentIterator classes = default(ElementContentIterator);
        // Only child elements of classList that match this name become rows. An empty classList
        // yields a tbody with no rows.
        classes.Create(classList, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        // These navigators start as null and are passed back to SyncToNavigator on each iteration,
        // so each one is resynced to the current class before its attribute lookup.
        XPathNavigator idLinkAttribute = null;
        XPathNavigator idTextAttribute = null;
        XPathNavigator nameLinkAttribute = null;
        XPathNavigator nameTextAttribute = null;
        XPathNavigator buttonAttribute = null;
        while (true) {
            if (!classes.MoveNext()) break;
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            XPathNavigator idCellClass = classes.Current;
            // StartRtfConstruction redirects the local output variable to a new result tree
            // fragment, so the following writes build a string instead of page markup. The
            // matching EndRtfConstruction must run before anything else is written to the page.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            idLinkAttribute = SyncToNavigator(idLinkAttribute, classes.Current);
            // If the attribute is missing, an empty string is appended. For example, a value of 7
            // gives the fragment text classid=7, and a missing attribute gives just classid=.
            output.WriteStringUnchecked(!idLinkAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : idLinkAttribute.Value);
            // EndRtfConstruction closes the fragment, restores output to the page writer and
            // returns the fragment. x then receives the class element, the shared note and that
            // fragment.
            x(runtime, idCellClass, editNoteText, runtime.EndRtfConstruction(out output));
            idTextAttribute = SyncToNavigator(idTextAttribute, classes.Current);
            // After the fragment, the visible Id cell text is written with the checked
            // WriteString, from the same attribute used to build the fragment.
            output.WriteString(!idTextAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : idTextAttribute.Value);
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XPathNavigator nameCellClass = classes.Current;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            nameLinkAttribute = SyncToNavigator(nameLinkAttribute, classes.Current);
            output.WriteStringUnchecked(!nameLinkAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : nameLinkAttribute.Value);
            x(runtime, nameCellClass, editNoteText, runtime.EndRtfConstruction(out output));
            nameTextAttribute = SyncToNavigator(nameTextAttribute, classes.Current);
            // The name cell builds its fragment from the same id attribute as the Id cell, but
            // displays a different attribute as its text.
            output.WriteString(!nameTextAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? "" : nameTextAttribute.Value);
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick value is assembled from three pieces. For example, an id of 7 gives
            // _certyfikatClass(7);return false;, and a missing id gives _certyfikatClass();return
            // false;.
            output.WriteStringUnchecked("_certyfikatClass(");
            buttonAttribute = SyncToNavigator(buttonAttribute, classes.Current);
            output.WriteStringUnchecked(!buttonAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : buttonAttribute.Value);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // These three closes, in order, end the tbody, the ClassListPanel table and the tableDiv
        // div. The heading div was already closed before the table started.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }
}
#pragma warning restore 1591
