public static partial class c_ajax_instructor_student {

    /// <summary>
    /// Writes a student edit form as HTML into runtime.Output: a table of captioned rows, then a
    /// footer row of action links. Every value shown, preselected or placed into a script call is
    /// read from the document that holds current. Each lookup moves to that document's root and
    /// searches downward, so where current sits inside the document does not change the output. The
    /// writes form one strict sequence: every start has a matching end in reverse order, and all
    /// attributes of an element come before its content starts.
    /// </summary>
    private static void e(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        // Kept in a local because every call below goes through it. The order of these calls is
        // exactly the order of the serialized markup, so moving any write moves the markup with
        // it.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The outer table is opened with the checked call, which takes no closing name. The
        // nameless WriteEndElement at the very end of the method closes it, and it is the last
        // element still open at that point.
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
        // Attributes are only accepted before this call. Once element content starts, no more
        // attributes can be added to the table.
        output.StartElementContentUnchecked();
        // The tbody holds seven two-cell rows, each with a caption cell and a value cell. The
        // tfoot with the buttons follows it.
        output.WriteStartElementUnchecked("tbody");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Caption labels are fixed literal strings written straight into the cell. They are not
        // read from the input document.
        output.WriteStringUnchecked("Klasa");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // A nested one-cell table holds this row's value as plain text instead of an input. Unlike
        // the rows below, this value cannot be edited in the form.
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        {
            // Each lookup block declares its own navigators and iterators, so no state carries
            // over between blocks. The navigators start as null and are filled by SyncToNavigator;
            // the iterator structs are set up by Create before their first MoveNext.
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // This obtains a navigator for current, then moves it to the document root. The search
            // therefore always begins at the top of the document, whatever node current points to.
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            // This iterates the root's child elements whose local name and namespace equal
            // atomized names 0 and 1 in the runtime's name table. The same root filter is used by
            // every lookup in this method.
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // This stays empty when nothing matches, so the cell is then written with no text.
            string attributeValue = "";
            bool found = false;
            // The found flag stops the outer loop after the first hit, and the break below only
            // leaves the inner loop. Together they ensure only one value is ever written, even
            // when several elements qualify.
            while (!found && rootIterator.MoveNext()) {
                // The candidates are child elements named by atomized name 8. They are searched in
                // document order under each matching root child.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    // An element without the attribute is skipped, and the search moves on to the
                    // next element. So the result comes from the first element that carries the
                    // attribute, not simply the first element. On success the navigator sits on
                    // the attribute node, and Value returns its text.
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            // The found text, or the empty default, becomes the text of the inner cell.
            output.WriteStringUnchecked(attributeValue);
        }
        // The closes run in the reverse order of the opens: inner td, tr and table, then the outer
        // value td and the row.
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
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
        // The input's class, type, value, name and id are all written before
        // StartElementContentUnchecked. The element is then closed at once, so it has no content.
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        // The value attribute stays open while the block below writes its text.
        // WriteEndAttributeUnchecked must come after the block, or the looked-up text would fall
        // outside the attribute.
        output.WriteStartAttributeUnchecked("value");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                // This uses the same first-match search as the class row, but over elements named
                // by atomized name 5 and attribute name 6. For example, suppose three such
                // elements appear in order: the first has no attribute 6, the second has it as "x"
                // and the third as "y". The field then gets value="x".
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            // When no element has the attribute, this writes an empty string and the field renders
            // as value="".
            output.WriteStringUnchecked(attributeValue);
        }
        output.WriteEndAttributeUnchecked();
        // name and id carry the same literal. name is the key under which a form submits the
        // field's value, and id identifies the element in the page.
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentForename");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentForename");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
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
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                // The search runs over the same element kind as the forename field but reads
                // attribute name 7, with the same first-match rule and empty default.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        // The literal is kept exactly as written, because anything that reads this field by name
        // or id must use the same spelling.
        output.WriteStringUnchecked("txt_studentSurename");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentSurename");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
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
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                // This reads attribute name 16 from the same element kind, with the same
                // first-match rule.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentEmail");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentEmail");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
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
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                // This reads attribute name 15 from the same element kind, with the same
                // first-match rule.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentIndexNr");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentIndexNr");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Płeć");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The select has two fixed options with values "1" and "0". Each option decides its own
        // selected attribute with a separate scan of the document.
        output.WriteStartElementUnchecked("select");
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("sel_plec");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("sel_plec");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The option's attributes, including the optional selected flag, must all be written
        // before its content starts.
        output.WriteStartElementUnchecked("option");
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("1");
        output.WriteEndAttributeUnchecked();
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // The selected flag is both the loop's stop condition and the result that decides
            // whether the attribute is written.
            bool selected = false;
            while (!selected && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    // The attribute is converted with XPath number rules before being compared
                    // with 1. So "1", " 1 " and "1.0" all match, while "", "yes" or a missing
                    // attribute never do, because a string that is not a number becomes NaN, and
                    // NaN is equal to nothing. Unlike the text lookups, an element whose attribute
                    // holds another value does not end the search. The scan goes on to later
                    // elements and stops only at one whose value equals 1.
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                        selected = true;
                        break;
                    }
                }
            }
            // The attribute is written only on a match, and while the option is still taking
            // attributes.
            if (selected) {
                output.WriteStartAttributeUnchecked("selected");
                output.WriteStringUnchecked("selected");
                output.WriteEndAttributeUnchecked();
            }
        }
        output.StartElementContentUnchecked();
        // The option text is written with the newlines and spaces that surround the label.
        output.WriteStringUnchecked("\n                Kobieta\n              ");
        output.WriteEndElementUnchecked("option");
        output.WriteStartElementUnchecked("option");
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool selected = false;
            while (!selected && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    // This is the same scan compared against 0 instead of 1. The two options are
                    // judged separately. If one element holds 1 and another holds 0, both options
                    // are marked selected. If no element holds either number, neither option is
                    // marked.
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 0d) {
                        selected = true;
                        break;
                    }
                }
            }
            if (selected) {
                output.WriteStartAttributeUnchecked("selected");
                output.WriteStringUnchecked("selected");
                output.WriteEndAttributeUnchecked();
            }
        }
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n                Mężczyzna\n              ");
        output.WriteEndElementUnchecked("option");
        output.WriteEndElementUnchecked("select");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Oczekiawana ocena");
        output.WriteEndElementUnchecked("td");
        // No StartElementContentUnchecked follows this cell's attributes. The select below and
        // each of its options are opened with the checked WriteStartElementLocalName and closed by
        // the nameless WriteEndElement calls.
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("select");
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("cmb_studentExpectedEvaluation");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("cmb_studentExpectedEvaluation");
        output.WriteEndAttributeUnchecked();
        {
            // A three-level walk builds one option for every matching grandchild. The levels are
            // root children named 0, their children named 22, and those elements' children named
            // 23. Separate navigators are used for the value and selected attributes.
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator valueNavigator = null;
            System.Xml.XPath.XPathNavigator selectedNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator optionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // There is no found flag here. Every matching element at every level is visited, and
            // options come out in document order. If nothing matches, the select is written with
            // no options.
            while (rootIterator.MoveNext()) {
                groupIterator.Create(rootIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    optionIterator.Create(groupIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                    while (optionIterator.MoveNext()) {
                        // Each grandchild becomes exactly one option, so the number of options
                        // equals the number of matching grandchildren across all groups.
                        output.WriteStartElementLocalName("option");
                        output.WriteStartAttributeUnchecked("value");
                        valueNavigator = SyncToNavigator(valueNavigator, optionIterator.Current);
                        // The option value is attribute name 10 of the grandchild, or an empty
                        // string when that attribute is missing.
                        output.WriteStringUnchecked(valueNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? valueNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        selectedNavigator = SyncToNavigator(selectedNavigator, optionIterator.Current);
                        // The option is marked selected when attribute name 24 is numerically
                        // equal to 1 under XPath number rules. Nothing limits this to one option,
                        // so several options can be marked if several elements carry that value.
                        if (selectedNavigator.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(selectedNavigator.Value) == 1d) {
                            output.WriteStartAttributeUnchecked("selected");
                            output.WriteStringUnchecked("selected");
                            output.WriteEndAttributeUnchecked();
                        }
                        output.StartElementContentUnchecked();
                        // The option label is the element's XPath string value, meaning all of its
                        // descendant text joined in document order.
                        output.WriteStringUnchecked(optionIterator.Current.Value);
                        // This nameless close ends the option opened at the top of this iteration.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // This closes the select, the last element opened with the checked call.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tbody");
        // The footer row is written after the tbody closes, so it follows all the data rows.
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        // The footer cell spans both columns, the caption column and the value column.
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottomButtons");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Each button is an anchor whose href is "#". Its action is carried entirely by the
        // onclick script text, which is built from literal pieces and looked-up values.
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The onclick value is the concatenation of this literal, the looked-up value and ");".
        // For example, if the first element named 5 that has attribute 10 holds "42", the result
        // is adm_StudentStatsPanel($('#mnu_StudentAdd'),42);. If no element has the attribute, it
        // becomes adm_StudentStatsPanel($('#mnu_StudentAdd'),);.
        output.WriteStringUnchecked("adm_StudentStatsPanel($('#mnu_StudentAdd'),");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    // The value comes from attribute name 10 of elements named 5, using the
                    // first-match rule.
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        // This closes the call text inside the still-open onclick attribute. The attribute end
        // must come after it.
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Statystyka");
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
        // This call takes two looked-up arguments joined by the literal comma: attribute 10 from
        // elements named 5, then attribute 10 from elements named 8. If these hold "42" and "7",
        // the attribute reads adm_StudentEdit($('#mnu_StudentList'),42,7);.
        output.WriteStringUnchecked("adm_StudentEdit($('#mnu_StudentList'),");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        // The comma separating the two arguments is written as its own literal between the two
        // lookup blocks.
        output.WriteStringUnchecked(",");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                // The second argument is taken from elements named 8 instead of 5, while the
                // attribute name stays 10.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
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
        // This argument is attribute 10 from elements named 5, the same value used by the
        // statistics link.
        output.WriteStringUnchecked("adm_StudentChangePasswordPanel($('#mnu_StudentAdd'),");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zmień hasło");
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
        // This argument is attribute 10 from elements named 8, the same value used as the second
        // argument of the save link.
        output.WriteStringUnchecked("adm_StudentList($('#mnu_StudentList'),");
        {
            System.Xml.XPath.XPathNavigator rootNavigator = null;
            System.Xml.XPath.XPathNavigator attributeNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string attributeValue = "";
            bool found = false;
            while (!found && rootIterator.MoveNext()) {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        attributeValue = attributeNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(attributeValue);
        }
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Anuluj");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        // This closes the button container, the footer cell, its row and the tfoot, in reverse
        // order of opening.
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // The nameless close ends the outer table opened at the start of the method, which leaves
        // no element open.
        output.WriteEndElement();
    }
}
