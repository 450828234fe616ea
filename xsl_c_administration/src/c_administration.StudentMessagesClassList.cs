/*
 * Writes HTML fragments for an administration page through the XmlQueryOutput of the runtime it is
 * given. ae builds a table of student fields from attributes of the context node, optionally adds
 * class and password rows, and then hands footer elements found under the document root to av. al
 * builds a table with one row per matching child of the context node, and uses ak to attach click
 * handlers whose parameters it builds in temporary text fragments. The remaining methods emit an
 * empty spacer div followed either by a styled copy of a content node or by av applied to each
 * child element of that node.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_administration
{
    /// <summary>
    /// Writes each field as a two-cell row, a label cell filled by v and an editor cell filled by w
    /// or x. readOnly goes to the field helpers, except that isStudent equal to 1.0 forces the
    /// value 1.0 for the sex and index-number fields. The class row appears only when readOnly is
    /// 0.0 and the document holds a qualifying class element. The password rows appear only when
    /// isPassword compares equal to 1. isAdmin is not read here.
    /// </summary>
    private static void ae(XmlQueryRuntime runtime, XPathNavigator contextNode, double readOnly, double isAdmin, IList<XPathItem> isPassword, double isStudent)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // Marks the end of the table's attributes, so each row written below becomes element
        // content.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        u(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        v(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // Builds a sequence holding the matching attribute of the context node when it exists, and
        // an empty sequence otherwise. The helper therefore receives either one attribute node or
        // nothing. AddClone stores a copy of the navigator, so later moves of forenameNavigator
        // cannot change the stored item. The same pattern repeats for each field below.
        XmlQueryNodeSequence forename = null;
        forename = XmlQueryNodeSequence.CreateOrReuse(forename);
        XPathNavigator forenameNavigator = null;
        forenameNavigator = SyncToNavigator(forenameNavigator, contextNode);
        if (forenameNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1)))
        {
            forename.AddClone(forenameNavigator);
        }
        w(runtime, forename, "Student_Forename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence surname = null;
        surname = XmlQueryNodeSequence.CreateOrReuse(surname);
        XPathNavigator surnameNavigator = null;
        surnameNavigator = SyncToNavigator(surnameNavigator, contextNode);
        if (surnameNavigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1)))
        {
            surname.AddClone(surnameNavigator);
        }
        w(runtime, surname, "Student_Surename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence email = null;
        email = XmlQueryNodeSequence.CreateOrReuse(email);
        XPathNavigator emailNavigator = null;
        emailNavigator = SyncToNavigator(emailNavigator, contextNode);
        if (emailNavigator.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1)))
        {
            email.AddClone(emailNavigator);
        }
        w(runtime, email, "Student_Email", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence sex = null;
        sex = XmlQueryNodeSequence.CreateOrReuse(sex);
        XPathNavigator sexNavigator = null;
        sexNavigator = SyncToNavigator(sexNavigator, contextNode);
        if (sexNavigator.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1)))
        {
            sex.AddClone(sexNavigator);
        }
        // Copies every node returned by plec_list into a sequence, after converting that result to
        // a node set, so x receives the current value and its list of options as separate
        // sequences.
        XmlQueryNodeSequence sexOptions = null;
        sexOptions = XmlQueryNodeSequence.CreateOrReuse(sexOptions);
        IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
        for (int i = 0; i < sexList.Count; i++)
        {
            sexOptions.AddClone(sexList[i]);
        }
        // The conditional makes the field read-only for students whatever readOnly says. For
        // example, isStudent 1.0 with readOnly 0.0 passes 1.0, while isStudent 0.0 with readOnly
        // 0.0 passes 0.0.
        x(runtime, sex, sexOptions, "Student_Sex", isStudent == 1.0 ? 1.0 : readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence indexNumber = null;
        indexNumber = XmlQueryNodeSequence.CreateOrReuse(indexNumber);
        XPathNavigator indexNumberNavigator = null;
        indexNumberNavigator = SyncToNavigator(indexNumberNavigator, contextNode);
        if (indexNumberNavigator.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)))
        {
            indexNumber.AddClone(indexNumberNavigator);
        }
        w(runtime, indexNumber, "Student_IndexNr", "text", isStudent == 1.0 ? 1.0 : readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        // Class selection is offered only in editable mode. With readOnly 1.0 the whole block,
        // including the document scan, is skipped.
        if (readOnly == 0.0)
        {
            // Searches root children, then their children, then grandchildren of the expected
            // names. The search stops at the first grandchild found, because every loop condition
            // tests !hasClasses. hasClasses stays false when any level is empty, and then no class
            // row is written.
            bool hasClasses = false;
            XPathNavigator rootNavigator = null;
            rootNavigator = SyncToNavigator(rootNavigator, contextNode);
            rootNavigator.MoveToRoot();
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator listIterator = default(ElementContentIterator);
            ElementContentIterator classIterator = default(ElementContentIterator);
            for (rootIterator.Create(rootNavigator, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)); !hasClasses && rootIterator.MoveNext(); )
            {
                for (listIterator.Create(rootIterator.Current, runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)); !hasClasses && listIterator.MoveNext(); )
                {
                    classIterator.Create(listIterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                    hasClasses = classIterator.MoveNext();
                }
            }
            if (hasClasses)
            {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                v(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryNodeSequence classId = null;
                classId = XmlQueryNodeSequence.CreateOrReuse(classId);
                XPathNavigator classIdNavigator = null;
                classIdNavigator = SyncToNavigator(classIdNavigator, contextNode);
                if (classIdNavigator.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1)))
                {
                    classId.AddClone(classIdNavigator);
                }
                // The options are the second-level list elements themselves, not their class
                // children. Each list element under each matching root child is added in document
                // order. When several root children qualify, their lists are all appended to one
                // sequence.
                XmlQueryNodeSequence classOptions = null;
                classOptions = XmlQueryNodeSequence.CreateOrReuse(classOptions);
                XPathNavigator optionsNavigator = null;
                optionsNavigator = SyncToNavigator(optionsNavigator, contextNode);
                optionsNavigator.MoveToRoot();
                ElementContentIterator optionsRootIterator = default(ElementContentIterator);
                ElementContentIterator optionsListIterator = default(ElementContentIterator);
                for (optionsRootIterator.Create(optionsNavigator, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)); optionsRootIterator.MoveNext(); )
                {
                    for (optionsListIterator.Create(optionsRootIterator.Current, runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)); optionsListIterator.MoveNext(); )
                    {
                        classOptions.AddClone(optionsListIterator.Current);
                    }
                }
                // Passes readOnly as the editing flag, which is always 0.0 here because of the
                // enclosing test.
                x(runtime, classId, classOptions, "Student_ClassID", readOnly);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }

        // Wraps the number 1 as a one-item sequence, so it can be compared with isPassword using
        // XPath general-comparison rules. Under those rules an empty isPassword never matches, and
        // a sequence containing any item equal to 1 does.
        XmlQueryItemSequence one = null;
        one = XmlQueryItemSequence.CreateOrReuse(one, XmlILStorageConverter.DoubleToAtomicValue(1.0, 1, runtime));
        if (runtime.XsltFunctions.EqualityOperator(0.0, isPassword, one))
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            v(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            // Both password editors start from an empty string and get the editing flag 0.0. They
            // are always editable, whatever readOnly is.
            XmlQueryItemSequence password = null;
            password = XmlQueryItemSequence.CreateOrReuse(password, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            w(runtime, password, "Student_Password", "password", 0.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            v(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryItemSequence passwordRepeat = null;
            passwordRepeat = XmlQueryItemSequence.CreateOrReuse(passwordRepeat, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            w(runtime, passwordRepeat, "Student_PasswordRe", "password", 0.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table opened at the start, so the footer content written next lands after the
        // table rather than inside it.
        output.WriteEndElement();

        // Walks from the document root rather than the context node, so the footer depends only on
        // the document. Each matching element under each matching root child is passed to av in
        // document order.
        XPathNavigator footerNavigator = null;
        footerNavigator = SyncToNavigator(footerNavigator, contextNode);
        footerNavigator.MoveToRoot();
        ElementContentIterator footerRootIterator = default(ElementContentIterator);
        ElementContentIterator footerIterator = default(ElementContentIterator);
        for (footerRootIterator.Create(footerNavigator, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)); footerRootIterator.MoveNext(); )
        {
            for (footerIterator.Create(footerRootIterator.Current, runtime.GetAtomizedName(58), runtime.GetAtomizedName(1)); footerIterator.MoveNext(); )
            {
                av(runtime, footerIterator.Current);
            }
        }
    }

    /// <summary>
    /// Writes an empty spacer div, then a div styled "adminerror" that holds a deep copy of
    /// content. The empty comment inside each div gives the element content, so it is serialized
    /// with separate start and end tags rather than as an empty element.
    /// </summary>
    private static void af(XmlQueryRuntime runtime, XPathNavigator content)
    {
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
        output.XsltCopyOf(content);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same spacer div, then calls av on each element child of content in document
    /// order. The wrapper element itself is not copied, and its text or comment children are
    /// skipped.
    /// </summary>
    private static void ag(XmlQueryRuntime runtime, XPathNavigator content)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        NodeKindContentIterator elementIterator = default(NodeKindContentIterator);
        for (elementIterator.Create(content, XPathNodeType.Element); elementIterator.MoveNext(); )
        {
            av(runtime, elementIterator.Current);
        }
    }

    /// <summary>
    /// Same layout as the error panel, but the copied content goes into a div styled
    /// "admininformation".
    /// </summary>
    private static void ah(XmlQueryRuntime runtime, XPathNavigator content)
    {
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
        output.XsltCopyOf(content);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Same layout again, with the copy placed in a div styled "adminexception".
    /// </summary>
    private static void ai(XmlQueryRuntime runtime, XPathNavigator content)
    {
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
        output.XsltCopyOf(content);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Produces the same output as af, a spacer div followed by an "adminerror" div holding a copy
    /// of content.
    /// </summary>
    private static void aj(XmlQueryRuntime runtime, XPathNavigator content)
    {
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
        output.XsltCopyOf(content);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Adds an onclick attribute to the element currently open on the output. The caller must call
    /// it after starting an element and before writing any content. The attribute value is _goto("
    /// followed by whatever z writes for the area and parameter sequences, followed by ");.
    /// </summary>
    private static void ak(XmlQueryRuntime runtime, XPathNavigator contextNode, IList<XPathItem> area, XPathNavigator parameters)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartAttributeLocalName("onclick");
        output.WriteStringUnchecked("_goto(\"");
        XmlQueryNodeSequence parameterSequence = null;
        parameterSequence = XmlQueryNodeSequence.CreateOrReuse(parameterSequence, parameters);
        z(runtime, contextNode, area, parameterSequence);
        output.WriteStringUnchecked("\");");
        output.WriteEndAttribute();
    }

    /// <summary>
    /// Builds a heading and a fixed table with one body row per matching child element of
    /// contextNode. Each row has an id cell and a name cell, both clickable, and a cell with a
    /// button.
    /// </summary>
    private static void al(XmlQueryRuntime runtime, XPathNavigator contextNode)
    {
        const string baseUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";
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
        // The third header cell stays empty and gets only a comment, so it keeps separate start
        // and end tags. It sits above the button column.
        output.WriteStartElementUnchecked("th");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // The area text node is built once and wrapped into a fresh sequence for each cell. Every
        // row therefore passes the same area to ak.
        XPathNavigator editNote = runtime.TextRtfConstruction("classeditnote", baseUri);
        ElementContentIterator classIterator = default(ElementContentIterator);
        for (classIterator.Create(contextNode, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1)); classIterator.MoveNext(); )
        {
            XPathNavigator classNode = classIterator.Current;
            XPathNavigator idNavigator = null;
            idNavigator = SyncToNavigator(idNavigator, classNode);
            // A missing id or name attribute yields an empty string, so the row is still written,
            // with blank text and a bare "classid=" parameter.
            string classId = idNavigator.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) ? idNavigator.Value : "";
            XPathNavigator nameNavigator = null;
            nameNavigator = SyncToNavigator(nameNavigator, classNode);
            string className = nameNavigator.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? nameNavigator.Value : "";

            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence idArea = null;
            idArea = XmlQueryNodeSequence.CreateOrReuse(idArea, editNote);
            // Redirects output into a temporary text fragment, so the following strings form the
            // parameter value rather than page content. For an id of 7 the fragment holds
            // "classid=7". EndRtfConstruction is evaluated as an argument before ak runs, so
            // output points back at the page writer by the time ak writes the attribute onto the
            // open td.
            runtime.StartRtfConstruction(baseUri, out output);
            output.WriteStringUnchecked("classid=");
            output.WriteStringUnchecked(classId);
            ak(runtime, classNode, idArea, runtime.EndRtfConstruction(out output));
            // Writes the cell text after the onclick attribute. Swapping this call with ak would
            // put text before the attribute, which the output writer does not allow.
            output.WriteString(classId);
            output.WriteEndElement();

            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence nameArea = null;
            nameArea = XmlQueryNodeSequence.CreateOrReuse(nameArea, editNote);
            runtime.StartRtfConstruction(baseUri, out output);
            output.WriteStringUnchecked("classid=");
            output.WriteStringUnchecked(classId);
            // The name cell reuses the id-based parameter, so clicking either cell passes the same
            // classid value. Only the visible text differs.
            ak(runtime, classNode, nameArea, runtime.EndRtfConstruction(out output));
            output.WriteString(className);
            output.WriteEndElement();

            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // Inserts the id into the handler call without quoting. An id of 7 gives
            // "_certyfikatClass(7);return false;", and the trailing return false suppresses the
            // button's default action.
            output.WriteStringUnchecked("_certyfikatClass(");
            output.WriteStringUnchecked(classId);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // Closes, in order, the tbody, the table, and the tableDiv wrapper opened before the loop.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }
}
