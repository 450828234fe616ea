/*
 * Builds fixed pieces of HTML markup for an XSLT transform by writing elements, attributes and
 * text straight to the XmlQueryOutput taken from the shared XmlQueryRuntime. c and d each write a
 * notice table whose icon path begins with two strings read from the input document, and d also
 * collects a node list and passes it to l. e wraps given content in a table with an optional
 * teacher avatar cell on either side. f, g, h and i write a message table, a heading, a label and
 * an input field, and k writes a box that shows either an image link or a text link. Every method
 * writes at the runtime's current output position, and e and k briefly send output into a result
 * tree fragment that is handed to an before the enclosing div is closed.
 */
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;

public static partial class c_ajax_elearning {
    /// <summary>
    /// Writes a notice div holding a one-row table: an icon cell whose src is the two looked-up
    /// strings followed by the noExercises image path, and a text cell with a fixed Polish message
    /// in bold. Nothing is returned; all markup goes to runtime.Output, and input is only used as a
    /// starting point to reach the document root.
    /// </summary>
    static void c(XmlQueryRuntime runtime, XPathNavigator input) {
        // Each of the two lookups below gets its own navigator and iterator set, all starting from
        // default values and set up by Create before use.
        ElementContentIterator rootIter1 = default(ElementContentIterator);
        XPathNavigator rootNav1 = default(XPathNavigator);
        ElementContentIterator rowIter1 = default(ElementContentIterator), valueIter1 = default(ElementContentIterator), rootIter2 = default(ElementContentIterator);
        XPathNavigator rootNav2 = default(XPathNavigator);
        ElementContentIterator rowIter2 = default(ElementContentIterator), valueIter2 = default(ElementContentIterator);
        // Every write below goes through this one writer, so start and end calls must stay
        // balanced in the order shown; each End call closes whatever was started most recently.
        XmlQueryOutput builder = runtime.Output;
        // The outer div is started with the local-name form and closed at the end by the plain
        // WriteEndElement, while inner elements use the Unchecked form and name themselves when
        // closed.
        builder.WriteStartElementLocalName("div");
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("N610_notyfication message_corner");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("TABLE");
        builder.WriteStartAttributeUnchecked("border");
        builder.WriteStringUnchecked("0");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("N610_notyfication");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("TR");
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("TD");
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("IMG");
        builder.WriteStartAttributeUnchecked("src");
        // The src attribute is still open here, so the two strings written through this alias and
        // the fixed path written later are joined into one attribute value. For example, lookups
        // giving "a/" and "b/" produce src "a/b/css/img/610/noExercises.png".
        XmlQueryOutput _outputCache1 = builder;
        rootNav1 = SyncToNavigator(rootNav1, input);
        // Moving to the root makes the lookup independent of which node input points at.
        rootNav1.MoveToRoot();
        // Walks the root's child elements matching the atomized names at index 0 and 1; under
        // each, child rows matching index 20 are searched for a child matching index 21.
        rootIter1.Create(rootNav1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string firstPart = "";
        bool firstFound = false;
        // The search stops at the first hit in document order: break leaves the row loop, and
        // firstFound stops the outer loop before it advances. If the first top element has rows
        // but none holds the wanted child, the next row and then the next top element are tried.
        while (!firstFound && rootIter1.MoveNext()) {
            rowIter1.Create(rootIter1.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (rowIter1.MoveNext()) {
                valueIter1.Create(rowIter1.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (valueIter1.MoveNext()) {
                    // Value is the concatenated text of the matched element and all its
                    // descendants, not only its first text node.
                    firstPart = valueIter1.Current.Value;
                    firstFound = true;
                    break;
                }
            }
        }
        // When no matching element exists anywhere, the empty string is written, so src begins
        // directly with the second part.
        _outputCache1.WriteStringUnchecked(firstPart);
        XmlQueryOutput _outputCache2 = builder;
        rootNav2 = SyncToNavigator(rootNav2, input);
        rootNav2.MoveToRoot();
        rootIter2.Create(rootNav2, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string secondPart = "";
        bool secondFound = false;
        // Same search as above but for the child matching atomized name 22; it restarts from the
        // root rather than continuing the first walk.
        while (!secondFound && rootIter2.MoveNext()) {
            rowIter2.Create(rootIter2.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (rowIter2.MoveNext()) {
                valueIter2.Create(rowIter2.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (valueIter2.MoveNext()) {
                    secondPart = valueIter2.Current.Value;
                    secondFound = true;
                    break;
                }
            }
        }
        _outputCache2.WriteStringUnchecked(secondPart);
        // The fixed image path always comes last in src, after both looked-up parts.
        builder.WriteStringUnchecked("css/img/610/noExercises.png");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteEndElementUnchecked("IMG");
        builder.WriteEndElementUnchecked("TD");
        builder.WriteStartElementUnchecked("TD");
        builder.WriteStartAttributeUnchecked("style");
        builder.WriteStringUnchecked("vertical-align:middle");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("b");
        builder.StartElementContentUnchecked();
        // Fixed Polish notice text, shown in bold in the cell beside the icon.
        builder.WriteStringUnchecked("Do tej pozycji nie przydzielono żadnego materiału merytorycznego. Proszę skontaktuj się z administratorem systemu w celu wyjaśnienia zaistniałej sytuacji.");
        builder.WriteEndElementUnchecked("b");
        builder.WriteEndElementUnchecked("TD");
        builder.WriteEndElementUnchecked("TR");
        builder.WriteEndElementUnchecked("TABLE");
        // Closes the outer div, leaving the output positioned after this notice.
        builder.WriteEndElement();
    }

    /// <summary>
    /// Writes the same notice frame as c, but with the redirect image and a different fixed
    /// message, then adds a second table row with one centred cell spanning both columns. That
    /// cell's content comes from l, which receives every node collected below and the number 200.0.
    /// </summary>
    static void d(XmlQueryRuntime runtime, XPathNavigator input) {
        ElementContentIterator rootIter1 = default(ElementContentIterator);
        XPathNavigator rootNav1 = default(XPathNavigator);
        ElementContentIterator rowIter1 = default(ElementContentIterator), valueIter1 = default(ElementContentIterator), rootIter2 = default(ElementContentIterator);
        XPathNavigator rootNav2 = default(XPathNavigator);
        ElementContentIterator rowIter2 = default(ElementContentIterator), valueIter2 = default(ElementContentIterator);
        // units holds the nodes gathered for l; it stays null until CreateOrReuse runs.
        XmlQueryNodeSequence units = default(XmlQueryNodeSequence);
        ElementContentIterator unitsRootIter = default(ElementContentIterator);
        XPathNavigator unitsRootNav = default(XPathNavigator);
        ElementContentIterator unitsIter = default(ElementContentIterator);
        XmlQueryOutput builder = runtime.Output;
        builder.WriteStartElementLocalName("div");
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("N610_notyfication message_corner");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("TABLE");
        builder.WriteStartAttributeUnchecked("border");
        builder.WriteStringUnchecked("0");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("N610_notyfication");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("TR");
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("TD");
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("IMG");
        builder.WriteStartAttributeUnchecked("src");
        // Same two-part src prefix as in c: the first match under atomized name 21, then under 22,
        // each empty when absent.
        XmlQueryOutput _outputCache1 = builder;
        rootNav1 = SyncToNavigator(rootNav1, input);
        rootNav1.MoveToRoot();
        rootIter1.Create(rootNav1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string firstPart = "";
        bool firstFound = false;
        while (!firstFound && rootIter1.MoveNext()) {
            rowIter1.Create(rootIter1.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (rowIter1.MoveNext()) {
                valueIter1.Create(rowIter1.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (valueIter1.MoveNext()) {
                    firstPart = valueIter1.Current.Value;
                    firstFound = true;
                    break;
                }
            }
        }
        _outputCache1.WriteStringUnchecked(firstPart);
        XmlQueryOutput _outputCache2 = builder;
        rootNav2 = SyncToNavigator(rootNav2, input);
        rootNav2.MoveToRoot();
        rootIter2.Create(rootNav2, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string secondPart = "";
        bool secondFound = false;
        while (!secondFound && rootIter2.MoveNext()) {
            rowIter2.Create(rootIter2.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (rowIter2.MoveNext()) {
                valueIter2.Create(rowIter2.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (valueIter2.MoveNext()) {
                    secondPart = valueIter2.Current.Value;
                    secondFound = true;
                    break;
                }
            }
        }
        _outputCache2.WriteStringUnchecked(secondPart);
        // Only the image path and the message differ from c; the lookups and frame are the same.
        builder.WriteStringUnchecked("css/img/610/redirect.png");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteEndElementUnchecked("IMG");
        builder.WriteEndElementUnchecked("TD");
        builder.WriteStartElementUnchecked("TD");
        builder.WriteStartAttributeUnchecked("style");
        builder.WriteStringUnchecked("vertical-align:middle");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("b");
        builder.StartElementContentUnchecked();
        builder.WriteStringUnchecked("Proszę kontynuuj naukę zgodnie z harmonogramem.");
        builder.WriteEndElementUnchecked("b");
        builder.WriteEndElementUnchecked("TD");
        builder.WriteEndElementUnchecked("TR");
        // The second row starts here; its single cell uses colspan 2 so it spans both the icon and
        // the text columns of the row above.
        builder.WriteStartElementUnchecked("TR");
        builder.WriteStartElementLocalName("TD");
        builder.WriteStartAttributeUnchecked("colspan");
        builder.WriteStringUnchecked("2");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("align");
        builder.WriteStringUnchecked("center");
        builder.WriteEndAttributeUnchecked();
        // CreateOrReuse returns a fresh sequence here because units is still null at this point.
        units = XmlQueryNodeSequence.CreateOrReuse(units);
        unitsRootNav = SyncToNavigator(unitsRootNav, input);
        unitsRootNav.MoveToRoot();
        unitsRootIter.Create(unitsRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Collects, in document order, every child matching atomized name 5 under every root child
        // matching name 0; unlike the src lookups this does not stop at the first hit. AddClone
        // stores a copy of the navigator because the iterator moves its Current navigator on each
        // MoveNext.
        while (unitsRootIter.MoveNext()) {
            unitsIter.Create(unitsRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (unitsIter.MoveNext()) {
                units.AddClone(unitsIter.Current);
            }
        }
        // l writes into the open centred cell; when nothing was collected it still receives an
        // empty sequence.
        l(runtime, input, units, 200.0);
        // Closes the centred td, which was started with the local-name form.
        builder.WriteEndElement();
        builder.WriteEndElementUnchecked("TR");
        builder.WriteEndElementUnchecked("TABLE");
        // Closes the outer notice div after the table.
        builder.WriteEndElement();
    }

    /// <summary>
    /// Wraps the content node in a userdetailscontainer div holding a one-row table, built as a
    /// result tree fragment and passed to an. When avataronright equals 1.0 the content cell comes
    /// first and an avatar cell follows if avatar equals 1.0; otherwise the avatar cell, if wanted,
    /// comes first and the content cell second. Both flags are compared exactly with 1.0, so 0, 2
    /// or NaN all count as off.
    /// </summary>
    static void e(XmlQueryRuntime runtime, XPathNavigator input, XPathNavigator content, double avatar, double avataronright) {
        ElementContentIterator rootIter1 = default(ElementContentIterator);
        XPathNavigator rootNav1 = default(XPathNavigator);
        ElementContentIterator rowIter1 = default(ElementContentIterator), valueIter1 = default(ElementContentIterator), rootIter2 = default(ElementContentIterator);
        XPathNavigator rootNav2 = default(XPathNavigator);
        ElementContentIterator rowIter2 = default(ElementContentIterator), valueIter2 = default(ElementContentIterator), rootIter3 = default(ElementContentIterator);
        XPathNavigator rootNav3 = default(XPathNavigator);
        ElementContentIterator rowIter3 = default(ElementContentIterator), valueIter3 = default(ElementContentIterator), rootIter4 = default(ElementContentIterator);
        XPathNavigator rootNav4 = default(XPathNavigator);
        ElementContentIterator rowIter4 = default(ElementContentIterator), valueIter4 = default(ElementContentIterator);
        XmlQueryOutput builder = runtime.Output;
        builder.WriteStartElementLocalName("div");
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("userdetailscontainer N610_elementNormal");
        builder.WriteEndAttributeUnchecked();
        // runtime10 keeps the runtime for the call to an once the fragment is finished.
        XmlQueryRuntime runtime10 = runtime;
        // From here until EndRtfConstruction, builder points at a new writer for a result tree
        // fragment, so the table is not written into the outer div directly; the string argument
        // is the base URI given to that fragment.
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out builder);
        builder.WriteStartElementLocalName("table");
        builder.WriteStartAttributeUnchecked("style");
        builder.WriteStringUnchecked("width:100%;");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("cellspacing");
        builder.WriteStringUnchecked("0");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("cellpadding");
        builder.WriteStringUnchecked("0");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStartElementUnchecked("tr");
        // Right-hand avatar layout: content first, then the avatar cell only when avatar is also
        // 1.0.
        if (avataronright == 1.0) {
            builder.WriteStartElementLocalName("td");
            builder.WriteStartAttributeUnchecked("class");
            builder.WriteStringUnchecked("contentcell");
            builder.WriteEndAttributeUnchecked();
            // XsltCopyOf copies content together with its subtree into the cell.
            builder.XsltCopyOf(content);
            builder.WriteEndElement();
            if (avatar == 1.0) {
                builder.WriteStartElementUnchecked("td");
                builder.WriteStartAttributeUnchecked("class");
                builder.WriteStringUnchecked("avatarcell");
                builder.WriteEndAttributeUnchecked();
                builder.StartElementContentUnchecked();
                builder.WriteStartElementUnchecked("div");
                builder.WriteStartAttributeUnchecked("class");
                builder.WriteStringUnchecked("userdetailsavatar");
                builder.WriteEndAttributeUnchecked();
                builder.StartElementContentUnchecked();
                builder.WriteStartElementUnchecked("img");
                builder.WriteStartAttributeUnchecked("src");
                // Same two-part src prefix as in c and d, using lookup iterators 1 and 2.
                XmlQueryOutput _outputCache11 = builder;
                rootNav1 = SyncToNavigator(rootNav1, input);
                rootNav1.MoveToRoot();
                rootIter1.Create(rootNav1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string firstPart = "";
                bool firstFound = false;
                while (!firstFound && rootIter1.MoveNext()) {
                    rowIter1.Create(rootIter1.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (rowIter1.MoveNext()) {
                        valueIter1.Create(rowIter1.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (valueIter1.MoveNext()) {
                            firstPart = valueIter1.Current.Value;
                            firstFound = true;
                            break;
                        }
                    }
                }
                _outputCache11.WriteStringUnchecked(firstPart);
                XmlQueryOutput _outputCache12 = builder;
                rootNav2 = SyncToNavigator(rootNav2, input);
                rootNav2.MoveToRoot();
                rootIter2.Create(rootNav2, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string secondPart = "";
                bool secondFound = false;
                while (!secondFound && rootIter2.MoveNext()) {
                    rowIter2.Create(rootIter2.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (rowIter2.MoveNext()) {
                        valueIter2.Create(rowIter2.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                        if (valueIter2.MoveNext()) {
                            secondPart = valueIter2.Current.Value;
                            secondFound = true;
                            break;
                        }
                    }
                }
                _outputCache12.WriteStringUnchecked(secondPart);
                // Fixed avatar path after the two looked-up prefixes; for example "x/" and "" give
                // "x/css/img/teacheravatar.png".
                builder.WriteStringUnchecked("css/img/teacheravatar.png");
                builder.WriteEndAttributeUnchecked();
                builder.WriteStartAttributeUnchecked("alt");
                // alt and title carry the same fixed Polish label.
                builder.WriteStringUnchecked("Nauczyciel");
                builder.WriteEndAttributeUnchecked();
                builder.WriteStartAttributeUnchecked("title");
                builder.WriteStringUnchecked("Nauczyciel");
                builder.WriteEndAttributeUnchecked();
                builder.WriteStartAttributeUnchecked("border");
                builder.WriteStringUnchecked("0");
                builder.WriteEndAttributeUnchecked();
                builder.StartElementContentUnchecked();
                builder.WriteEndElementUnchecked("img");
                builder.WriteEndElementUnchecked("div");
                builder.WriteEndElementUnchecked("td");
            }
        }
        else {
            // Left-hand avatar: the same cell as in the right-hand branch, built with its own
            // lookup iterators 3 and 4.
            if (avatar == 1.0) {
                builder.StartElementContentUnchecked();
                builder.WriteStartElementUnchecked("td");
                builder.WriteStartAttributeUnchecked("class");
                builder.WriteStringUnchecked("avatarcell");
                builder.WriteEndAttributeUnchecked();
                builder.StartElementContentUnchecked();
                builder.WriteStartElementUnchecked("div");
                builder.WriteStartAttributeUnchecked("class");
                builder.WriteStringUnchecked("userdetailsavatar");
                builder.WriteEndAttributeUnchecked();
                builder.StartElementContentUnchecked();
                builder.WriteStartElementUnchecked("img");
                builder.WriteStartAttributeUnchecked("src");
                XmlQueryOutput _outputCache23 = builder;
                rootNav3 = SyncToNavigator(rootNav3, input);
                rootNav3.MoveToRoot();
                rootIter3.Create(rootNav3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string thirdPart = "";
                bool thirdFound = false;
                while (!thirdFound && rootIter3.MoveNext()) {
                    rowIter3.Create(rootIter3.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (rowIter3.MoveNext()) {
                        valueIter3.Create(rowIter3.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (valueIter3.MoveNext()) {
                            thirdPart = valueIter3.Current.Value;
                            thirdFound = true;
                            break;
                        }
                    }
                }
                _outputCache23.WriteStringUnchecked(thirdPart);
                XmlQueryOutput _outputCache24 = builder;
                rootNav4 = SyncToNavigator(rootNav4, input);
                rootNav4.MoveToRoot();
                rootIter4.Create(rootNav4, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string fourthPart = "";
                bool fourthFound = false;
                while (!fourthFound && rootIter4.MoveNext()) {
                    rowIter4.Create(rootIter4.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (rowIter4.MoveNext()) {
                        valueIter4.Create(rowIter4.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                        if (valueIter4.MoveNext()) {
                            fourthPart = valueIter4.Current.Value;
                            fourthFound = true;
                            break;
                        }
                    }
                }
                _outputCache24.WriteStringUnchecked(fourthPart);
                builder.WriteStringUnchecked("css/img/teacheravatar.png");
                builder.WriteEndAttributeUnchecked();
                builder.WriteStartAttributeUnchecked("alt");
                builder.WriteStringUnchecked("Nauczyciel");
                builder.WriteEndAttributeUnchecked();
                builder.WriteStartAttributeUnchecked("title");
                builder.WriteStringUnchecked("Nauczyciel");
                builder.WriteEndAttributeUnchecked();
                builder.WriteStartAttributeUnchecked("border");
                builder.WriteStringUnchecked("0");
                builder.WriteEndAttributeUnchecked();
                builder.StartElementContentUnchecked();
                builder.WriteEndElementUnchecked("img");
                builder.WriteEndElementUnchecked("div");
                builder.WriteEndElementUnchecked("td");
            }
            // The content cell is written in this branch whatever avatar is, so with avatar off
            // the row holds only this cell.
            builder.WriteStartElementLocalName("td");
            builder.XsltCopyOf(content);
            builder.WriteEndElement();
        }
        builder.WriteEndElementUnchecked("tr");
        builder.WriteEndElement();
        // EndRtfConstruction returns the finished fragment and sets builder back to the outer
        // writer; an receives the fragment together with the saved runtime.
        an(runtime10, runtime.EndRtfConstruction(out builder));
        // Closes the userdetailscontainer div on the restored outer writer; it has to follow
        // EndRtfConstruction, or it would close an element inside the fragment.
        builder.WriteEndElement();
    }

    /// <summary>
    /// Writes msg's string value in a span inside a one-cell loginformtable, or writes nothing at
    /// all when that value is empty. For example, a msg element holding only empty child elements
    /// has Value "" and produces no table.
    /// </summary>
    static void f(XmlQueryRuntime runtime, XPathNavigator msg) {
        XmlQueryOutput builder = runtime.Output;
        if (msg.Value.Length > 0) {
            builder.WriteStartElementLocalName("table");
            builder.WriteStartAttributeUnchecked("class");
            builder.WriteStringUnchecked("loginformtable padding5");
            builder.WriteEndAttributeUnchecked();
            builder.WriteStartAttributeUnchecked("cellspacing");
            builder.WriteStringUnchecked("0");
            builder.WriteEndAttributeUnchecked();
            builder.WriteStartAttributeUnchecked("cellpadding");
            builder.WriteStringUnchecked("0");
            builder.WriteEndAttributeUnchecked();
            builder.WriteStartAttributeUnchecked("border");
            builder.WriteStringUnchecked("0");
            builder.WriteEndAttributeUnchecked();
            builder.StartElementContentUnchecked();
            builder.WriteStartElementUnchecked("tr");
            builder.StartElementContentUnchecked();
            builder.WriteStartElementUnchecked("td");
            builder.StartElementContentUnchecked();
            builder.WriteStartElementUnchecked("span");
            builder.StartElementContentUnchecked();
            builder.WriteStringUnchecked(msg.Value);
            builder.WriteEndElementUnchecked("span");
            builder.WriteEndElementUnchecked("td");
            builder.WriteEndElementUnchecked("tr");
            builder.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes value as the text of an h1 with class lblhead; an empty value still produces an empty
    /// heading.
    /// </summary>
    static void g(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput builder = runtime.Output;
        builder.WriteStartElementLocalName("h1");
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("lblhead");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStringUnchecked(value);
        builder.WriteEndElement();
    }

    /// <summary>
    /// Writes value inside a label with class lbl and appends a colon only when value is non-empty:
    /// "Name" becomes "Name:", while "" gives an empty label with no colon.
    /// </summary>
    static void h(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput builder = runtime.Output;
        builder.WriteStartElementLocalName("label");
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("lbl");
        builder.WriteEndAttributeUnchecked();
        builder.StartElementContentUnchecked();
        builder.WriteStringUnchecked(value);
        if (value.Length > 0) {
            builder.WriteStringUnchecked(":");
        }
        builder.WriteEndElement();
    }

    /// <summary>
    /// Writes a single input element whose type, name and id come from the arguments and whose
    /// value attribute is the string form of the value sequence.
    /// </summary>
    static void i(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) {
        XmlQueryOutput builder = runtime.Output;
        builder.WriteStartElementLocalName("input");
        builder.WriteStartAttributeUnchecked("type");
        builder.WriteStringUnchecked(type);
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("edt");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("value");
        // XsltConvert.ToString takes the string of the sequence's first item, so an empty sequence
        // gives value "" and any further items are ignored.
        builder.WriteStringUnchecked(XsltConvert.ToString(value));
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("name");
        builder.WriteStringUnchecked(name);
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartAttributeUnchecked("id");
        // name supplies both the name and the id attribute.
        builder.WriteStringUnchecked(name);
        builder.WriteEndAttributeUnchecked();
        // Only an exact 1.0 marks the field read-only; in that case a readonly attribute and a
        // class of "edt ro" are written after the earlier class "edt".
        if (@readonly == 1.0) {
            builder.WriteStartAttributeUnchecked("readonly");
            builder.WriteStringUnchecked("true");
            builder.WriteEndAttributeUnchecked();
            builder.WriteStartAttributeUnchecked("class");
            builder.WriteStringUnchecked("edt ro");
            builder.WriteEndAttributeUnchecked();
        }
        builder.WriteEndElement();
    }

    /// <summary>
    /// Writes a competence box for one item, as an image link when image_url is non-empty or as a
    /// text link otherwise, and follows either with a separator div. link, onclick and width are
    /// reduced to strings with XsltConvert.ToString, and the title text comes from the first title
    /// node in document order. In the text-link case the inner div is built as a result tree
    /// fragment and handed to an.
    /// </summary>
    static void k(XmlQueryRuntime runtime, string image_url, IList<XPathNavigator> title, IList<XPathItem> link, IList<XPathItem> onclick, IList<XPathItem> width) {
        XmlQueryOutput builder = runtime.Output;
        if (image_url.Length > 0) {
            builder.WriteStartElementLocalName("div");
            builder.WriteStartAttributeUnchecked("class");
            builder.WriteStringUnchecked("competencebox");
            builder.WriteEndAttributeUnchecked();
            builder.StartElementContentUnchecked();
            builder.WriteStartElementUnchecked("a");
            builder.WriteStartAttributeUnchecked("href");
            builder.WriteStringUnchecked(XsltConvert.ToString(link));
            builder.WriteEndAttributeUnchecked();
            // onclick is written only when its string form is non-empty, so an empty sequence or
            // empty string leaves the attribute out.
            if (XsltConvert.ToString(onclick).Length > 0) {
                builder.WriteStartAttributeUnchecked("onclick");
                builder.WriteStringUnchecked(XsltConvert.ToString(onclick));
                builder.WriteEndAttributeUnchecked();
            }
            builder.StartElementContentUnchecked();
            builder.WriteStartElementUnchecked("img");
            builder.WriteStartAttributeUnchecked("src");
            builder.WriteStringUnchecked(image_url);
            builder.WriteEndAttributeUnchecked();
            builder.WriteStartAttributeUnchecked("border");
            builder.WriteStringUnchecked("0");
            builder.WriteEndAttributeUnchecked();
            builder.WriteStartAttributeUnchecked("title");
            XmlQueryOutput _outputCache15 = builder;
            string imageTitle;
            // With more than one title node, DocOrderDistinct puts them in document order and
            // removes duplicates before the first is taken; with one node it is used directly, and
            // with none the title is empty. Example: nodes passed as [B, A], where A comes first
            // in the document, yield A's text.
            if (title.Count > 1) {
                IList<XPathNavigator> distinctTitles = runtime.DocOrderDistinct(title);
                imageTitle = distinctTitles.Count > 0 ? distinctTitles[0].Value : "";
            }
            else {
                imageTitle = title.Count > 0 ? title[0].Value : "";
            }
            _outputCache15.WriteStringUnchecked(imageTitle);
            builder.WriteEndAttributeUnchecked();
            builder.StartElementContentUnchecked();
            builder.WriteEndElementUnchecked("img");
            builder.WriteEndElementUnchecked("a");
            builder.WriteEndElement();
        }
        else {
            builder.WriteStartElementLocalName("div");
            builder.WriteStartAttributeUnchecked("class");
            builder.WriteStringUnchecked("N610_inlineElement N610_elementResolved competencebox");
            builder.WriteEndAttributeUnchecked();
            // Example: width "150" gives style "width:150px;margin: auto;"; an empty width leaves
            // the style attribute out entirely.
            if (XsltConvert.ToString(width).Length > 0) {
                builder.WriteStartAttributeUnchecked("style");
                builder.WriteStringUnchecked("width:");
                builder.WriteStringUnchecked(XsltConvert.ToString(width));
                builder.WriteStringUnchecked("px;margin: auto;");
                builder.WriteEndAttributeUnchecked();
            }
            // runtime17 keeps the runtime for the call to an once the fragment below is finished.
            XmlQueryRuntime runtime17 = runtime;
            // The name div and its link go into a result tree fragment instead of straight into
            // the competencebox div.
            runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out builder);
            builder.WriteStartElementLocalName("div");
            builder.WriteStartAttributeUnchecked("class");
            builder.WriteStringUnchecked("competencename fontcompetencename");
            builder.WriteEndAttributeUnchecked();
            builder.StartElementContentUnchecked();
            builder.WriteStartElementUnchecked("a");
            builder.WriteStartAttributeUnchecked("href");
            builder.WriteStringUnchecked(XsltConvert.ToString(link));
            builder.WriteEndAttributeUnchecked();
            if (XsltConvert.ToString(onclick).Length > 0) {
                builder.WriteStartAttributeUnchecked("onclick");
                builder.WriteStringUnchecked(XsltConvert.ToString(onclick));
                builder.WriteEndAttributeUnchecked();
            }
            builder.StartElementContentUnchecked();
            XmlQueryOutput _outputCache18 = builder;
            string linkText;
            // Same first-in-document-order title rule as the image branch, used here as the link
            // text.
            if (title.Count > 1) {
                IList<XPathNavigator> distinctTitles = runtime.DocOrderDistinct(title);
                linkText = distinctTitles.Count > 0 ? distinctTitles[0].Value : "";
            }
            else {
                linkText = title.Count > 0 ? title[0].Value : "";
            }
            _outputCache18.WriteStringUnchecked(linkText);
            builder.WriteEndElementUnchecked("a");
            builder.WriteEndElement();
            // The finished fragment goes to an, and builder returns to the outer writer, whose
            // competencebox div is then closed.
            an(runtime17, runtime.EndRtfConstruction(out builder));
            builder.WriteEndElement();
        }
        // The separator div is written after either branch; its only child is an empty comment.
        builder.WriteStartElementLocalName("div");
        builder.WriteStartAttributeUnchecked("class");
        builder.WriteStringUnchecked("cls competenceboxsep");
        builder.WriteEndAttributeUnchecked();
        builder.WriteStartComment();
        builder.WriteEndComment();
        builder.WriteEndElement();
    }
}
