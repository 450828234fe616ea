/*
 * Renders HTML fragments through the runtime's XmlQueryOutput writer, using XPath navigators
 * passed in by callers. ba builds a two-column details table. Its cells are filled by calls to w,
 * x, y and z with attribute values read from navParam, and the double flag parameters choose which
 * rows appear; afterwards it passes selected nodes of navParam's document to bn. bb, bd, be and bf
 * each emit a spacer div followed by a classed div holding a deep copy of navParam, bc emits the
 * spacer and then hands each element child to bn, and bg writes a class list table with one row
 * per matching child. Every method writes in strict start, attribute, content, end order, so each
 * open must be closed before its next sibling begins.
 */
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;
using System.CodeDom.Compiler;

public static partial class c_stats_s
{
    /// <summary>
    /// Writes the details table. Each flag is a double compared by exact equality: isstudent_param
    /// and ispassword_param take their special path only at exactly 1.0, and the class row is
    /// considered only when readonly_param is exactly 0.0. Any other value, NaN included, falls to
    /// the default path.
    /// </summary>
    private static void ba(XmlQueryRuntime runtime, XPathNavigator navParam, double readonly_param,
        double isadmin_param, double
        ispassword_param, double isstudent_param)
    {
        // Each sequence and navigator starts as null. CreateOrReuse and SyncToNavigator below set
        // them up on first use, and each pair belongs to a single row.
        XmlQueryNodeSequence forenameSeq = default(XmlQueryNodeSequence);
        XPathNavigator forenameNav = default(XPathNavigator);
        XmlQueryNodeSequence surnameSeq = default(XmlQueryNodeSequence);
        XPathNavigator surnameNav = default(XPathNavigator);
        XmlQueryNodeSequence emailSeq = default(XmlQueryNodeSequence);
        XPathNavigator emailNav = default(XPathNavigator);
        XmlQueryNodeSequence studentSexSeq = default(XmlQueryNodeSequence), studentSexListSeq = default(XmlQueryNodeSequence);
        XPathNavigator studentSexNav = default(XPathNavigator);
        XmlQueryNodeSequence sexSeq = default(XmlQueryNodeSequence), sexListSeq = default(XmlQueryNodeSequence);
        XPathNavigator sexNav = default(XPathNavigator);
        XmlQueryNodeSequence studentIndexSeq = default(XmlQueryNodeSequence);
        XPathNavigator studentIndexNav = default(XPathNavigator);
        XmlQueryNodeSequence indexSeq = default(XmlQueryNodeSequence);
        XPathNavigator indexNav = default(XPathNavigator);
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNav = default(XPathNavigator);
        ElementContentIterator classIterator = default(ElementContentIterator), stringIterator = default(ElementContentIterator);
        XmlQueryNodeSequence classIdSeq = default(XmlQueryNodeSequence);
        XPathNavigator classIdNav = default(XPathNavigator);
        XmlQueryNodeSequence classListSeq = default(XmlQueryNodeSequence);
        ElementContentIterator classRootIterator = default(ElementContentIterator);
        XPathNavigator classRootNav = default(XPathNavigator);
        ElementContentIterator classAttrIterator = default(ElementContentIterator);
        XmlQueryItemSequence passwordSeq = default(XmlQueryItemSequence), passwordReSeq = default(XmlQueryItemSequence);
        ElementContentIterator settingRootIterator = default(ElementContentIterator);
        XPathNavigator settingRootNav = default(XPathNavigator);
        ElementContentIterator settingIterator = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        // Attributes must be written before StartElementContentUnchecked; once content starts, no
        // further attribute can be added to the table element.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        // The colspan of 2 makes this header cell span both the label column and the editor column
        // of the rows below.
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        w(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // The first cell of every row is filled by x with an empty string argument; the same call
        // repeats for each row.
        x(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // The sequence holds at most one node. It contains the attribute if navParam carries it
        // and is otherwise empty, so a missing attribute reaches y as an empty sequence rather
        // than as an error.
        forenameSeq = XmlQueryNodeSequence.CreateOrReuse(forenameSeq);
        forenameNav = SyncToNavigator(forenameNav, navParam);
        // MoveToAttribute leaves the navigator where it was when it returns false, so a clone is
        // added only on success.
        if (forenameNav.MoveToAttribute(runtime.GetAtomizedName(27), runtime.GetAtomizedName(1)))
        {
            forenameSeq.AddClone(forenameNav);
        }
        // The forename, surname and email rows differ only in the atomized name looked up and the
        // field name string; all three pass "text" and readonly_param.
        y(runtime, forenameSeq, "Student_Forename", "text", readonly_param);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        surnameSeq = XmlQueryNodeSequence.CreateOrReuse(surnameSeq);
        surnameNav = SyncToNavigator(surnameNav, navParam);
        if (surnameNav.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)))
        {
            surnameSeq.AddClone(surnameNav);
        }
        y(runtime, surnameSeq, "Student_Surename", "text", readonly_param);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        emailSeq = XmlQueryNodeSequence.CreateOrReuse(emailSeq);
        emailNav = SyncToNavigator(emailNav, navParam);
        if (emailNav.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1)))
        {
            emailSeq.AddClone(emailNav);
        }
        y(runtime, emailSeq, "Student_Email", "text", readonly_param);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "");
        output.WriteEndElement();
        // Both branches read the same attribute and build the same option list from plec_list.
        // They differ only in the last argument to z: a fixed 1.0 when isstudent_param is 1.0, and
        // readonly_param otherwise.
        if (isstudent_param == 1.0)
        {
            output.WriteStartElementLocalName("td");
            studentSexSeq = XmlQueryNodeSequence.CreateOrReuse(studentSexSeq);
            studentSexNav = SyncToNavigator(studentSexNav, navParam);
            if (studentSexNav.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1)))
            {
                studentSexSeq.AddClone(studentSexNav);
            }
            studentSexListSeq = XmlQueryNodeSequence.CreateOrReuse(studentSexListSeq);
            {
                // The plec_list result is converted to a node set, and each node is cloned into
                // the sequence, so z receives its own navigator copies.
                IList<XPathNavigator> list = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
                for (int i = 0; i < list.Count; i++)
                {
                    studentSexListSeq.AddClone(list[i]);
                }
            }
            z(runtime, studentSexSeq, studentSexListSeq, "Student_Sex", 1.0);
            output.WriteEndElement();
        }
        else
        {
            output.WriteStartElementLocalName("td");
            sexSeq = XmlQueryNodeSequence.CreateOrReuse(sexSeq);
            sexNav = SyncToNavigator(sexNav, navParam);
            if (sexNav.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1)))
            {
                sexSeq.AddClone(sexNav);
            }
            sexListSeq = XmlQueryNodeSequence.CreateOrReuse(sexListSeq);
            {
                IList<XPathNavigator> list = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
                for (int i = 0; i < list.Count; i++)
                {
                    sexListSeq.AddClone(list[i]);
                }
            }
            z(runtime, sexSeq, sexListSeq, "Student_Sex", readonly_param);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "");
        output.WriteEndElement();
        // As in the sex row, the student branch passes 1.0 to y where the other branch passes
        // readonly_param; every other argument is the same.
        if (isstudent_param == 1.0)
        {
            output.WriteStartElementLocalName("td");
            studentIndexSeq = XmlQueryNodeSequence.CreateOrReuse(studentIndexSeq);
            studentIndexNav = SyncToNavigator(studentIndexNav, navParam);
            if (studentIndexNav.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1)))
            {
                studentIndexSeq.AddClone(studentIndexNav);
            }
            y(runtime, studentIndexSeq, "Student_IndexNr", "text", 1.0);
            output.WriteEndElement();
        }
        else
        {
            output.WriteStartElementLocalName("td");
            indexSeq = XmlQueryNodeSequence.CreateOrReuse(indexSeq);
            indexNav = SyncToNavigator(indexNav, navParam);
            if (indexNav.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1)))
            {
                indexSeq.AddClone(indexNav);
            }
            y(runtime, indexSeq, "Student_IndexNr", "text", readonly_param);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        // The class row is written only when readonly_param is exactly 0.0 and the document holds
        // at least one qualifying node. That check runs before any output for the row, so no empty
        // row is left behind.
        if (readonly_param == 0.0)
        {
            rootNav = SyncToNavigator(rootNav, navParam);
            rootNav.MoveToRoot();
            // The search walks from the root to children matching atomized name 0, then to their
            // children matching name 68, and stops at the first of those that has a child matching
            // name 5. The found flag in both loop conditions ends the walk on the first hit.
            rootIterator.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool found = false;
            while (!found && rootIterator.MoveNext())
            {
                classIterator.Create(rootIterator.Current, runtime.GetAtomizedName(68), runtime.GetAtomizedName(1));
                while (!found && classIterator.MoveNext())
                {
                    stringIterator.Create(classIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    found = stringIterator.MoveNext();
                }
            }
            if (found)
            {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                x(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                classIdSeq = XmlQueryNodeSequence.CreateOrReuse(classIdSeq);
                classIdNav = SyncToNavigator(classIdNav, navParam);
                if (classIdNav.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1)))
                {
                    classIdSeq.AddClone(classIdNav);
                }
                // The options given to z are the name-68 elements themselves, gathered under every
                // matching root child, not the deeper name-5 nodes tested above. A name-68 element
                // with no name-5 child is therefore still listed, provided at least one other
                // element passed the check.
                classListSeq = XmlQueryNodeSequence.CreateOrReuse(classListSeq);
                classRootNav = SyncToNavigator(classRootNav, navParam);
                classRootNav.MoveToRoot();
                classRootIterator.Create(classRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (classRootIterator.MoveNext())
                {
                    classAttrIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(68), runtime.GetAtomizedName(1));
                    while (classAttrIterator.MoveNext())
                    {
                        classListSeq.AddClone(classAttrIterator.Current);
                    }
                }
                // readonly_param is always 0.0 here, because this block runs only under that
                // condition.
                z(runtime, classIdSeq, classListSeq, "Student_ClassID", readonly_param);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // The two password rows appear only when ispassword_param is exactly 1.0. Each gets a
        // sequence holding a single empty string value rather than any stored value, and each
        // passes 0.0 as the last argument whatever readonly_param holds.
        if (ispassword_param == 1.0)
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            x(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            passwordSeq = XmlQueryItemSequence.CreateOrReuse(passwordSeq, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            y(runtime, passwordSeq, "Student_Password", "password", 0.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            x(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            passwordReSeq = XmlQueryItemSequence.CreateOrReuse(passwordReSeq, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            y(runtime, passwordReSeq, "Student_PasswordRe", "password", 0.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // The table is closed before the trailing loop, so anything bn writes lands after the
        // table rather than inside it.
        output.WriteEndElement();
        settingRootNav = SyncToNavigator(settingRootNav, navParam);
        settingRootNav.MoveToRoot();
        // Every root child matching name 0 is scanned, and each of its children matching name 69
        // is passed to bn in document order. With no match, bn is never called.
        settingRootIterator.Create(settingRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (settingRootIterator.MoveNext())
        {
            settingIterator.Create(settingRootIterator.Current, runtime.GetAtomizedName(69), runtime.GetAtomizedName(1));
            while (settingIterator.MoveNext())
            {
                bn(runtime, settingIterator.Current);
            }
        }
    }

    /// <summary>
    /// Writes a spacer div with class clc, then a div with class adminerror that holds a deep copy
    /// of navParam and its subtree.
    /// </summary>
    private static void bb(XmlQueryRuntime runtime, XPathNavigator navParam)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives the div content, so it is serialized with separate start and end
        // tags instead of as an empty element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf copies navParam together with all of its descendants into the div.
        output.XsltCopyOf(navParam);
        // This trailing empty comment keeps the div non-empty even when the copied node adds no
        // output.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same clc spacer as its sibling methods, then hands each element child of navParam
    /// to bn in document order. Text, comment and other non-element children are skipped by the
    /// node-kind filter.
    /// </summary>
    private static void bc(XmlQueryRuntime runtime, XPathNavigator navParam)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        NodeKindContentIterator childIterator = default(NodeKindContentIterator);
        childIterator.Create(navParam, XPathNodeType.Element);
        while (childIterator.MoveNext())
        {
            bn(runtime, childIterator.Current);
        }
    }

    /// <summary>
    /// Follows the same layout as bb, but the second div's class is admininformation.
    /// </summary>
    private static void bd(XmlQueryRuntime runtime, XPathNavigator navParam)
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
        output.XsltCopyOf(navParam);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Follows the same layout as bb, but the second div's class is adminexception.
    /// </summary>
    private static void be(XmlQueryRuntime runtime, XPathNavigator navParam)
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
        output.XsltCopyOf(navParam);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Produces output identical to bb: a clc spacer, then an adminerror div holding a copy of
    /// navParam.
    /// </summary>
    private static void bf(XmlQueryRuntime runtime, XPathNavigator navParam)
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
        output.XsltCopyOf(navParam);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a heading div and a wrapped table. The table body has one row for each child of
    /// navParam matching atomized name 5, and each row holds an id cell, a name cell and a button
    /// cell.
    /// </summary>
    private static void bg(XmlQueryRuntime runtime, XPathNavigator navParam)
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
        // The header row has three columns. The third header cell holds only an empty comment, so
        // it keeps separate tags but shows no text.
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
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // editNote is built once, before the loop, and the same fragment is passed to am for every
        // id and name cell.
        XPathNavigator editNote = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/Vendor/Project/Client/PL/WebApplication/ResorcesProjects/site/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        ElementContentIterator classIterator = default(ElementContentIterator);
        // If no child matches, the loop never runs and the tbody is closed empty.
        classIterator.Create(navParam, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator idLinkNav = default(XPathNavigator), idNav = default(XPathNavigator), nameLinkNav = default(XPathNavigator),
            nameNav = default(XPathNavigator), certificateNav = default(XPathNavigator);
        while (classIterator.MoveNext())
        {
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            XPathNavigator idCurrent = classIterator.Current;
            // StartRtfConstruction replaces output with a writer for a temporary fragment.
            // Everything written until EndRtfConstruction goes into that fragment, not into the
            // page.
            runtime.StartRtfConstruction("file:///d:/Praca/Vendor/Project/Client/PL/WebApplication/ResorcesProjects/site/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // For a class whose id attribute reads 7, the fragment text is classid=7; a missing
            // attribute yields just classid=.
            output.WriteStringUnchecked("classid=");
            idLinkNav = SyncToNavigator(idLinkNav, classIterator.Current);
            output.WriteStringUnchecked(!idLinkNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : idLinkNav.Value);
            // EndRtfConstruction is evaluated as an argument, so output points back at the page
            // writer before am runs. am receives the row's node, editNote and the finished
            // fragment.
            am(runtime, idCurrent, editNote, runtime.EndRtfConstruction(out output));
            idNav = SyncToNavigator(idNav, classIterator.Current);
            // The visible cell text is the same id attribute, read again with its own navigator
            // and written through the restored page writer.
            output.WriteString(!idNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : idNav.Value);
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            // The name cell builds the same classid= fragment from the id attribute, but its
            // visible text comes from the attribute with atomized name 19.
            XPathNavigator nameCurrent = classIterator.Current;
            runtime.StartRtfConstruction("file:///d:/Praca/Vendor/Project/Client/PL/WebApplication/ResorcesProjects/site/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            nameLinkNav = SyncToNavigator(nameLinkNav, classIterator.Current);
            output.WriteStringUnchecked(!nameLinkNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : nameLinkNav.Value);
            am(runtime, nameCurrent, editNote, runtime.EndRtfConstruction(out output));
            nameNav = SyncToNavigator(nameNav, classIterator.Current);
            output.WriteString(!nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? "" : nameNav.Value);
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick text is assembled around the id. For example, id 7 gives
            // _certyfikatClass(7);return false; and a missing id gives _certyfikatClass();return
            // false;, where return false cancels the button's default action.
            output.WriteStringUnchecked("_certyfikatClass(");
            certificateNav = SyncToNavigator(certificateNav, classIterator.Current);
            output.WriteStringUnchecked(!certificateNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : certificateNav.Value);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // These close tbody, then table, then the tableDiv wrapper, in reverse order of how they
        // were opened.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }
}
