/*
 * These methods write parts of an administration page as HTML through the runtime's
 * XmlQueryOutput, and every decision they make comes from lookups that start at the document root
 * of the context node. Each lookup walks child elements with ElementContentIterator, matching
 * atomized names from the runtime's name table, usually a root child named at index 12 and then
 * one of its children. h emits a block per matching element or an error panel; Execute0 builds
 * three link attributes from a looked-up URL; m, n and o apply templates to the children at index
 * 43 and then write a menu. Every start element, attribute or comment written to the output is
 * closed in the same nested order, so added writes must keep that balance.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_administration
{
    /// <summary>
    /// Runs three root-based scans in a fixed order. It applies templates to each index-13 element,
    /// then calls WriteElement for each index-14 element, then checks that at least one class entry
    /// exists. If no class entry exists, it writes an error panel and returns before calling
    /// profile.
    /// </summary>
    private static void h(XmlQueryRuntime runtime, XPathNavigator contextNode)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator navigator0 = null;
        ElementContentIterator iterator0 = default(ElementContentIterator);
        ElementContentIterator iterator1 = default(ElementContentIterator);
        XPathNavigator navigator1 = null;
        ElementContentIterator iterator2 = default(ElementContentIterator);
        ElementContentIterator iterator3 = default(ElementContentIterator);
        XPathNavigator navigator2 = null;
        ElementContentIterator iterator4 = default(ElementContentIterator);
        XPathNavigator navigator3 = null;
        XPathNavigator navigator4 = null;
        ElementContentIterator iterator5 = default(ElementContentIterator);
        ElementContentIterator iterator6 = default(ElementContentIterator);
        ElementContentIterator iterator7 = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        // SyncToNavigator returns a navigator on contextNode, and MoveToRoot then makes every
        // lookup start at the document root, wherever the context node sits.
        navigator0 = SyncToNavigator(navigator0, contextNode);
        navigator0.MoveToRoot();
        // This yields only child elements of the root whose local name is atomized name 12 and
        // whose namespace is atomized name 1; the nested iterators apply the same filtering one
        // level down.
        iterator.Create(navigator0, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (iterator.MoveNext())
        {
            iterator0.Create(iterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (iterator0.MoveNext())
            {
                // Templates are applied to each index-13 grandchild in document order, under every
                // matching root child, before any other output of h.
                ApplyTemplates(runtime, iterator0.Current);
            }
        }

        navigator1 = SyncToNavigator(navigator1, contextNode);
        navigator1.MoveToRoot();
        iterator1.Create(navigator1, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (iterator1.MoveNext())
        {
            iterator2.Create(iterator1.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
            while (iterator2.MoveNext())
            {
                // major is never reassigned, so WriteElement always receives 0 for it.
                double major = 0d;
                XmlQueryRuntime runtime0 = runtime;
                navigator2 = SyncToNavigator(navigator2, contextNode);
                navigator2.MoveToRoot();
                iterator3.Create(navigator2, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                // minor is a string flag that starts as "0". It becomes "1" once any index-14
                // element has attribute index 2 whose numeric value is above zero. For example,
                // "3" gives 3 > 0 and sets "1". A missing attribute, or "abc" (which converts to
                // NaN, so the comparison is false), leaves "0".
                string minor = "0";
                while (iterator3.MoveNext())
                {
                    iterator4.Create(iterator3.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                    while (iterator4.MoveNext())
                    {
                        navigator3 = SyncToNavigator(navigator3, iterator4.Current);
                        // The && operator short-circuits, so navigator3.Value is read only after
                        // MoveToAttribute has succeeded and the navigator stands on that
                        // attribute.
                        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navigator3.Value) > 0d)
                        {
                            minor = "1";
                            break;
                        }
                    }

                    // The break above leaves only the inner loop; this check stops the outer scan
                    // as well once the flag is set.
                    if (minor == "1")
                        break;
                }

                // The flag search starts again from the root and does not use iterator2.Current,
                // so every WriteElement call in one run of h gets the same flag. The flag is
                // wrapped as a text result tree fragment before it is passed.
                WriteElement(runtime0, iterator2.Current, major, runtime.TextRtfConstruction(minor, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl"));
            }
        }

        navigator4 = SyncToNavigator(navigator4, contextNode);
        navigator4.MoveToRoot();
        iterator5.Create(navigator4, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        // hasClass is tested before MoveNext in the loop condition, so the outer scan ends as soon
        // as one index-30 element with an index-13 child has been found.
        bool hasClass = false;
        while (!hasClass && iterator5.MoveNext())
        {
            iterator6.Create(iterator5.Current, runtime.GetAtomizedName(30), runtime.GetAtomizedName(1));
            while (iterator6.MoveNext())
            {
                iterator7.Create(iterator6.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                // Only the presence of a first index-13 child counts here; its content is not
                // examined.
                if (iterator7.MoveNext())
                {
                    hasClass = true;
                    break;
                }
            }
        }

        // This branch is also taken when the root has no index-12 child at all. The output is an
        // empty div of class "clc", then a div of class "adminerror" that holds a two-sentence
        // Polish message split by a br element.
        if (!hasClass)
        {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("clc");
            output.WriteEndAttributeUnchecked();
            // The empty comment gives the div a child node, so it is not written as an empty
            // element.
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElement();
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("adminerror");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Nie można utworzyć konta ucznia.");
            // The br is opened, its content is started with nothing written, and it is closed, so
            // it is written with no children.
            output.WriteStartElementUnchecked("br");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("br");
            output.WriteStringUnchecked(" Brak zdefiniowanych klas, do których można przypisać ucznia.");
            output.WriteEndElement();
            // Returning here skips profile, so the profile output appears only when at least one
            // class entry exists.
            return;
        }
        profile(runtime, contextNode);
    }

    /// <summary>
    /// Writes a div of class "learningbox" holding three WriteAttribute calls. Each call gets a
    /// one-item text sequence and a fragment whose text is the looked-up URL, a separator and an
    /// "area=" query for the class list, the student list or the third area. An empty comment
    /// closes the div.
    /// </summary>
    private static void Execute0(XmlQueryRuntime runtime, XPathNavigator contextNode)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator navigator0 = null;
        ElementContentIterator iterator0 = default(ElementContentIterator);
        ElementContentIterator iterator1 = default(ElementContentIterator);
        XmlQueryItemSequence seq0 = null;
        ElementContentIterator iterator4 = default(ElementContentIterator);
        XPathNavigator navigator2 = null;
        ElementContentIterator iterator5 = default(ElementContentIterator);
        ElementContentIterator iterator6 = default(ElementContentIterator);
        XmlQueryItemSequence seq1 = null;
        ElementContentIterator iterator8 = default(ElementContentIterator);
        XPathNavigator navigator3 = null;
        ElementContentIterator iterator9 = default(ElementContentIterator);
        ElementContentIterator iterator10 = default(ElementContentIterator);
        XmlQueryItemSequence seq2 = null;
        ElementContentIterator iterator11 = default(ElementContentIterator);
        XPathNavigator navigator4 = null;
        ElementContentIterator iterator12 = default(ElementContentIterator);
        ElementContentIterator iterator13 = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime0 = runtime;
        navigator0 = SyncToNavigator(navigator0, contextNode);
        navigator0.MoveToRoot();
        iterator.Create(navigator0, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        // url takes the string value of the first index-42 element under an index-23 element under
        // a root index-12 child. It stays empty when none exists, and found stops both loops at
        // the first hit.
        string url = "";
        bool found = false;
        while (!found && iterator.MoveNext())
        {
            iterator0.Create(iterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (iterator0.MoveNext())
            {
                iterator1.Create(iterator0.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                if (iterator1.MoveNext())
                {
                    url = iterator1.Current.Value;
                    found = true;
                    break;
                }
            }
        }

        // The separator depends on the first lookup only. A url without "?" gets "?", and one that
        // already has "?" gets "&". For example, "p" becomes "p?area=classlist" and "p?a=1"
        // becomes "p?a=1&area=classlist". navigator6 holds the separator as a fragment whose Value
        // is reused for all three links.
        XPathNavigator navigator6 = runtime0.TextRtfConstruction(!XsltFunctions.Contains(url, "?") ? "?" : "&", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl");

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("learningbox");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime runtime1 = runtime;
        string separator1 = "";
        // The label text becomes a one-item atomic sequence, which WriteAttribute receives next to
        // the constructed fragment.
        seq0 = XmlQueryItemSequence.CreateOrReuse(seq0, (XPathItem)XmlILStorageConverter.StringToAtomicValue("Lista klas", 0, runtime));
        XmlQueryItemSequence seq3 = seq0;
        // StartRtfConstruction replaces output with a writer for a new fragment; output0 keeps
        // that writer. Every write until EndRtfConstruction goes into the fragment and not into
        // the learningbox div, so this order must hold.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl", out output);
        XmlQueryOutput output0 = output;
        navigator4 = SyncToNavigator(navigator4, contextNode);
        navigator4.MoveToRoot();
        iterator11.Create(navigator4, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        // The same root lookup is repeated, so url0 always equals url, including the empty case.
        string url0 = "";
        found = false;
        while (!found && iterator11.MoveNext())
        {
            iterator12.Create(iterator11.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (iterator12.MoveNext())
            {
                iterator13.Create(iterator12.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                if (iterator13.MoveNext())
                {
                    url0 = iterator13.Current.Value;
                    found = true;
                    break;
                }
            }
        }

        // The fragment's text is url0, then the separator, then "area=classlist". It is written in
        // that order because the fragment is built by appending.
        output0.WriteStringUnchecked(url0);
        output.WriteStringUnchecked(navigator6.Value);
        output.WriteStringUnchecked("area=classlist");
        // EndRtfConstruction returns the finished fragment and resets output to the div's writer
        // through its out parameter. WriteAttribute then writes to the div again, and the next
        // fragment can be started.
        WriteAttribute(runtime1, separator1, seq3, runtime.EndRtfConstruction(out output), string.Empty, string.Empty);
        XmlQueryRuntime runtime2 = runtime;
        string separator0 = "";
        // This second link follows the same pattern with its own label; only the query text
        // "area=studentlist" differs.
        seq1 = XmlQueryItemSequence.CreateOrReuse(seq1, (XPathItem)XmlILStorageConverter.StringToAtomicValue("Lista uczniów", 0, runtime));
        XmlQueryItemSequence seq4 = seq1;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl", out output);
        XmlQueryOutput output1 = output;
        navigator2 = SyncToNavigator(navigator2, contextNode);
        navigator2.MoveToRoot();
        // This is the third copy of the URL lookup, so url1 also matches url.
        iterator8.Create(navigator2, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        string url1 = "";
        found = false;
        while (!found && iterator8.MoveNext())
        {
            iterator9.Create(iterator8.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (iterator9.MoveNext())
            {
                iterator10.Create(iterator9.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                if (iterator10.MoveNext())
                {
                    url1 = iterator10.Current.Value;
                    found = true;
                    break;
                }
            }
        }

        output1.WriteStringUnchecked(url1);
        output.WriteStringUnchecked(navigator6.Value);
        output.WriteStringUnchecked("area=studentlist");
        // After this call output again points at the div, which the third fragment construction
        // relies on.
        WriteAttribute(runtime2, separator0, seq4, runtime.EndRtfConstruction(out output), string.Empty, string.Empty);
        XmlQueryRuntime runtime3 = runtime;
        string separator3 = "";
        // The third link repeats the pattern with "area=fenledex" as its query text.
        seq2 = XmlQueryItemSequence.CreateOrReuse(seq2, (XPathItem)XmlILStorageConverter.StringToAtomicValue("Gra fenleDex", 0, runtime));
        XmlQueryItemSequence seq5 = seq2;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl", out output);
        XmlQueryOutput output2 = output;
        navigator3 = SyncToNavigator(navigator3, contextNode);
        navigator3.MoveToRoot();
        iterator4.Create(navigator3, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        string url2 = "";
        found = false;
        while (!found && iterator4.MoveNext())
        {
            iterator5.Create(iterator4.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (iterator5.MoveNext())
            {
                iterator6.Create(iterator5.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                if (iterator6.MoveNext())
                {
                    url2 = iterator6.Current.Value;
                    found = true;
                    break;
                }
            }
        }

        // url2 comes from the fourth identical lookup, so all three links share the same URL and
        // separator.
        output2.WriteStringUnchecked(url2);
        output.WriteStringUnchecked(navigator6.Value);
        output.WriteStringUnchecked("area=fenledex");
        WriteAttribute(runtime3, separator3, seq5, runtime.EndRtfConstruction(out output), string.Empty, string.Empty);
        // The empty comment gives the learningbox div a child before it is closed.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// First applies templates to every index-43 grandchild of the root. It then writes a div
    /// holding a ul of class "admmenulist" with two items, the main admin link and the add-class
    /// link, followed by a div of class "cls".
    /// </summary>
    private static void m(XmlQueryRuntime runtime, XPathNavigator contextNode)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator navigator0 = null;
        ElementContentIterator iterator0 = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        navigator0 = SyncToNavigator(navigator0, contextNode);
        navigator0.MoveToRoot();
        iterator.Create(navigator0, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (iterator.MoveNext())
        {
            iterator0.Create(iterator.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
            while (iterator0.MoveNext())
            {
                // Template output is written before the menu div opens, so it appears as a sibling
                // ahead of the menu and not inside it.
                ApplyTemplates(runtime, iterator0.Current);
            }
        }

        output.WriteStartElementLocalName("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admmenulist");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("li");
        // XsltCopyOf copies whatever main_admin_link returns into the li as its content.
        output.XsltCopyOf(main_admin_link(runtime));
        output.WriteEndElement();
        output.WriteStartElementLocalName("li");
        output.XsltCopyOf(class_add_admin_link(runtime));
        output.WriteEndElement();
        // The ul was opened with an unchecked start, so it is closed with the matching unchecked
        // end; the outer div is closed last.
        output.WriteEndElementUnchecked("ul");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        // The empty comment keeps the "cls" div from being written as an empty element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
    }

    /// <summary>
    /// Applies the index-43 templates, then writes the menu. The four class links are added only
    /// when some index-13 element has attribute index 2 above zero. An action list follows with a
    /// save button, which is always written, and a remove button, which is written only when that
    /// same test passes.
    /// </summary>
    private static void n(XmlQueryRuntime runtime, XPathNavigator contextNode)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator navigator0 = null;
        ElementContentIterator iterator0 = default(ElementContentIterator);
        ElementContentIterator iterator1 = default(ElementContentIterator);
        XPathNavigator navigator1 = null;
        ElementContentIterator iterator2 = default(ElementContentIterator);
        XPathNavigator navigator2 = null;
        ElementContentIterator iterator4 = default(ElementContentIterator);
        XPathNavigator navigator3 = null;
        ElementContentIterator iterator5 = default(ElementContentIterator);
        XPathNavigator navigator4 = null;
        ElementContentIterator iterator6 = default(ElementContentIterator);
        ElementContentIterator iterator7 = default(ElementContentIterator);
        XPathNavigator navigator5 = null;
        XPathNavigator navigator8 = null;
        ElementContentIterator iterator9 = default(ElementContentIterator);
        XPathNavigator navigator6 = null;
        ElementContentIterator iterator10 = default(ElementContentIterator);
        XPathNavigator navigator7 = null;
        XmlQueryOutput output = runtime.Output;
        navigator0 = SyncToNavigator(navigator0, contextNode);
        navigator0.MoveToRoot();
        iterator.Create(navigator0, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (iterator.MoveNext())
        {
            iterator0.Create(iterator.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
            while (iterator0.MoveNext())
            {
                ApplyTemplates(runtime, iterator0.Current);
            }
        }

        output.WriteStartElementLocalName("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admmenulist");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("li");
        output.XsltCopyOf(main_admin_link(runtime));
        output.WriteEndElement();
        navigator1 = SyncToNavigator(navigator1, contextNode);
        navigator1.MoveToRoot();
        iterator1.Create(navigator1, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        bool hasClass = false;
        // This is the same positive-number test as in h, here applied to index-13 elements. For
        // example, an attribute value of "0" fails it, so the four class links are left out.
        while (!hasClass && iterator1.MoveNext())
        {
            iterator2.Create(iterator1.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (iterator2.MoveNext())
            {
                navigator2 = SyncToNavigator(navigator2, iterator2.Current);
                if (navigator2.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navigator2.Value) > 0d)
                {
                    hasClass = true;
                    break;
                }
            }
        }

        if (hasClass)
        {
            // These four items are written only when the test passes; otherwise the ul keeps just
            // the main admin link.
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(class_list_admin_link(runtime));
            output.WriteEndElement();
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(class_edit_note_admin_link(runtime));
            output.WriteEndElement();
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(class_edit_student_admin_link(runtime));
            output.WriteEndElement();
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(class_edit_competences_admin_link(runtime));
            output.WriteEndElement();
        }

        output.WriteEndElementUnchecked("ul");
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admactionmenu");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("li");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("button");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The onclick value is built in pieces while the attribute is still open, so the lookup
        // below writes straight into the attribute text.
        output.WriteStringUnchecked("_saveClass(");
        // output0 refers to the same writer as output; no fragment is started here.
        XmlQueryOutput output0 = output;
        navigator3 = SyncToNavigator(navigator3, contextNode);
        navigator3.MoveToRoot();
        iterator4.Create(navigator3, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        // classId is the first attribute index 2 found on any index-13 element, whatever its
        // value. With no such attribute it stays empty and the handler becomes
        // "_saveClass();return false;". With "0" it becomes "_saveClass(0);return false;".
        string classId = "";
        bool found = false;
        while (!found && iterator4.MoveNext())
        {
            iterator5.Create(iterator4.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (iterator5.MoveNext())
            {
                navigator4 = SyncToNavigator(navigator4, iterator5.Current);
                if (navigator4.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)))
                {
                    classId = navigator4.Value;
                    found = true;
                    break;
                }
            }
        }

        output0.WriteStringUnchecked(classId);
        output.WriteStringUnchecked(");return false;");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The button label follows StartElementContentUnchecked, so it is written as the button's
        // text after its attributes.
        output.WriteStringUnchecked("Zapisz");
        output.WriteEndElementUnchecked("button");
        output.WriteEndElementUnchecked("li");
        navigator8 = SyncToNavigator(navigator8, contextNode);
        navigator8.MoveToRoot();
        iterator6.Create(navigator8, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        // hasClass is reset so the second positive-number scan starts fresh. It gives the same
        // result as the first scan, and that result decides whether the remove button appears.
        hasClass = false;
        while (!hasClass && iterator6.MoveNext())
        {
            iterator7.Create(iterator6.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (iterator7.MoveNext())
            {
                navigator5 = SyncToNavigator(navigator5, iterator7.Current);
                if (navigator5.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navigator5.Value) > 0d)
                {
                    hasClass = true;
                    break;
                }
            }
        }

        if (hasClass)
        {
            output.WriteStartElementUnchecked("li");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The remove handler is built the same way as the save handler. Its argument is the
            // first attribute index 2 found, which can differ from the value that passed the > 0
            // test when several elements exist.
            output.WriteStringUnchecked("_removeClass(");
            XmlQueryOutput output1 = output;
            navigator6 = SyncToNavigator(navigator6, contextNode);
            navigator6.MoveToRoot();
            iterator9.Create(navigator6, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
            // removeClassId uses the same first-hit rule as classId and stays empty when no
            // attribute is found.
            string removeClassId = "";
            found = false;
            while (!found && iterator9.MoveNext())
            {
                iterator10.Create(iterator9.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                while (iterator10.MoveNext())
                {
                    navigator7 = SyncToNavigator(navigator7, iterator10.Current);
                    if (navigator7.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)))
                    {
                        removeClassId = navigator7.Value;
                        found = true;
                        break;
                    }
                }
            }

            output1.WriteStringUnchecked(removeClassId);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Usuń");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("li");
        }

        // The action ul is closed whether or not the remove item was written, so the nesting stays
        // balanced in both branches.
        output.WriteEndElementUnchecked("ul");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
    }

    /// <summary>
    /// Does the same as m, except that the second menu item is a copy of student_add_admin_link
    /// instead of the add-class link.
    /// </summary>
    private static void o(XmlQueryRuntime runtime, XPathNavigator contextNode)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator navigator0 = null;
        ElementContentIterator iterator0 = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        navigator0 = SyncToNavigator(navigator0, contextNode);
        navigator0.MoveToRoot();
        iterator.Create(navigator0, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (iterator.MoveNext())
        {
            iterator0.Create(iterator.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
            while (iterator0.MoveNext())
            {
                // As in m, templates for the index-43 grandchildren are applied before the menu
                // div starts.
                ApplyTemplates(runtime, iterator0.Current);
            }
        }

        output.WriteStartElementLocalName("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admmenulist");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("li");
        output.XsltCopyOf(main_admin_link(runtime));
        output.WriteEndElement();
        output.WriteStartElementLocalName("li");
        // XsltCopyOf places the returned add-student link inside this li.
        output.XsltCopyOf(student_add_admin_link(runtime));
        output.WriteEndElement();
        output.WriteEndElementUnchecked("ul");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        // The empty comment keeps the trailing "cls" div non-empty before the outer div is closed.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
    }
}
