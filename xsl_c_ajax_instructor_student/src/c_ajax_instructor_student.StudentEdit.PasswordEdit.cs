/*
 * Renders two HTML table fragments through the runtime's output writer. f writes a read-only table
 * of class, first name, surname, email, index number and gender, followed by Delete and Cancel
 * buttons. g writes a form with two empty password inputs, a hidden error box, and Change password
 * and Cancel buttons. Every dynamic value comes from one lookup: from the document root, scan
 * child elements with atomized name 0, then their children with name 5 or 8, and take the first
 * one that has the wanted attribute, or the empty string if none does. Each value is looked up
 * right where it is written, so the order of writes alone decides where it appears in the markup.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_instructor_student
{
    /// <summary>
    /// Writes the detail table as one stream of start-element, attribute, content and end-element
    /// calls on runtime.Output. The element nesting therefore depends entirely on keeping these
    /// calls in matching pairs and in order. Each of the ten lookups below has its own iterator and
    /// navigator pair, so a change to one lookup cannot disturb another. Nothing in this method's
    /// output depends on the current position of navigatorRoot, because every lookup first moves to
    /// the document root.
    /// </summary>
    private static void f(XmlQueryRuntime runtime, XPathNavigator navigatorRoot)
    {
        // All writes go through this one writer; the saveOutput locals further down are only other
        // names for the same object, so text written through them lands in the same place in the
        // stream.
        XmlQueryOutput output = runtime.Output;
        // Iterators and navigators are declared in pairs, one pair per search level of each
        // lookup. The odd-numbered iterator walks the root's children with name 0, and the
        // even-numbered one walks their children. The navigators start null and are only filled in
        // by SyncToNavigator when a lookup runs.
        ElementContentIterator elementContentIterator1 = new ElementContentIterator();
        XPathNavigator navigator1 = null;
        ElementContentIterator elementContentIterator2 = new ElementContentIterator();
        XPathNavigator navigator2 = null;
        ElementContentIterator elementContentIterator3 = new ElementContentIterator();
        XPathNavigator navigator3 = null;
        ElementContentIterator elementContentIterator4 = new ElementContentIterator();
        XPathNavigator navigator4 = null;
        ElementContentIterator elementContentIterator5 = new ElementContentIterator();
        XPathNavigator navigator5 = null;
        ElementContentIterator elementContentIterator6 = new ElementContentIterator();
        XPathNavigator navigator6 = null;
        ElementContentIterator elementContentIterator7 = new ElementContentIterator();
        XPathNavigator navigator7 = null;
        ElementContentIterator elementContentIterator8 = new ElementContentIterator();
        XPathNavigator navigator8 = null;
        ElementContentIterator elementContentIterator9 = new ElementContentIterator();
        XPathNavigator navigator9 = null;
        ElementContentIterator elementContentIterator10 = new ElementContentIterator();
        XPathNavigator navigator10 = null;
        ElementContentIterator elementContentIterator11 = new ElementContentIterator();
        XPathNavigator navigator11 = null;
        ElementContentIterator elementContentIterator12 = new ElementContentIterator();
        XPathNavigator navigator12 = null;
        ElementContentIterator elementContentIterator13 = new ElementContentIterator();
        XPathNavigator navigator13 = null;
        ElementContentIterator elementContentIterator14 = new ElementContentIterator();
        XPathNavigator navigator14 = null;
        ElementContentIterator elementContentIterator15 = new ElementContentIterator();
        XPathNavigator navigator15 = null;
        ElementContentIterator elementContentIterator16 = new ElementContentIterator();
        XPathNavigator navigator16 = null;
        ElementContentIterator elementContentIterator17 = new ElementContentIterator();
        XPathNavigator navigator17 = null;
        ElementContentIterator elementContentIterator18 = new ElementContentIterator();
        XPathNavigator navigator18 = null;
        ElementContentIterator elementContentIterator19 = new ElementContentIterator();
        XPathNavigator navigator19 = null;
        ElementContentIterator elementContentIterator20 = new ElementContentIterator();
        XPathNavigator navigator20 = null;
        // The outer table is opened with the checked WriteStartElementLocalName and closed by the
        // final WriteEndElement(), so those two calls must stay paired while the inner elements
        // use the unchecked, explicitly named forms.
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
        // Marks the end of the table's attribute list; after this point the writer expects child
        // content, so any new attribute for table would have to be written before this call.
        output.StartElementContentUnchecked();
        // Element: <tbody>, at output.Depth = 1
        output.WriteStartElementUnchecked("tbody");
        output.StartElementContentUnchecked();
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Klasa");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            // Content of the value cell starts here, so the looked-up string below becomes text
            // inside this td and not an attribute value.
            output.StartElementContentUnchecked();
        XmlQueryOutput saveOutput = output;
                // The result of SyncToNavigator is moved to the document root, so the search
                // always starts at the root whatever node navigatorRoot was given at.
                navigator1 = SyncToNavigator(navigator1, navigatorRoot);
                navigator1.MoveToRoot();
                // Walks the root's child elements whose local name is atomized name 0 and whose
                // namespace is atomized name 1; every lookup in this file starts with this same
                // pair.
                elementContentIterator1.Create(navigator1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // Defaults to the empty string, so when no element has the attribute the cell is
                // still written, just with empty text.
                string value = "";
                bool found = false;
                // The outer loop stops as soon as any inner match sets found. As a result the
                // value comes from the first qualifying element in document order, even when later
                // parents also have matches.
                while (!found && elementContentIterator1.MoveNext()) {
                    // The class row searches children with atomized name 8, while the name,
                    // surname, email and index rows below search children with name 5.
                    elementContentIterator2.Create(elementContentIterator1.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (elementContentIterator2.MoveNext()) {
                        navigator2 = SyncToNavigator(navigator2, elementContentIterator2.Current);
                        // MoveToAttribute moves navigator2 only when the attribute exists.
                        // Children without atomized attribute 9 are skipped. For example, if the
                        // first child lacks it and the second has it, the second child's value is
                        // used.
                        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                            value = navigator2.Value;
                            found = true;
                            // Leaves the inner loop at the first match, and found then ends the
                            // outer loop too.
                            break;
                        }
                    }
                }
        // Written as plain text through the alias; an empty value gives an empty cell.
        saveOutput.WriteStringUnchecked(value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Imię");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
        // Same lookup as the class row, but over children named with atomized name 5, reading
        // atomized attribute 6.
        XmlQueryOutput saveOutput_0 = output;
                navigator3 = SyncToNavigator(navigator3, navigatorRoot);
                navigator3.MoveToRoot();
                elementContentIterator3.Create(navigator3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_0 = "";
                bool found_0 = false;
                while (!found_0 && elementContentIterator3.MoveNext()) {
                    elementContentIterator4.Create(elementContentIterator3.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator4.MoveNext()) {
                        navigator4 = SyncToNavigator(navigator4, elementContentIterator4.Current);
                        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                            value_0 = navigator4.Value;
                            found_0 = true;
                            break;
                        }
                    }
                }
        // Writes the first found attribute-6 value, or nothing, into the first-name cell.
        saveOutput_0.WriteStringUnchecked(value_0);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Nazwisko");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
        // Same lookup again over name-5 children, this time reading atomized attribute 7 for the
        // surname cell.
        XmlQueryOutput saveOutput_1 = output;
                navigator5 = SyncToNavigator(navigator5, navigatorRoot);
                navigator5.MoveToRoot();
                elementContentIterator5.Create(navigator5, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_1 = "";
                bool found_1 = false;
                while (!found_1 && elementContentIterator5.MoveNext()) {
                    elementContentIterator6.Create(elementContentIterator5.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator6.MoveNext()) {
                        navigator6 = SyncToNavigator(navigator6, elementContentIterator6.Current);
                        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                            value_1 = navigator6.Value;
                            found_1 = true;
                            break;
                        }
                    }
                }
        saveOutput_1.WriteStringUnchecked(value_1);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Email");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
        // Email cell lookup over name-5 children, reading atomized attribute 16.
        XmlQueryOutput saveOutput_2 = output;
                navigator7 = SyncToNavigator(navigator7, navigatorRoot);
                navigator7.MoveToRoot();
                elementContentIterator7.Create(navigator7, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_2 = "";
                bool found_2 = false;
                while (!found_2 && elementContentIterator7.MoveNext()) {
                    elementContentIterator8.Create(elementContentIterator7.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator8.MoveNext()) {
                        navigator8 = SyncToNavigator(navigator8, elementContentIterator8.Current);
                        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) {
                            value_2 = navigator8.Value;
                            found_2 = true;
                            break;
                        }
                    }
                }
        saveOutput_2.WriteStringUnchecked(value_2);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Numer indeksu");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
        // Index-number cell lookup over name-5 children, reading atomized attribute 15.
        XmlQueryOutput saveOutput_3 = output;
                navigator9 = SyncToNavigator(navigator9, navigatorRoot);
                navigator9.MoveToRoot();
                elementContentIterator9.Create(navigator9, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_3 = "";
                bool found_3 = false;
                while (!found_3 && elementContentIterator9.MoveNext()) {
                    elementContentIterator10.Create(elementContentIterator9.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator10.MoveNext()) {
                        navigator10 = SyncToNavigator(navigator10, elementContentIterator10.Current);
                        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
                            value_3 = navigator10.Value;
                            found_3 = true;
                            break;
                        }
                    }
                }
        saveOutput_3.WriteStringUnchecked(value_3);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Płeć");
        output.WriteEndElementUnchecked("td");
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        // The gender cell runs two independent searches over the same name-5 children. Each search
        // looks for an element whose atomized attribute 21 converts to a specific number.
        navigator11 = SyncToNavigator(navigator11, navigatorRoot);
        navigator11.MoveToRoot();
        elementContentIterator11.Create(navigator11, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool isFemale = false;
        // This loop does not stop at the first child that has attribute 21; it keeps looking until
        // some child's value is numerically 1.
        while (!isFemale && elementContentIterator11.MoveNext()) {
            elementContentIterator12.Create(elementContentIterator11.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (elementContentIterator12.MoveNext()) {
                navigator12 = SyncToNavigator(navigator12, elementContentIterator12.Current);
                if (navigator12.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navigator12.Value) == 1d) {
                    isFemale = true;
                    break;
                }
            }
        }
        // Content is started only on this branch, right before "Kobieta" (woman) is written.
        if (isFemale) {
            output.StartElementContentUnchecked();
            // Text
            output.WriteStringUnchecked("Kobieta");
        }
        navigator13 = SyncToNavigator(navigator13, navigatorRoot);
        navigator13.MoveToRoot();
        elementContentIterator13.Create(navigator13, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Second, separate search with its own iterators. If one child has 1 and another has 0,
        // both flags end up true and both words are written one after the other.
        bool isMale = false;
        while (!isMale && elementContentIterator13.MoveNext()) {
            elementContentIterator14.Create(elementContentIterator13.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (elementContentIterator14.MoveNext()) {
                navigator14 = SyncToNavigator(navigator14, elementContentIterator14.Current);
                // Matches only values that convert to exactly 0, for example "0" or "0.0".
                if (navigator14.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navigator14.Value) == 0d) {
                    isMale = true;
                    break;
                }
            }
        }
        if (isMale) {
            // Text
            output.WriteString("Mężczyzna");
        }
        // Closes the gender td opened with WriteStartElementLocalName; the named unchecked calls
        // resume from the row end onward.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tbody");
        // Element: <tfoot>, at output.Depth = 1
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <div>, at output.Depth = 4
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottomButtons");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <a>, at output.Depth = 5
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        // The onclick value is built from several pieces: a literal call prefix, a looked-up
        // value, a comma, a second looked-up value, and a closing ");". All pieces are written
        // between this start and the WriteEndAttributeUnchecked below.
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("adm_StudentRemove($('#mnu_StudentAdd'),");
        XmlQueryOutput saveOutput_4 = output;
                // First argument lookup: atomized attribute 10 on the first name-5 child that has
                // it.
                navigator15 = SyncToNavigator(navigator15, navigatorRoot);
                navigator15.MoveToRoot();
                elementContentIterator15.Create(navigator15, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_6 = "";
                bool found_6 = false;
                while (!found_6 && elementContentIterator15.MoveNext()) {
                    elementContentIterator16.Create(elementContentIterator15.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator16.MoveNext()) {
                        navigator16 = SyncToNavigator(navigator16, elementContentIterator16.Current);
                        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                            value_6 = navigator16.Value;
                            found_6 = true;
                            break;
                        }
                    }
                }
        // The value is written straight into the attribute text with no quotes added. For values
        // 12 and 3 the attribute becomes adm_StudentRemove($('#mnu_StudentAdd'),12,3);.
        saveOutput_4.WriteStringUnchecked(value_6);
        // Separates the two looked-up arguments inside the script call.
        output.WriteStringUnchecked(",");
        XmlQueryOutput saveOutput_5 = output;
                navigator17 = SyncToNavigator(navigator17, navigatorRoot);
                navigator17.MoveToRoot();
                elementContentIterator17.Create(navigator17, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_7 = "";
                bool found_7 = false;
                while (!found_7 && elementContentIterator17.MoveNext()) {
                    // The second argument also reads atomized attribute 10, but from name-8
                    // children instead of name-5 children. The two arguments can therefore differ
                    // even though they share an attribute name.
                    elementContentIterator18.Create(elementContentIterator17.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (elementContentIterator18.MoveNext()) {
                        navigator18 = SyncToNavigator(navigator18, elementContentIterator18.Current);
                        if (navigator18.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                            value_7 = navigator18.Value;
                            found_7 = true;
                            break;
                        }
                    }
                }
        saveOutput_5.WriteStringUnchecked(value_7);
        // Closes the script call; if both lookups found nothing, the attribute reads
        // adm_StudentRemove($('#mnu_StudentAdd'),,);.
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        // Attribute writing is finished here, so the span with the "Usuń" (delete) label becomes
        // the anchor's content.
        output.StartElementContentUnchecked();
        // Element: <span>, at output.Depth = 6
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Usuń");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        // Element: <a>, at output.Depth = 5
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("adm_StudentList($('#mnu_StudentList'),");
        XmlQueryOutput saveOutput_6 = output;
                navigator19 = SyncToNavigator(navigator19, navigatorRoot);
                navigator19.MoveToRoot();
                elementContentIterator19.Create(navigator19, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_8 = "";
                bool found_8 = false;
                while (!found_8 && elementContentIterator19.MoveNext()) {
                    // Same name-8 search as the delete button's second argument, run again from
                    // the root with its own iterator pair.
                    elementContentIterator20.Create(elementContentIterator19.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (elementContentIterator20.MoveNext()) {
                        navigator20 = SyncToNavigator(navigator20, elementContentIterator20.Current);
                        if (navigator20.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                            value_8 = navigator20.Value;
                            found_8 = true;
                            break;
                        }
                    }
                }
        // Gives an attribute such as adm_StudentList($('#mnu_StudentList'),3); once the closing
        // text below is appended.
        saveOutput_6.WriteStringUnchecked(value_8);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <span>, at output.Depth = 6
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Anuluj");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        // Closes, in reverse order of opening, the div, cell, row and footer that hold the two
        // buttons.
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // Closes the outer table opened by WriteStartElementLocalName at the start of the method.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the password-change table: a header row, two empty password inputs, a hidden error
    /// box, and two footer buttons. Only the two buttons read the input document. Both take
    /// atomized attribute 10 from the first name-5 child that has it. This method's iterators and
    /// navigators are separate from those in f, so the two methods can be called in either order.
    /// </summary>
    private static void g(XmlQueryRuntime runtime, XPathNavigator navigatorRoot)
    {
        XmlQueryOutput output = runtime.Output;
        ElementContentIterator elementContentIterator1 = new ElementContentIterator();
        XPathNavigator navigator1 = null;
        ElementContentIterator elementContentIterator2 = new ElementContentIterator();
        XPathNavigator navigator2 = null;
        ElementContentIterator elementContentIterator3 = new ElementContentIterator();
        XPathNavigator navigator3 = null;
        ElementContentIterator elementContentIterator4 = new ElementContentIterator();
        XPathNavigator navigator4 = null;
        // As in f, the outer table is opened with the checked call and closed by the final
        // parameterless WriteEndElement.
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
        output.StartElementContentUnchecked();
        // Element: <thead>, at output.Depth = 1
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <th>, at output.Depth = 3
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Zmień hasło pracownika");
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // Element: <tbody>, at output.Depth = 1
        output.WriteStartElementUnchecked("tbody");
        output.StartElementContentUnchecked();
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Nowe hasło");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
        // Element: <input>, at output.Depth = 4
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("password");
        output.WriteEndAttributeUnchecked();
        // The value attribute is written with an empty string, so the field is always rendered
        // blank and never pre-filled from the input document.
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        // The name and id attributes are written with the same string. The second input below uses
        // a different pair with the suffix "Re", so the two fields stay distinct.
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentPassword");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentPassword");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Powtórz hasło");
        output.WriteEndElementUnchecked("td");
            // Element: <td>, at output.Depth = 3
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
        // Element: <input>, at output.Depth = 4
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("password");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentPasswordRe");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentPasswordRe");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <div>, at output.Depth = 4
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("errorMessageP");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_error_modal");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("display:none;");
        output.WriteEndAttributeUnchecked();
        // Comment
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tbody");
        // Element: <tfoot>, at output.Depth = 1
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        // Element: <tr>, at output.Depth = 2
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Element: <td>, at output.Depth = 3
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <a>, at output.Depth = 4
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("adm_StudentChangePassword($('#mnu_StudentList'),");
        XmlQueryOutput saveOutput_0 = output;
                // The lookup starts from the document root and reads atomized attribute 10 from
                // the first name-5 child that has it.
                navigator1 = SyncToNavigator(navigator1, navigatorRoot);
                navigator1.MoveToRoot();
                elementContentIterator1.Create(navigator1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value = "";
                bool found = false;
                while (!found && elementContentIterator1.MoveNext()) {
                    elementContentIterator2.Create(elementContentIterator1.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator2.MoveNext()) {
                        navigator2 = SyncToNavigator(navigator2, elementContentIterator2.Current);
                        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                            value = navigator2.Value;
                            found = true;
                            break;
                        }
                    }
                }
        // Inserted without quotes. A value of 7 gives
        // adm_StudentChangePassword($('#mnu_StudentList'),7);.
        saveOutput_0.WriteStringUnchecked(value);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <span>, at output.Depth = 5
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Zmień hasło");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        // Element: <a>, at output.Depth = 4
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("adm_StudentChangePasswordClose($('#mnu_StudentList'),");
        XmlQueryOutput saveOutput_1 = output;
                // This search repeats the one above with its own iterator pair, so both buttons
                // get the same value from an unchanged input.
                navigator3 = SyncToNavigator(navigator3, navigatorRoot);
                navigator3.MoveToRoot();
                elementContentIterator3.Create(navigator3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value_0 = "";
                bool found_0 = false;
                while (!found_0 && elementContentIterator3.MoveNext()) {
                    elementContentIterator4.Create(elementContentIterator3.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementContentIterator4.MoveNext()) {
                        navigator4 = SyncToNavigator(navigator4, elementContentIterator4.Current);
                        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                            value_0 = navigator4.Value;
                            found_0 = true;
                            break;
                        }
                    }
                }
        saveOutput_1.WriteStringUnchecked(value_0);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Element: <span>, at output.Depth = 5
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        // Text
        output.WriteStringUnchecked("Anuluj");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // Closes the table opened at the start of g, after the footer has been closed by name.
        output.WriteEndElement();
    }
}
