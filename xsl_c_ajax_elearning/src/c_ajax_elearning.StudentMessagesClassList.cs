/*
 * Builds HTML markup into an XmlQueryRuntime's output stream: an editable table of student fields,
 * boxed admin notices, and a table listing classes with navigation and certificate buttons. Each
 * method reads attributes and child elements of the XPathNavigator it is given and writes
 * elements, attributes and text in document order through runtime.Output, which is the only state
 * they share. Field cells, row handlers and the onclick script body are delegated to helper
 * methods that take the runtime plus node sequences. WriteClassList briefly redirects output into
 * a temporary fragment and must restore it before writing any more attributes.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;

public static partial class c_ajax_elearning
{
    /// <summary>
    /// The four double parameters act as flags: readOnly is checked against 0, while isStudent and
    /// isPassword are checked against 1, so any other value takes the other branch. readOnly is
    /// also passed on to the field helpers.
    /// </summary>
    private static void WriteStudentDetails(XmlQueryRuntime runtime, XPathNavigator node, double readOnly, double isAdmin, double isPassword, double isStudent)
    {
        // Each sequence and navigator local starts null and is filled on first use by
        // CreateOrReuse or SyncToNavigator. Every field row therefore has its own sequence, and
        // later calls in the method never overwrite a sequence already handed to a helper.
        XmlQueryNodeSequence seq1 = null;
        XPathNavigator nav1 = null;
        XmlQueryNodeSequence seq2 = null;
        XPathNavigator nav2 = null;
        XmlQueryNodeSequence seq3 = null;
        XPathNavigator nav3 = null;
        XmlQueryNodeSequence seq4 = null;
        XPathNavigator nav4 = null;
        XmlQueryNodeSequence seq5 = null;
        XmlQueryNodeSequence seq6 = null;
        XPathNavigator nav5 = null;
        XmlQueryNodeSequence seq7 = null;
        XmlQueryNodeSequence seq8 = null;
        XPathNavigator nav6 = null;
        XmlQueryNodeSequence seq9 = null;
        XPathNavigator nav7 = null;
        ElementContentIterator iter1 = default(ElementContentIterator);
        XPathNavigator nav8 = null;
        ElementContentIterator iter2 = default(ElementContentIterator);
        ElementContentIterator iter3 = default(ElementContentIterator);
        XmlQueryNodeSequence seq10 = null;
        XPathNavigator nav9 = null;
        XmlQueryNodeSequence seq11 = null;
        ElementContentIterator iter4 = default(ElementContentIterator);
        XPathNavigator nav10 = null;
        ElementContentIterator iter5 = default(ElementContentIterator);
        XmlQueryItemSequence seq12 = null;
        XmlQueryItemSequence seq13 = null;
        ElementContentIterator iter6 = default(ElementContentIterator);
        XPathNavigator nav11 = null;
        ElementContentIterator iter7 = default(ElementContentIterator);
        // The output writer is read once here and used for the rest of the method, because nothing
        // in this method redirects runtime.Output.
        XmlQueryOutput output = runtime.Output;
        // Opens the outer table, which stays open until the call after the password rows. The
        // first row is a single heading cell spanning both columns, whose content comes from g
        // with the literal heading text.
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
        g(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Every field row has the same two-column layout: a label cell filled by h with an empty
        // string, and a value cell filled by a helper that gets the field's current value, its
        // name and the read-only flag.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime runtime1 = runtime;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        XmlQueryNodeSequence seq19 = seq1;
        // The sequence holds a clone of the student's attribute only if the context node has it.
        // When the attribute is missing, i still runs with an empty sequence, so the row is
        // written with no initial value.
        nav1 = SyncToNavigator(nav1, node);
        if (nav1.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)))
        {
            seq19.AddClone(nav1);
            seq19 = seq1;
        }
        i(runtime1, seq1, "Student_Forename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime runtime2 = runtime;
        seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
        XmlQueryNodeSequence seq20 = seq2;
        nav2 = SyncToNavigator(nav2, node);
        if (nav2.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)))
        {
            seq20.AddClone(nav2);
            seq20 = seq2;
        }
        i(runtime2, seq2, "Student_Surename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime runtime3 = runtime;
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
        XmlQueryNodeSequence seq21 = seq3;
        nav3 = SyncToNavigator(nav3, node);
        if (nav3.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)))
        {
            seq21.AddClone(nav3);
            seq21 = seq3;
        }
        i(runtime3, seq3, "Student_Email", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        // For students the sex field is passed the literal 1 in place of readOnly, so a student
        // viewing an editable form (readOnly 0) still gets this field with 1. Otherwise the
        // caller's readOnly value is used.
        if (isStudent == 1)
        {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime4 = runtime;
            seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
            XmlQueryNodeSequence seq22 = seq4;
            nav4 = SyncToNavigator(nav4, node);
            if (nav4.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1)))
            {
                seq22.AddClone(nav4);
                seq22 = seq4;
            }
            XmlQueryNodeSequence seq23 = seq4;
            // Builds a second sequence from the node set that plec_list returns. j then gets both
            // the current attribute value and this list of choices.
            seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
            XmlQueryNodeSequence seq24 = seq5;
            // The index starts at -1 so the first increment reads element 0. The loop ends when
            // the index reaches Count, so an empty node set leaves the choice sequence empty and j
            // is still called.
            int num = -1;
            IList<XPathNavigator> nodeSet = XsltConvert.ToNodeSet(plec_list(runtime));
            for (;;)
            {
                num++;
                if (num >= nodeSet.Count)
                {
                    break;
                }
                XPathNavigator item = nodeSet[num];
                seq24.AddClone(item);
                seq24 = seq5;
            }
            j(runtime4, seq23, seq5, "Student_Sex", 1);
            output.WriteEndElement();
        }
        else
        {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime5 = runtime;
            seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
            XmlQueryNodeSequence seq25 = seq6;
            nav5 = SyncToNavigator(nav5, node);
            if (nav5.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1)))
            {
                seq25.AddClone(nav5);
                seq25 = seq6;
            }
            XmlQueryNodeSequence seq26 = seq6;
            seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
            XmlQueryNodeSequence seq27 = seq7;
            int num2 = -1;
            IList<XPathNavigator> nodeSet2 = XsltConvert.ToNodeSet(plec_list(runtime));
            for (;;)
            {
                num2++;
                if (num2 >= nodeSet2.Count)
                {
                    break;
                }
                XPathNavigator item2 = nodeSet2[num2];
                seq27.AddClone(item2);
                seq27 = seq7;
            }
            j(runtime5, seq26, seq7, "Student_Sex", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        // The index-number field follows the same rule as the sex field: students always get the
        // literal 1, and other users get the caller's readOnly value.
        if (isStudent == 1)
        {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime6 = runtime;
            seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8);
            XmlQueryNodeSequence seq28 = seq8;
            nav6 = SyncToNavigator(nav6, node);
            if (nav6.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)))
            {
                seq28.AddClone(nav6);
                seq28 = seq8;
            }
            i(runtime6, seq8, "Student_IndexNr", "text", 1);
            output.WriteEndElement();
        }
        else
        {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime7 = runtime;
            seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9);
            XmlQueryNodeSequence seq29 = seq9;
            nav7 = SyncToNavigator(nav7, node);
            if (nav7.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)))
            {
                seq29.AddClone(nav7);
                seq29 = seq9;
            }
            i(runtime7, seq9, "Student_IndexNr", "text", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        // The class selector row appears only on an editable form (readOnly exactly 0), and only
        // when the document has at least one class entry.
        if (readOnly == 0)
        {
            // Existence test over three levels: root children matching the first name, their
            // children matching the second, and those elements' children matching the third. Both
            // loop conditions check hasClasses, so the walk stops at the first match.
            bool hasClasses = false;
            nav8 = SyncToNavigator(nav8, node);
            nav8.MoveToRoot();
            iter1.Create(nav8, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!hasClasses && iter1.MoveNext())
            {
                iter2.Create(iter1.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
                while (!hasClasses && iter2.MoveNext())
                {
                    iter3.Create(iter2.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    hasClasses = iter3.MoveNext();
                }
            }
            if (hasClasses)
            {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryRuntime runtime8 = runtime;
                // The current class id attribute of the student goes into one sequence. The
                // options sequence collects every second-level element found under the root's
                // matching children, meaning the containers the existence test looked into rather
                // than their inner entries.
                seq10 = XmlQueryNodeSequence.CreateOrReuse(seq10);
                XmlQueryNodeSequence seq30 = seq10;
                nav9 = SyncToNavigator(nav9, node);
                if (nav9.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1)))
                {
                    seq30.AddClone(nav9);
                    seq30 = seq10;
                }
                XmlQueryNodeSequence seq31 = seq10;
                seq11 = XmlQueryNodeSequence.CreateOrReuse(seq11);
                XmlQueryNodeSequence seq32 = seq11;
                nav10 = SyncToNavigator(nav10, node);
                nav10.MoveToRoot();
                iter4.Create(nav10, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // Unlike the existence test, these loops do not stop early: every matching element
                // is cloned, in document order, so the options appear in document order.
                while (iter4.MoveNext())
                {
                    iter5.Create(iter4.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
                    while (iter5.MoveNext())
                    {
                        seq32.AddClone(iter5.Current);
                        seq32 = seq11;
                    }
                }
                j(runtime8, seq31, seq11, "Student_ClassID", readOnly);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // With isPassword set to 1, two password rows are added. Each is given a sequence holding
        // one empty-string value and a literal 0 for the read-only flag, so both inputs start
        // blank and are always editable whatever readOnly is.
        if (isPassword == 1)
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime9 = runtime;
            seq12 = XmlQueryItemSequence.CreateOrReuse(seq12, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(runtime9, seq12, "Student_Password", "password", 0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime10 = runtime;
            seq13 = XmlQueryItemSequence.CreateOrReuse(seq13, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(runtime10, seq13, "Student_PasswordRe", "password", 0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the outer table. The walk below runs after the table, so whatever fb writes for
        // those nodes follows the table rather than appearing inside it.
        output.WriteEndElement();
        nav11 = SyncToNavigator(nav11, node);
        nav11.MoveToRoot();
        // For each root child matching the first name, every child element matching a further name
        // is passed to fb in document order. When none match, nothing more is written.
        iter6.Create(nav11, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iter6.MoveNext())
        {
            iter7.Create(iter6.Current, runtime.GetAtomizedName(50), runtime.GetAtomizedName(1));
            while (iter7.MoveNext())
            {
                fb(runtime, iter7.Current);
            }
        }
    }

    /// <summary>
    /// Writes an empty spacer div with class clc, then a div with class adminerror holding a deep
    /// copy of the given node itself, including its own tag, attributes and descendants. The empty
    /// comment written inside each div gives it a child node, so neither element can be serialized
    /// as a self-closing empty tag.
    /// </summary>
    private static void WriteAdminError(XmlQueryRuntime runtime, XPathNavigator node)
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
        output.XsltCopyOf(node);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same clc spacer div, then hands each direct child element of the node to fb in
    /// document order. Text, comment and other non-element children are skipped, and the method
    /// returns as soon as the iterator runs out, so a node with no element children yields only the
    /// spacer.
    /// </summary>
    private static void ApplyToChildElements(XmlQueryRuntime runtime, XPathNavigator node)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        NodeKindContentIterator iter1 = default(NodeKindContentIterator);
        iter1.Create(node, XPathNodeType.Element);
        for (;;)
        {
            if (!iter1.MoveNext())
            {
                return;
            }
            fb(runtime, iter1.Current);
        }
    }

    /// <summary>
    /// Same layout as WriteAdminError, but the copied node is wrapped in a div with class
    /// admininformation.
    /// </summary>
    private static void WriteAdminInformation(XmlQueryRuntime runtime, XPathNavigator node)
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
        output.XsltCopyOf(node);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Same layout as WriteAdminError, but the copied node is wrapped in a div with class
    /// adminexception.
    /// </summary>
    private static void WriteAdminException(XmlQueryRuntime runtime, XPathNavigator node)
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
        output.XsltCopyOf(node);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes output identical to WriteAdminError: a clc spacer, then the copied node in a div with
    /// class adminerror.
    /// </summary>
    private static void WriteAdminErrorMessage(XmlQueryRuntime runtime, XPathNavigator node)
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
        output.XsltCopyOf(node);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes an onclick attribute on the element currently being opened, so it must be called
    /// after the element's start and before any of its content. The value is the text _goto("
    /// followed by whatever m writes from the node, the area and the params, closed by "); and the
    /// area and params navigators are each wrapped in a one-item sequence for m.
    /// </summary>
    private static void WriteGotoOnClick(XmlQueryRuntime runtime, XPathNavigator node, XPathNavigator area, XPathNavigator @params)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartAttributeLocalName("onclick");
        output.WriteStringUnchecked("_goto(\"");
        XmlQueryRuntime runtime1 = runtime;
        XPathNavigator xPathNavigator1 = node;
        XmlQueryNodeSequence seq1 = null;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1, area);
        XmlQueryNodeSequence seq2 = seq1;
        XmlQueryNodeSequence seq3 = null;
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3, @params);
        m(runtime1, xPathNavigator1, seq2, seq3);
        output.WriteStringUnchecked("\");");
        output.WriteEndAttribute();
    }

    /// <summary>
    /// Writes a heading block, then a scrolling div holding a table with a three-column header row.
    /// It adds one body row for each child element of the node that matches the class element name.
    /// Rows appear in document order, and a node with no such children gives an empty tbody.
    /// </summary>
    private static void WriteClassList(XmlQueryRuntime runtime, XPathNavigator node)
    {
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
        // The third header cell has no text. The empty comment keeps it from being written as a
        // self-closing th.
        output.WriteStartElementUnchecked("th");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // The classeditnote text fragment is built once, before the loop, and the same navigator
        // is passed as the area argument for every row's onclick.
        XPathNavigator node1 = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        ElementContentIterator iter1 = default(ElementContentIterator);
        iter1.Create(node, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        XPathNavigator nav1 = null;
        XPathNavigator nav2 = null;
        XPathNavigator nav3 = null;
        XPathNavigator nav4 = null;
        XPathNavigator nav5 = null;
        for (;;)
        {
            if (!iter1.MoveNext())
            {
                break;
            }
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime1 = runtime;
            XPathNavigator node2 = iter1.Current;
            XPathNavigator edit_note1 = node1;
            string baseUri1 = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";
            // StartRtfConstruction swaps the local output for a writer into a temporary fragment.
            // The text classid= and the class id attribute (or nothing if it is missing) go into
            // that fragment. EndRtfConstruction then restores the page writer into output and
            // returns the fragment, and it must do so before WriteGotoOnClick writes the
            // attribute. For an id of 7 the fragment text is classid=7.
            runtime.StartRtfConstruction(baseUri1, out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput output1 = output;
            nav1 = SyncToNavigator(nav1, iter1.Current);
            output1.WriteStringUnchecked(!nav1.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : nav1.Value);
            WriteGotoOnClick(runtime1, node2, edit_note1, runtime.EndRtfConstruction(out output));
            XmlQueryOutput output2 = output;
            nav2 = SyncToNavigator(nav2, iter1.Current);
            // After the onclick attribute, the cell's visible text is the class id again, written
            // with WriteString. A row without the id attribute gets an empty cell that still
            // navigates.
            output2.WriteString(!nav2.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : nav2.Value);
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime runtime2 = runtime;
            XPathNavigator node3 = iter1.Current;
            XPathNavigator edit_note2 = node1;
            string baseUri2 = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl";
            // The second cell repeats the same classid= fragment and _goto onclick, so clicking
            // either the id or the name goes to the same place. Its text is a different attribute
            // of the class element.
            runtime.StartRtfConstruction(baseUri2, out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput output3 = output;
            nav3 = SyncToNavigator(nav3, iter1.Current);
            output3.WriteStringUnchecked(!nav3.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : nav3.Value);
            WriteGotoOnClick(runtime2, node3, edit_note2, runtime.EndRtfConstruction(out output));
            XmlQueryOutput output4 = output;
            nav4 = SyncToNavigator(nav4, iter1.Current);
            output4.WriteString(!nav4.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? "" : nav4.Value);
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            // The button has type button, and its handler ends with return false. With a class id
            // of 7 the onclick text is _certyfikatClass(7);return false; and without the attribute
            // it becomes _certyfikatClass();return false;.
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            output.WriteStringUnchecked("_certyfikatClass(");
            XmlQueryOutput output5 = output;
            nav5 = SyncToNavigator(nav5, iter1.Current);
            output5.WriteStringUnchecked(!nav5.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : nav5.Value);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // These three calls close tbody, table and the tableDiv container, in that order. They
        // match the opening calls made before the loop.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }
}
