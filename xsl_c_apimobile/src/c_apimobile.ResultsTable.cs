/*
 * Renders a six-row HTML results table for one user from an XML input document, writing directly
 * to the XSLT runtime's output writer. The single method bi emits TABLE, TR, TD and b elements in
 * document order. It fills each bold cell by reading an attribute from the first matching element
 * under the document root, using names from the runtime's atomized-name table. Some numeric
 * attributes act as switches: one picks feminine or masculine Polish verb forms, and two others,
 * when equal to 1 or -1, choose a raised, lowered or unchanged message for position and for
 * difficulty. Each lookup rescans from the root, so lookups share no state, but the output calls
 * must keep the nesting order shown.
 */
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.CodeDom.Compiler;


public static partial class c_apimobile {
    
    /// <summary>
    /// Writes the whole table for the document reached through input, which may sit on any node
    /// because every lookup first moves to the root. The runtime supplies both the output writer
    /// and the atomized names that select the elements and attributes read. When none of the
    /// looked-up attributes exist, the table is still complete: bold cells are empty, and the
    /// masculine, unchanged-position and unchanged-difficulty texts are chosen.
    /// </summary>
    private static void bi(XmlQueryRuntime runtime, XPathNavigator input) {
        // Every event goes through this one writer, so the order of the calls below is exactly the
        // order of the markup produced.
        XmlQueryOutput output = runtime.Output;
        // TABLE is opened with the checked local-name call, while all inner elements use unchecked
        // calls. It is closed by the parameterless WriteEndElement at the very end, so these two
        // calls must stay paired.
        output.WriteStartElementLocalName("TABLE");
        // Attributes must be written before StartElementContentUnchecked is called. After that
        // call the element accepts only content.
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Row 1: a bold slot-57 value, then fixed text meaning "your results from doing the
        // exercises are", then a bold slot-58 value followed by " %.".
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        {
            // This lookup pattern repeats throughout. It walks the root's child elements named by
            // slots 0 and 1, and for each of those, its children named by slots 5 and 1. The first
            // element carrying the wanted attribute supplies the text. Both iterators are structs
            // set up by Create, which is why a default value is enough before use.
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            // Stays empty when no element has the attribute, so the bold cell is written empty and
            // the lookup does not fail.
            string text = "";
            bool found = false;
            // The incoming navigator may be positioned anywhere. Moving the synced navigator to
            // the root makes the search start at the document node, wherever bi was called from.
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            // Enumerates the document node's child elements whose local name and namespace match
            // slots 0 and 1.
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // found stops the outer loop once a value is taken. With several matching outer
            // elements, the first in document order wins.
            while (!found && rootIterator.MoveNext()) {
                // Re-created for each outer element, it walks that element's children that match
                // slot 5 in the same namespace slot.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    // The navigator is re-synced from the iterator on each pass because the
                    // previous pass may have left it on an attribute.
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    // When the attribute is absent, MoveToAttribute returns false and the
                    // navigator stays on the element, so the loop simply moves to the next child.
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
                        text = childNavigator.Value;
                        found = true;
                        // break leaves only the inner loop. The outer loop then ends through its
                        // found test.
                        break;
                    }
                }
            }
            // Written while the b element is open, so the value appears in bold.
            output.WriteStringUnchecked(text);
        }
        output.WriteEndElementUnchecked("b");
        // Plain text between the two bold values, meaning "your results from doing the exercises
        // are".
        output.WriteStringUnchecked(", Twoje wyniki z wykonania ćwiczeń to ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        {
            // Same root-and-child scan as the block above, but it reads attribute slot 58. The
            // locals are redeclared in each block, so no state carries over between lookups.
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            // Empty default again: a missing slot-58 attribute leaves an empty bold element
            // followed by " %.".
            string text = "";
            bool found = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
                        text = childNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(text);
        }
        output.WriteEndElementUnchecked("b");
        // The percent sign and the trailing whitespace, including the newline, are written
        // literally into the cell.
        output.WriteStringUnchecked(" %.         \n        ");
        // Unchecked end calls name the element they close and must mirror the start calls in
        // reverse order: b, then TD, then TR.
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Row 2: a gendered "you scored" verb, the bold slot-60 value, " na ", the bold slot-61
        // value and "punktów możliwych".
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            // Gender switch: true when any slot-5 element has a slot-59 attribute whose numeric
            // value is exactly 1.
            bool matched = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!matched && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == 1d) {
                        matched = true;
                        break;
                    }
                }
            }
            // matched selects the feminine form "Zdobyłaś", otherwise the masculine "Zdobyłeś". A
            // missing or non-1 slot-59 value therefore gives the masculine text.
            output.WriteStringUnchecked(matched ? "\n                  Zdobyłaś \n               " : "\n                  Zdobyłeś\n               ");
        }
        // The bold element opens directly after the verb text in the same TD, so the sentence
        // reads: verb, slot-60 value, " na ", slot-61 value.
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            // If slot 60 is missing, this bold element is empty, but the gendered verb before it
            // is still written.
            string text = "";
            bool found = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
                        text = childNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(text);
        }
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" na ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            string text = "";
            bool found = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    // Slot 61 supplies the value shown just before the closing words "punktów
                    // możliwych".
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
                        text = childNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(text);
        }
        output.WriteEndElementUnchecked("b");
        // Ends the row-2 sentence. The trailing spaces and newline are emitted as they are.
        output.WriteStringUnchecked(" punktów możliwych.               \n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Row 3: position change. TD is opened here, but its content mode is started inside each
        // branch below, so every branch must call StartElementContentUnchecked before writing any
        // text.
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        // Both flags are computed before any TD content so that the branch can be chosen. At most
        // one ends up true, because the lowered scan runs only when raised is false.
        bool rankRaised = false;
        bool rankLowered = false;
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // Any slot-5 element with a slot-62 value equal to 1 sets rankRaised, and the scan
            // stops at that first hit.
            while (!rankRaised && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == 1d) {
                        rankRaised = true;
                        break;
                    }
                }
            }
        }
        // Skipped when rankRaised is set, so a document holding both 1 and -1 in slot 62 is
        // treated as raised. For example, a single slot-62 value of "-1" converts to -1, leaves
        // rankRaised false and sets rankLowered. A value of 0 or 2, or no attribute, sets neither
        // flag.
        if (!rankRaised) {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!rankLowered && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    // Exact comparison with -1: "-1.0" also matches after conversion, but "-2"
                    // does not.
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == -1d) {
                        rankLowered = true;
                        break;
                    }
                }
            }
        }
        // Three-way choice: raised, lowered, or unchanged. Each branch starts the TD content,
        // writes its text and closes its own b elements, leaving only TD and TR for the shared
        // close after the branches.
        if (rankRaised) {
            output.StartElementContentUnchecked();
            // Text meaning "Congratulations,", followed by the gendered "you have been promoted"
            // text chosen by the slot-59 switch.
            output.WriteStringUnchecked("\n                   Gratuluje, \n                     ");
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                // The gender switch is recomputed here rather than reused from row 2, because each
                // block keeps its own locals.
                bool matched = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!matched && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == 1d) {
                            matched = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(matched ? "\n                        zostałaś awansowana\n                     " : "\n                        zostałeś awansowany\n                     ");
            }
            // Text meaning "from the position". The first bold value comes from slot 64, and the
            // one after " na " comes from slot 63.
            output.WriteStringUnchecked("\n                   ze stanowiska ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        // Slot 64 is read only in the raised and lowered branches. The unchanged
                        // branch shows slot 63 alone.
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        // Slot 63 is the position shown in all three branches.
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            // Closing period and whitespace. TD stays open for the shared close below.
            output.WriteStringUnchecked(".\n                ");
        }
        else if (rankLowered) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Bardzo mi przykro ale \n                     ");
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                bool matched = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!matched && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == 1d) {
                            matched = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(matched ? "\n                        zostałaś zdegradowana\n                     " : "\n                        zostałeś zdegradowany\n                     ");
            }
            output.WriteStringUnchecked("\n                   ze stanowiska ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                // Each block moves its own fresh navigator to the root; nothing from the earlier
                // lookups is reused.
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        }
        else {
            // Runs when no slot-5 element has a slot-62 value of 1 or -1, which includes the case
            // where the attribute is absent everywhere.
            output.StartElementContentUnchecked();
            // Text meaning "your rank in the company has not changed and you still hold the
            // position", completed by the bold slot-63 value.
            output.WriteStringUnchecked("\n                  Twoje zaszeregowanie w firmie nie uległo zmianie i nadal piastujesz stanowisko ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        }
        // Shared close for whichever branch ran. The branches must not close TD themselves, or
        // these calls would no longer match.
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Row 4: text meaning "for completing this task", a gendered "you earned" verb, then the
        // bold slot-65 value.
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Za wykonanie tego zadania  \n               ");
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            // Fourth evaluation of the slot-59 switch. All four use the same test on the same
            // input, so they always agree.
            bool matched = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!matched && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == 1d) {
                        matched = true;
                        break;
                    }
                }
            }
            // Same gender rule: a slot-59 value of 1 gives "zarobiłaś", anything else gives
            // "zarobiłeś".
            output.WriteStringUnchecked(matched ? "\n                  zarobiłaś\n               " : "\n                  zarobiłeś\n               ");
        }
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            string text = "";
            bool found = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    // Slot 65 holds the value shown after the earned verb.
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1))) {
                        text = childNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(text);
        }
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(".");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Row 5: text meaning "your current account balance is", then the bold slot-66 value and a
        // period.
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Twój bieżący stan konta to  ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            string text = "";
            bool found = false;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1))) {
                        text = childNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            // Empty when slot 66 is missing. The row then ends with an empty bold element and the
            // period.
            output.WriteStringUnchecked(text);
        }
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(".");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Row 6: difficulty change. It is built like row 3 but driven by slot 67, with the earlier
        // level from slot 69 and the new or current level from slot 68. TD content is again
        // started inside each branch.
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        // Raised is checked first. Lowered is scanned only if no slot-67 value equals 1.
        bool difficultyRaised = false;
        bool difficultyLowered = false;
        {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!difficultyRaised && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    // Example: a slot-67 value of "1" sets difficultyRaised, and the raised branch
                    // then prints slot 69, " na ", slot 68.
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == 1d) {
                        difficultyRaised = true;
                        break;
                    }
                }
            }
        }
        if (!difficultyRaised) {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            ElementContentIterator childIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = null;
            XPathNavigator childNavigator = null;
            rootNavigator = SyncToNavigator(rootNavigator, input);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!difficultyLowered && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                    // Matches only -1 after numeric conversion. Any other value, or no attribute
                    // at all, leads to the unchanged sentence.
                    if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNavigator.Value) == -1d) {
                        difficultyLowered = true;
                        break;
                    }
                }
            }
        }
        // Text meaning "your difficulty level was raised from", followed by the bold slot-69
        // value, " na " and the bold slot-68 value.
        if (difficultyRaised) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Twój stopień trudności został podwyższony z ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        // Slot 69 appears only in the two changed branches, always before " na ".
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(69), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(68), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        }
        else if (difficultyLowered) {
            // Lowered branch: same layout as the raised branch, but with wording meaning "was
            // lowered from".
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Twój stopień trudności został obniżony z ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(69), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(68), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                 ");
        }
        else {
            // Neither flag set: a sentence meaning "your difficulty level has not changed and you
            // stay at level", completed by the bold slot-68 value.
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                  Twój stopień trudności nie zmienił się i zostajesz na poziomie  ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            {
                ElementContentIterator rootIterator = default(ElementContentIterator);
                ElementContentIterator childIterator = default(ElementContentIterator);
                XPathNavigator rootNavigator = null;
                XPathNavigator childNavigator = null;
                string text = "";
                bool found = false;
                rootNavigator = SyncToNavigator(rootNavigator, input);
                rootNavigator.MoveToRoot();
                rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && rootIterator.MoveNext()) {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext()) {
                        childNavigator = SyncToNavigator(childNavigator, childIterator.Current);
                        // Slot 68 is read in all three difficulty branches, so it is the level
                        // shown whatever the flags say.
                        if (childNavigator.MoveToAttribute(runtime.GetAtomizedName(68), runtime.GetAtomizedName(1))) {
                            text = childNavigator.Value;
                            found = true;
                            break;
                        }
                    }
                }
                output.WriteStringUnchecked(text);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        }
        // Closes the last cell and row. Together with the branch bodies, this keeps each row a TR
        // holding exactly one TD.
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Checked close matching the WriteStartElementLocalName that opened TABLE. It must be the
        // last write so that all six rows fall inside the table.
        output.WriteEndElement();
    }
}
