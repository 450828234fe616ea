/*
 * Builds an HTML edit table for one student record by writing elements, attributes and text to the
 * query runtime's output stream in strict nesting order. The main method d writes each row in turn
 * and calls GetFirstAttributeValue for every value cell; it calls HasAttributeNumber to pick the
 * text for the "Płeć" row. Both helpers start again from the document root on each call, so the
 * values depend only on the document that contains contextNode, not on that node's position. The
 * dropdown options are read directly from a list in the same document, and the footer buttons
 * embed a record value into inline JavaScript calls.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_student_student {

    /// <summary>
    /// Writes the whole table in one pass: a tbody with eight caption/value rows, then a tfoot
    /// holding two buttons. Every start call must be matched by an end call in reverse order.
    /// Elements opened with the checked WriteStartElementLocalName (table, select, the Płeć td,
    /// each option) are closed with the checked WriteEndElement, which takes the element name from
    /// the output's own state. Elements opened with the unchecked writer are closed with the
    /// unchecked end call that repeats the name.
    /// </summary>
    private static void d(XmlQueryRuntime runtime, XPathNavigator contextNode) {
        // All writes go through this single XmlQueryOutput, so the call order below is exactly the
        // order of the markup produced.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_table_edit");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // Attributes can only be written before this call. After it, the writer is in
        // element-content state and later attribute writes would belong to no open start tag.
        output.StartElementContentUnchecked();
        {
            output.WriteStartElementUnchecked("tbody");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    // Each row has the same pattern: a "caption" cell holding a fixed label, then
                    // a "value" cell filled from the document.
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Szkoła");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // Each lookup walks the document again from the root. A missing element or
                    // attribute gives an empty string, so the cell is written empty instead of
                    // failing.
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 10, 9));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Klasa");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 8, 9));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Nauczyciel");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The teacher cell joins three looked-up values with single spaces. The spaces
                    // are written even when a value is empty. For example, values "", "Jan" and
                    // "Kowalski" produce " Jan Kowalski".
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 11, 12));
                    output.WriteStringUnchecked(" ");
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 11, 6));
                    output.WriteStringUnchecked(" ");
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 11, 7));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Imię");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 5, 6));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Nazwisko");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 5, 7));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Email");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 5, 13));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Numer indeksu");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 5, 14));
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Oczekiwana ocena");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    // The select is opened with the checked writer and no
                    // StartElementContentUnchecked follows its attributes. The checked option
                    // writes below, or the final WriteEndElement when there are no options, let
                    // the output close the start tag itself.
                    output.WriteStartElementLocalName("select");
                    output.WriteStartAttributeUnchecked("name");
                    output.WriteStringUnchecked("cmb_studentExpectedEvaluation");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("cmb_studentExpectedEvaluation");
                    output.WriteEndAttributeUnchecked();
                    {
                        // Options come from the document root, not from contextNode. The navigator
                        // returned here is moved to the root, and the loops below descend three
                        // levels of child elements selected by atomized name.
                        XPathNavigator rootNavigator = SyncToNavigator(null, contextNode);
                        rootNavigator.MoveToRoot();
                        XPathNavigator valueNavigator = null;
                        XPathNavigator selectedNavigator = null;
                        // The outer iterator yields root children with the name at index 0. Every
                        // iterator in this file passes index 1 as the namespace.
                        ElementContentIterator documentIterator = new ElementContentIterator();
                        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (documentIterator.MoveNext()) {
                            ElementContentIterator listIterator = new ElementContentIterator();
                            // For each root child, the next iterator yields its list elements, and
                            // each of those yields the option elements below.
                            listIterator.Create(documentIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                            while (listIterator.MoveNext()) {
                                ElementContentIterator optionIterator = new ElementContentIterator();
                                optionIterator.Create(listIterator.Current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
                                while (optionIterator.MoveNext()) {
                                    // Each matching source element becomes one HTML option. With
                                    // several list elements, their options are written one after
                                    // another into the same select, in document order.
                                    output.WriteStartElementLocalName("option");
                                    output.WriteStartAttributeUnchecked("value");
                                    // The navigators are synchronised to the current option
                                    // element on each pass because the previous MoveToAttribute
                                    // call left them positioned on an attribute.
                                    valueNavigator = SyncToNavigator(valueNavigator, optionIterator.Current);
                                    // The value attribute is the source element's attribute with
                                    // name index 22; when that attribute is absent, value="" is
                                    // written.
                                    output.WriteStringUnchecked(!(valueNavigator.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)))
                                        ? ""
                                        : valueNavigator.Value);
                                    output.WriteEndAttributeUnchecked();
                                    selectedNavigator = SyncToNavigator(selectedNavigator, optionIterator.Current);
                                    // An option is marked selected only when its flag attribute
                                    // exists and converts to exactly 1 by XPath number rules. "1"
                                    // and "1.0" select it. "0", "true", "" or an absent attribute
                                    // do not, because non-numeric text becomes NaN and NaN never
                                    // equals 1. More than one option can be marked this way.
                                    if (selectedNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(selectedNavigator.Value) == 1) {
                                        output.WriteStartAttributeUnchecked("selected");
                                        output.WriteStringUnchecked("selected");
                                        output.WriteEndAttributeUnchecked();
                                    }
                                    output.StartElementContentUnchecked();
                                    // The option's visible text is the string value of the source
                                    // element, which concatenates all text inside it.
                                    output.WriteStringUnchecked(optionIterator.Current.Value);
                                    output.WriteEndElement();
                                }
                            }
                        }
                    }
                    // Closes the select through the checked writer, which matches the checked
                    // WriteStartElementLocalName used to open it.
                    output.WriteEndElement();
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("caption");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Płeć");
                    output.WriteEndElementUnchecked("td");
                    // This value cell is opened with the checked writer because its content may or
                    // may not be started, depending on which of the two conditions below holds.
                    output.WriteStartElementLocalName("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("value");
                    output.WriteEndAttributeUnchecked();
                    // Returns true when any matching element has the attribute equal to 1. In that
                    // case content is started explicitly and "Kobieta" is written.
                    if (HasAttributeNumber(runtime, contextNode, 5, 16, 1)) {
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("Kobieta");
                    }
                    // The checked WriteString is used here, so the output can close the td start
                    // tag if the first branch did not run. If the attribute is missing or
                    // non-numeric, neither text is written and the cell is empty. If matching
                    // elements hold both 0 and 1, both words are written one after the other.
                    if (HasAttributeNumber(runtime, contextNode, 5, 16, 0)) {
                        output.WriteString("Mężczyzna");
                    }
                    // Closes the td through the checked writer, which matches the checked open
                    // above.
                    output.WriteEndElement();
                }
                output.WriteEndElementUnchecked("tr");
            }
            output.WriteEndElementUnchecked("tbody");
            // The tfoot holds a single cell spanning both table columns, with the Zapisz (save)
            // and Anuluj (cancel) links.
            output.WriteStartElementUnchecked("tfoot");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("tr");
                output.StartElementContentUnchecked();
                {
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("colspan");
                    output.WriteStringUnchecked("2");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("a");
                    output.WriteStartAttributeUnchecked("href");
                    output.WriteStringUnchecked("#");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("button");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("onclick");
                    // The onclick script is assembled from three pieces, and the looked-up value
                    // is inserted without quotes. For example, a value of 42 gives
                    // "std_StudentEdit($('#mnu_Student'),42);", and an empty value gives
                    // "std_StudentEdit($('#mnu_Student'),);".
                    output.WriteStringUnchecked("std_StudentEdit($('#mnu_Student'),");
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 5, 22));
                    output.WriteStringUnchecked(");");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("span");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Zapisz");
                    output.WriteEndElementUnchecked("span");
                    output.WriteEndElementUnchecked("a");
                    output.WriteStartElementUnchecked("a");
                    output.WriteStartAttributeUnchecked("href");
                    output.WriteStringUnchecked("#");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("button");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("onclick");
                    // The cancel link builds its call in the same way, with the same looked-up
                    // value, but names std_StudentMainPanel instead.
                    output.WriteStringUnchecked("std_StudentMainPanel($('#mnu_Student'),");
                    output.WriteStringUnchecked(GetFirstAttributeValue(runtime, contextNode, 5, 22));
                    output.WriteStringUnchecked(");");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("span");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Anuluj");
                    output.WriteEndElementUnchecked("span");
                    output.WriteEndElementUnchecked("a");
                    output.WriteEndElementUnchecked("td");
                }
                output.WriteEndElementUnchecked("tr");
            }
            output.WriteEndElementUnchecked("tfoot");
        }
        // Closes the outer table with the checked writer, which matches the checked
        // WriteStartElementLocalName that opened it.
        output.WriteEndElement();
    }

    /// <summary>
    /// Returns the value of the attribute at name index attributeName on the first element, at name
    /// index elementName, that has it. It searches the children of every root child at name index
    /// 0, in document order. Elements without the attribute are skipped and the search goes on: if
    /// the first match lacks it and the second has "x", the result is "x". It returns "" when
    /// nothing matches. Every call repeats the full walk.
    /// </summary>
    private static string GetFirstAttributeValue(XmlQueryRuntime runtime, XPathNavigator contextNode, int elementName, int attributeName) {
        XPathNavigator rootNavigator = SyncToNavigator(null, contextNode);
        rootNavigator.MoveToRoot();
        XPathNavigator attributeNavigator = null;
        ElementContentIterator documentIterator = new ElementContentIterator();
        // The search always starts from the root, so it gives the same result for any contextNode
        // in the same document.
        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (documentIterator.MoveNext()) {
            ElementContentIterator elementIterator = new ElementContentIterator();
            elementIterator.Create(documentIterator.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (elementIterator.MoveNext()) {
                attributeNavigator = SyncToNavigator(attributeNavigator, elementIterator.Current);
                // The navigator is synchronised again to each candidate element before
                // MoveToAttribute, because a successful move leaves it on the attribute. Without
                // this step it would no longer point at an element.
                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                    return attributeNavigator.Value;
                }
            }
        }
        // An empty string, rather than null, is returned so callers can pass the result straight
        // to WriteStringUnchecked.
        return "";
    }

    /// <summary>
    /// Walks the same root-to-element path as GetFirstAttributeValue, but it tests every matching
    /// element and returns true as soon as one has the attribute and its numeric value equals
    /// expected.
    /// </summary>
    private static bool HasAttributeNumber(XmlQueryRuntime runtime, XPathNavigator contextNode, int elementName, int attributeName, double expected) {
        XPathNavigator rootNavigator = SyncToNavigator(null, contextNode);
        rootNavigator.MoveToRoot();
        XPathNavigator attributeNavigator = null;
        ElementContentIterator documentIterator = new ElementContentIterator();
        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (documentIterator.MoveNext()) {
            ElementContentIterator elementIterator = new ElementContentIterator();
            elementIterator.Create(documentIterator.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (elementIterator.MoveNext()) {
                attributeNavigator = SyncToNavigator(attributeNavigator, elementIterator.Current);
                // The attribute text is converted with XPath number rules, so non-numeric or empty
                // text becomes NaN and matches no expected value. For example, "1" matches
                // expected 1, "0.0" matches expected 0, and "abc" matches neither.
                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attributeNavigator.Value) == expected) {
                    return true;
                }
            }
        }
        // Also reached when no element at all matches the two name indices.
        return false;
    }
}
