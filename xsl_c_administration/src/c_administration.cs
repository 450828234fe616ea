/*
 * Writes HTML administration views into an XmlQueryOutput by walking the input document from its
 * root. d, e, f and i each start again at the document root and step through the child elements
 * with atomized name 12, then one level of their children. At each of those they either hand the
 * node to a helper or write table rows directly. f and g build on e by calling it with withmenu 0,
 * which skips e's trailing call to n, and they call n themselves at the end; g likewise calls i
 * with 0, so i skips o. In i, each body cell briefly redirects output into a result-tree fragment
 * and gets the page writer back before writing its own text.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_administration {

    /// <summary>
    /// Base URI passed to StartRtfConstruction each time i builds the fragment for a cell.
    /// </summary>
    private const string StylesheetUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl";

    /// <summary>
    /// For every child named 30 of every child named 12 of the document root, in document order,
    /// calls av with that node as context. m is then called once with the original navCurrent, even
    /// when nothing matched.
    /// </summary>
    private static void d(XmlQueryRuntime runtime, XPathNavigator navCurrent) {
        ElementContentIterator pages = default(ElementContentIterator);
        XPathNavigator root = null;
        ElementContentIterator items = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;

        // The walk starts at the document root whichever node navCurrent is on.
        root = SyncToNavigator(root, navCurrent);
        root.MoveToRoot();
        // ElementContentIterator yields only direct child elements with the given local name and
        // namespace; atomized name 1 is the namespace in every element and attribute lookup in
        // this file.
        pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (pages.MoveNext()) {
            // items is re-created for each page, so it covers only that page's children rather
            // than a running list.
            items.Create(pages.Current, runtime.GetAtomizedName(30), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                av(runtime, items.Current);
            }
        }
        m(runtime, navCurrent);
    }


    /// <summary>
    /// Same walk as d but over children named 13, calling aw with 0 for each. n follows only when
    /// withmenu is 1, so f and g, which pass 0, suppress it here and call n themselves.
    /// </summary>
    private static void e(XmlQueryRuntime runtime, XPathNavigator navCurrent, double withmenu) {
        ElementContentIterator pages = default(ElementContentIterator);
        XPathNavigator root = null;
        ElementContentIterator items = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;

        root = SyncToNavigator(root, navCurrent);
        root.MoveToRoot();
        pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (pages.MoveNext()) {
            items.Create(pages.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                aw(runtime, items.Current, 0d);
            }
        }
        // Exact double comparison: 1 triggers n, while 0 or any other value such as 2 or 0.5 skips
        // it.
        if (withmenu == 1d) {
            n(runtime, navCurrent);
        }
    }


    /// <summary>
    /// Writes e's view, then a grade-range table, then calls n. The table is written only when at
    /// least one element named 32 exists.
    /// </summary>
    private static void f(XmlQueryRuntime runtime, XPathNavigator navCurrent) {
        ElementContentIterator pages = default(ElementContentIterator);
        XPathNavigator root = null;
        ElementContentIterator groups = default(ElementContentIterator);
        ElementContentIterator grades = default(ElementContentIterator);
        XPathNavigator attr = null;
        XmlQueryOutput output = runtime.Output;
        bool hasGrades = false;

        // e runs first with withmenu 0, so its output comes before the table and its own n call is
        // skipped; n comes once at the end of f instead.
        e(runtime, navCurrent, 0d);
        root = SyncToNavigator(root, navCurrent);
        root.MoveToRoot();
        pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        // This first pass only checks whether any element named 32 exists under any element named
        // 31 of any page. Finding one sets hasGrades and breaks out of the group loop, and the
        // while condition then stops the page loop, so no further pages are scanned.
        while (!hasGrades && pages.MoveNext()) {
            groups.Create(pages.Current, runtime.GetAtomizedName(31), runtime.GetAtomizedName(1));
            while (groups.MoveNext()) {
                grades.Create(groups.Current, runtime.GetAtomizedName(32), runtime.GetAtomizedName(1));
                if (grades.MoveNext()) {
                    hasGrades = true;
                    break;
                }
            }
        }

        // With no such element the whole table, header included, is left out and only n follows.
        if (hasGrades) {
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("admin_list_table");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellpadding");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellspacing");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The header has two rows: a title row with one th spanning two columns, then four
            // column headings, the third of which is a non-breaking space.
            output.WriteStartElementUnchecked("thead");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("colspan");
            output.WriteStringUnchecked("2");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("table_header_name");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("h2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Edycja oceny");
            output.WriteEndElementUnchecked("h2");
            output.WriteEndElementUnchecked("th");
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("header_col");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Ocena");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("header_col");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Wartość od");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("header_col");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\u00A0");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("header_col");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Wartość do");
            output.WriteEndElementUnchecked("th");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("thead");
            // tbody is opened with the checked writer and closed by the first of the two
            // WriteEndElement calls after the loops.
            output.WriteStartElementLocalName("tbody");

            // The second pass walks the same path again, this time visiting every match instead of
            // stopping at the first.
            int rowIndex = 0;
            root = SyncToNavigator(root, navCurrent);
            root.MoveToRoot();
            pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
            while (pages.MoveNext()) {
                groups.Create(pages.Current, runtime.GetAtomizedName(31), runtime.GetAtomizedName(1));
                while (groups.MoveNext()) {
                    grades.Create(groups.Current, runtime.GetAtomizedName(32), runtime.GetAtomizedName(1));
                    while (grades.MoveNext()) {
                        XPathNavigator grade = grades.Current;
                        rowIndex++;

                        attr = SyncToNavigator(attr, grade);
                        // gradeId is read once per row and reused in all three generated ids. An
                        // element without attribute 2 gives an empty string, so its ids are just
                        // the literal prefixes.
                        string gradeId = attr.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) ? attr.Value : "";

                        output.WriteStartElementLocalName("tr");
                        // rowIndex counts rows across every page and group, so striping carries on
                        // between groups. Rows 2, 4, 6 and so on get the class "row row_odd"
                        // instead of "row".
                        if (rowIndex % 2 == 0) {
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("row row_odd");
                            output.WriteEndAttributeUnchecked();
                        }
                        else {
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("row");
                            output.WriteEndAttributeUnchecked();
                        }
                        output.StartElementContentUnchecked();

                        // The first cell shows the element's attribute 33 as text, or nothing when
                        // it is absent.
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("col col_border_bottom col_border_right");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("padding: 0px 20px");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // attr is synced back to the grade before every attribute read, because a
                        // successful MoveToAttribute leaves the navigator on the attribute it
                        // found.
                        attr = SyncToNavigator(attr, grade);
                        output.WriteStringUnchecked(attr.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? attr.Value : "");
                        output.WriteEndElementUnchecked("td");

                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("col col_border_bottom col_border_right");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("text-align: center;");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // A read-only lower-bound box. For gradeId "5" and attribute 34 value
                        // "10", name and id both become "txt_from_ES_Class_5" and value becomes
                        // "10"; prefix and id are written as two strings into one attribute value.
                        output.WriteStartElementUnchecked("input");
                        output.WriteStartAttributeUnchecked("type");
                        output.WriteStringUnchecked("text");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("req es_class adminPanel");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("name");
                        output.WriteStringUnchecked("txt_from_ES_Class_");
                        output.WriteStringUnchecked(gradeId);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("txt_from_ES_Class_");
                        output.WriteStringUnchecked(gradeId);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("value");
                        attr = SyncToNavigator(attr, grade);
                        output.WriteStringUnchecked(attr.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) ? attr.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("readonly");
                        output.WriteStringUnchecked("true");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("input");
                        output.WriteEndElementUnchecked("td");

                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("width:330px; padding: 0px 15px");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("col col_id col_border_bottom col_border_right");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // An empty div whose id shares the gradeId suffix with both inputs, for
                        // example "slider_ES_Class_5" beside "txt_from_ES_Class_5" and
                        // "txt_to_ES_Class_5".
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("slider_ES_Class_");
                        output.WriteStringUnchecked(gradeId);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("rel");
                        output.WriteStringUnchecked("oceny");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");

                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("col col_border_bottom");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("text-align: center;");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // The upper-bound box mirrors the lower one but uses attribute 35 and the
                        // txt_to_ prefix. Its cell, the row's last, has no right-border class.
                        output.WriteStartElementUnchecked("input");
                        output.WriteStartAttributeUnchecked("type");
                        output.WriteStringUnchecked("text");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("req es_class adminPanel");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("name");
                        output.WriteStringUnchecked("txt_to_ES_Class_");
                        output.WriteStringUnchecked(gradeId);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("txt_to_ES_Class_");
                        output.WriteStringUnchecked(gradeId);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("value");
                        attr = SyncToNavigator(attr, grade);
                        output.WriteStringUnchecked(attr.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) ? attr.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("readonly");
                        output.WriteStringUnchecked("true");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("input");
                        output.WriteEndElementUnchecked("td");
                        // Closes the tr opened with WriteStartElementLocalName at the top of the
                        // row.
                        output.WriteEndElement();
                    }
                }
            }
            // Closes tbody, then table. Both close calls sit inside the hasGrades branch, matching
            // where the two elements were opened.
            output.WriteEndElement();
            output.WriteEndElement();
        }
        // n is called whether or not a table was written.
        n(runtime, navCurrent);
    }


    /// <summary>
    /// Builds a view from e and then i, both with withmenu 0 so neither makes its trailing call; n
    /// is called once, last.
    /// </summary>
    private static void g(XmlQueryRuntime runtime, XPathNavigator navCurrent) {
        XmlQueryOutput output = runtime.Output;
        e(runtime, navCurrent, 0d);
        i(runtime, navCurrent, 0d);
        n(runtime, navCurrent);
    }


    /// <summary>
    /// Writes a heading div and then a student table inside a div with id tableDiv. Each element
    /// named 14 under each element named 37 under each page gives one row. withmenu 1 appends o.
    /// </summary>
    private static void i(XmlQueryRuntime runtime, XPathNavigator navCurrent, double withmenu) {
        ElementContentIterator pages = default(ElementContentIterator);
        XPathNavigator root = null;
        ElementContentIterator lists = default(ElementContentIterator);
        ElementContentIterator students = default(ElementContentIterator);
        XmlQueryItemSequence editKey = null;
        XPathNavigator attr = null;
        DescendantIterator descendants = default(DescendantIterator);
        XPathNavigator scan = null;
        XPathNavigator candidate = null;
        XPathNavigator studentClass = null;
        XPathNavigator className = null;
        XmlQueryOutput output = runtime.Output;
        // Attribute name indices for the first four body cells, in column order. The fifth cell
        // has no entry here and is filled by the search in the else branch.
        int[] cellAttributes = { 2, 38, 39, 40 };

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("table_header_name");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("h2");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Lista uczniów");
        output.WriteEndElementUnchecked("h2");
        // Closes the heading div before the table's div opens, so the two are siblings.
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
        output.WriteStringUnchecked("UserListPanel");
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
        output.WriteStringUnchecked("Nr. indeksu");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Imię");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwisko");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Klasa");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        // The sixth header cell, above the button column, holds only an empty comment and no text.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");

        root = SyncToNavigator(root, navCurrent);
        root.MoveToRoot();
        pages.Create(root, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (pages.MoveNext()) {
            lists.Create(pages.Current, runtime.GetAtomizedName(37), runtime.GetAtomizedName(1));
            while (lists.MoveNext()) {
                students.Create(lists.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (students.MoveNext()) {
                    XPathNavigator student = students.Current;
                    output.WriteStartElementLocalName("tr");

                    // Cells 0 to 4 line up with the five text headings. cell <
                    // cellAttributes.Length sends cells 0 to 3 to direct attribute reads and cell
                    // 4 to the search.
                    for (int cell = 0; cell < 5; cell++) {
                        output.WriteStartElementLocalName("td");
                        // Before each cell's text, a one-item sequence holding "studentedit" is
                        // built, reusing the previous instance when possible, and passed to ak
                        // together with the student.
                        editKey = XmlQueryItemSequence.CreateOrReuse(editKey, (XPathItem)XmlILStorageConverter.StringToAtomicValue("studentedit", 0, runtime));
                        // StartRtfConstruction hands back a new writer through output, so the next
                        // two writes go into a result-tree fragment instead of the page.
                        // EndRtfConstruction returns that fragment and reassigns output before ak
                        // runs. For attribute 2 value "42" the fragment text is "studentid=42".
                        runtime.StartRtfConstruction(StylesheetUri, out output);
                        output.WriteStringUnchecked("studentid=");
                        attr = SyncToNavigator(attr, student);
                        output.WriteStringUnchecked(attr.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) ? attr.Value : "");
                        ak(runtime, student, editKey, runtime.EndRtfConstruction(out output));

                        string text = "";
                        if (cell < cellAttributes.Length) {
                            attr = SyncToNavigator(attr, student);
                            text = attr.MoveToAttribute(runtime.GetAtomizedName(cellAttributes[cell]), runtime.GetAtomizedName(1)) ? attr.Value : "";
                        }
                        else {
                            // The search starts from the document root and visits, in document
                            // order, every descendant matching name filter 2.
                            scan = SyncToNavigator(scan, student);
                            scan.MoveToRoot();
                            descendants.Create(scan, runtime.GetNameFilter(2), false);
                            while (descendants.MoveNext()) {
                                candidate = SyncToNavigator(candidate, descendants.Current);
                                // A descendant is passed over unless it has attribute 2 and the
                                // student has attribute 41 with exactly the same string.
                                // string.Equals compares ordinally, so case and spacing must
                                // match.
                                if (!candidate.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1))) {
                                    continue;
                                }
                                studentClass = SyncToNavigator(studentClass, student);
                                if (!studentClass.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
                                    continue;
                                }
                                if (!string.Equals(candidate.Value, studentClass.Value)) {
                                    continue;
                                }
                                // The first match that also has attribute 29 supplies the text and
                                // ends the search. A match without it is skipped and the scan goes
                                // on; if nothing qualifies, the cell stays empty.
                                className = SyncToNavigator(className, descendants.Current);
                                if (className.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1))) {
                                    text = className.Value;
                                    break;
                                }
                            }
                        }
                        // Each of the five cells gets its text here, empty when the attribute or
                        // the match is missing.
                        output.WriteString(text);
                        output.WriteEndElement();
                    }

                    // The sixth cell is a button whose onclick embeds the student's attribute 2
                    // unquoted. Value "42" gives "_certyfikatStudent(42);return false;", and a
                    // missing attribute gives "_certyfikatStudent();return false;".
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("button");
                    output.WriteStartAttributeUnchecked("type");
                    output.WriteStringUnchecked("button");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("onclick");
                    output.WriteStringUnchecked("_certyfikatStudent(");
                    attr = SyncToNavigator(attr, student);
                    output.WriteStringUnchecked(attr.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) ? attr.Value : "");
                    output.WriteStringUnchecked(");return false;");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Generuj certyfikat");
                    output.WriteEndElementUnchecked("button");
                    output.WriteEndElementUnchecked("td");
                    // Closes the row's tr.
                    output.WriteEndElement();
                }
            }
        }
        // Closes tbody, then table, then the tableDiv div, in reverse order of opening.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
        // The same exact-equality test as in e, but here the trailing call is o.
        if (withmenu == 1d) {
            o(runtime, navCurrent);
        }
    }
}
