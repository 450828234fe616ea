/*
 * Writes a results table as HTML into the XmlQueryOutput of an XSLT query runtime, taking all data
 * from the XML document that the context navigator belongs to. Method k writes it in a fixed
 * order: a header row, rows for tests flagged by atomized names 28, 36 and 38, then per-subject
 * groups of tests matched by reference, the expected-grade and average-grade rows, and finally a
 * separate legend table. Every pass starts again from the document root and walks child elements
 * with ElementContentIterator, so where context points inside the document does not change which
 * rows appear. The fifth cell of each test row, and the first cell of each legend row, is filled
 * by calling l; each call site shows the sequences and numbers it receives.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_instructor_student {

    /// <summary>
    /// Produces everything through sequential writes to runtime.Output and returns nothing; the
    /// document is only read. Each start call must be matched by its end call in the same nesting
    /// order, since the closing calls below rely on it. The header gets an optional sixth column
    /// from a document-wide flag scan, and each body row repeats that scan, so header and body
    /// widths stay in step.
    /// </summary>
    private static void k(XmlQueryRuntime runtime, XPathNavigator context) {
        // One output object receives every write, so the order of the calls below is the order of
        // the markup produced.
        XmlQueryOutput output = runtime.Output;

        // The outer results table stays open until the WriteEndElement after its tbody closes; the
        // legend table is then written after it, at the same level.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_table_list");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // Ends the table's attribute list; content can follow only after this call, so each
        // attribute of an element is written before its StartElementContentUnchecked.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Four header cells span five columns because the last one has colspan 2; with the
        // optional cell added below the header reaches six, matching the five or six cells of each
        // body row.
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Rodzaj kursu");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwa kursu");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Liczba punktów");
        output.WriteEndElementUnchecked("th");
        // The grade header spans two columns, over the fourth and fifth cells of each test row.
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Ocena");
        output.WriteEndElementUnchecked("th");

        {
            // Decides whether a trailing header column is added: scans the root's children named
            // by atomized name 0 and, for each, its children named by atomized name 25, stopping
            // at the first whose text converts to exactly 1. Example: values "0", "abc", "1" in
            // that order set the flag on the third; "abc" converts to NaN, which never equals 1.
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            ElementContentIterator items = default(ElementContentIterator);
            ElementContentIterator flags = default(ElementContentIterator);
            items.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool flagSet = false;
            // The outer condition ends the whole scan once the flag is set; the inner break alone
            // would only stop the current item's children.
            while (!flagSet && items.MoveNext()) {
                flags.Create(items.Current, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
                while (flags.MoveNext()) {
                    // A comparison with 1d means "1" and "1.0" both pass while "2", an empty text
                    // or "yes" do not.
                    if (XsltConvert.ToDouble(flags.Current.Value) == 1d) {
                        flagSet = true;
                        break;
                    }
                }
            }
            // The extra header cell holds a single space; each body row writes its own matching
            // cell when the same scan succeeds.
            if (flagSet) {
                output.WriteStartElementUnchecked("th");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" ");
                output.WriteEndElementUnchecked("th");
            }
        }
        // Closing tr and thead by name; the header row ends here regardless of the flag.
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // The tbody stays open through every body section and both grade rows, and is closed near
        // the end of the method.
        output.WriteStartElementUnchecked("tbody");

        {
            // Skills-test pass: walks children 0, their children 26 and those children's children
            // 27, and writes one row for each element at the last level whose attribute 28
            // converts to 1. Rows come out in document order; an element without attribute 28 is
            // skipped and writes nothing.
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            ElementContentIterator items = default(ElementContentIterator);
            ElementContentIterator groups = default(ElementContentIterator);
            ElementContentIterator tests = default(ElementContentIterator);
            ElementContentIterator docItems = default(ElementContentIterator);
            ElementContentIterator docFlags = default(ElementContentIterator);
            ElementContentIterator studentItems = default(ElementContentIterator);
            ElementContentIterator studentRows = default(ElementContentIterator);
            // Each attribute read gets its own navigator, re-synced to the current test and then
            // moved onto an attribute; reading through tests.Current directly would move the
            // iterator's own navigator and break the walk. They are declared once, outside the
            // loops, and reused for every row.
            XPathNavigator typeFlag = null, name = null, status = null, maxValue = null, score = null, maxText = null, points = null;
            XPathNavigator chartStatus = null, chartMax = null, maxItem = null, scoreItem = null, extraItem = null;
            // Argument sequences for l, emptied and refilled for each row that reaches the call.
            XmlQueryNodeSequence maxSequence = null, scoreSequence = null, extraSequence = null;
            // Navigators for the optional trailing cell: the document-wide flag scan, the test's
            // attribute 35, the test's attribute 10 and the id looked up under children 5.
            XPathNavigator docRoot = null, clearable = null, testId = null, studentRoot = null, studentId = null;

            // Iteration always starts from the document root, so the rows written do not depend on
            // which node context is on.
            items.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                groups.Create(items.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                while (groups.MoveNext()) {
                    tests.Create(groups.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
                    while (tests.MoveNext()) {
                        // test is the element the whole row is built from; every attribute below
                        // is read from it, except the id in the reset link.
                        XPathNavigator test = tests.Current;
                        typeFlag = SyncToNavigator(typeFlag, test);
                        // The && stops before Value is read when attribute 28 is missing. Only a
                        // numeric 1 passes: "1" and "1.0" do, "0", "2", "" and "true" do not.
                        if (typeFlag.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(typeFlag.Value) == 1d) {
                            // The row is started with the checked call and closed by the plain
                            // WriteEndElement at the bottom of this branch.
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // The first cell is a fixed label rather than data; the other passes
                            // write their own labels here.
                            output.WriteStringUnchecked("Test umiejętności");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Attribute 29 is written as is; when it is missing the cell is empty,
                            // not an error.
                            name = SyncToNavigator(name, test);
                            output.WriteStringUnchecked(name.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? name.Value : "");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right tac");
                            output.WriteEndAttributeUnchecked();
                            // Score cell: text is written only when attribute 30 exists and is not
                            // numerically 4 and attribute 31 is non-empty. Example: 30="2",
                            // 32="7", 31="10" gives "7 na 10"; 30="4" leaves the cell blank;
                            // 30="x" converts to NaN, which is not equal to 4, so the score is
                            // still written.
                            status = SyncToNavigator(status, test);
                            if (status.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(status.Value) != 4d) {
                                maxValue = SyncToNavigator(maxValue, test);
                                // Attribute 31 is tested as a string, not as a number: "0" passes
                                // because it is non-empty, while an empty value and a missing
                                // attribute both give length 0.
                                if ((maxValue.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxValue.Value : "").Length > 0) {
                                    output.StartElementContentUnchecked();
                                    score = SyncToNavigator(score, test);
                                    // Attribute 32 is not checked, so when it is missing the cell
                                    // reads " na 10".
                                    output.WriteStringUnchecked(score.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? score.Value : "");
                                    // The separator keeps its spaces on both sides; the two values
                                    // are joined as text with no number formatting, so "7.50"
                                    // stays "7.50".
                                    output.WriteStringUnchecked(" na ");
                                    maxText = SyncToNavigator(maxText, test);
                                    output.WriteStringUnchecked(maxText.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxText.Value : "");
                                }
                            }
                            // An empty comment is written into each such cell, so the cell always
                            // has a child node even when the score branch wrote nothing.
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right tac");
                            output.WriteEndAttributeUnchecked();
                            // Unlike the score cell, the points cell always ends its attribute
                            // list here, before any content.
                            output.StartElementContentUnchecked();
                            points = SyncToNavigator(points, test);
                            // Attribute 33 is copied verbatim, with no numeric conversion; a
                            // missing attribute gives an empty cell.
                            output.WriteStringUnchecked(points.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? points.Value : "");
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("td");
                            // Fifth cell, filled by l under the same two conditions as the score
                            // cell; the WriteEndElement after its empty comment closes it.
                            output.WriteStartElementLocalName("td");
                            chartStatus = SyncToNavigator(chartStatus, test);
                            if (chartStatus.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(chartStatus.Value) != 4d) {
                                chartMax = SyncToNavigator(chartMax, test);
                                if ((chartMax.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? chartMax.Value : "").Length > 0) {
                                    // CreateOrReuse hands back an empty sequence, reusing the
                                    // object from the previous row, so values from an earlier test
                                    // never carry over into this one.
                                    maxSequence = XmlQueryNodeSequence.CreateOrReuse(maxSequence);
                                    maxItem = SyncToNavigator(maxItem, test);
                                    if (maxItem.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                        // AddClone stores a copy of the navigator, so re-syncing
                                        // maxItem for the next row does not change what the
                                        // sequence holds; a missing attribute leaves the sequence
                                        // empty.
                                        maxSequence.AddClone(maxItem);
                                    }
                                    scoreSequence = XmlQueryNodeSequence.CreateOrReuse(scoreSequence);
                                    scoreItem = SyncToNavigator(scoreItem, test);
                                    if (scoreItem.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                        scoreSequence.AddClone(scoreItem);
                                    }
                                    extraSequence = XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                    extraItem = SyncToNavigator(extraItem, test);
                                    // Attribute 34 is optional; when it is missing, l still
                                    // receives a third sequence, just an empty one.
                                    if (extraItem.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                        extraSequence.AddClone(extraItem);
                                    }
                                    // l receives test as its context node, the sequences built
                                    // from attributes 31, 32 and 34 in that order, and the numbers
                                    // 200, 20, 0 and 1; the legend table later calls it with 20,
                                    // 20, 1 and 0.
                                    l(runtime, test, maxSequence, scoreSequence, extraSequence, 200d, 20d, 0d, 1d);
                                }
                            }
                            output.WriteStartComment();
                            output.WriteEndComment();
                            // Closes the fifth cell, which was opened with
                            // WriteStartElementLocalName before the status checks.
                            output.WriteEndElement();
                            // Repeats the header's flag scan from the root of test's document,
                            // which is the document the header scanned, so this row gains a sixth
                            // cell exactly when the header did. The scan runs again for every row,
                            // so its cost grows with the number of rows times the number of flag
                            // elements.
                            docRoot = SyncToNavigator(docRoot, test);
                            docRoot.MoveToRoot();
                            docItems.Create(docRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            bool clearAllowed = false;
                            // Same early-exit rule as the header scan: the first child 25 whose
                            // text converts to 1 ends both loops.
                            while (!clearAllowed && docItems.MoveNext()) {
                                docFlags.Create(docItems.Current, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
                                while (docFlags.MoveNext()) {
                                    if (XsltConvert.ToDouble(docFlags.Current.Value) == 1d) {
                                        clearAllowed = true;
                                        break;
                                    }
                                }
                            }
                            // Trailing cell, present only with the flag; without it the row has
                            // five cells, matching a five-column header.
                            if (clearAllowed) {
                                output.WriteStartElementUnchecked("td");
                                clearable = SyncToNavigator(clearable, test);
                                // The reset link is written only when the test's attribute 35
                                // converts to 1; otherwise the cell holds just the space written
                                // below.
                                if (clearable.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(clearable.Value) == 1d) {
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("a");
                                    output.WriteStartAttributeUnchecked("href");
                                    output.WriteStringUnchecked("#");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("button");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("onclick");
                                    // The handler call is built from pieces: this fixed prefix,
                                    // the test's attribute 10, a comma, the looked-up id and ");".
                                    // Example: 12 and 7 give
                                    // adm_StudentClearStatsForCourse($('#mnu_StudentList'),12,7);
                                    // both values are inserted unquoted, exactly as they appear in
                                    // the document.
                                    output.WriteStringUnchecked("adm_StudentClearStatsForCourse($('#mnu_StudentList'),");
                                    // A missing attribute 10 on the test leaves an empty first
                                    // argument, giving a call that starts "...'),,".
                                    testId = SyncToNavigator(testId, test);
                                    output.WriteStringUnchecked(testId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? testId.Value : "");
                                    output.WriteStringUnchecked(",");
                                    // The second argument is looked up from the document root for
                                    // each link: children 0, then their children 5, taking
                                    // attribute 10 of the first element that has it. It does not
                                    // depend on test, so every link in the table carries the same
                                    // second value.
                                    studentRoot = SyncToNavigator(studentRoot, test);
                                    studentRoot.MoveToRoot();
                                    studentItems.Create(studentRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    string studentIdValue = "";
                                    bool studentFound = false;
                                    // Elements without attribute 10 are skipped; the outer
                                    // condition stops the search at the first hit, and when
                                    // nothing is found the argument stays empty.
                                    while (!studentFound && studentItems.MoveNext()) {
                                        studentRows.Create(studentItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                        while (studentRows.MoveNext()) {
                                            studentId = SyncToNavigator(studentId, studentRows.Current);
                                            if (studentId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                                // Only the first matching element counts; later
                                                // elements under children 5 never replace this
                                                // value.
                                                studentIdValue = studentId.Value;
                                                studentFound = true;
                                                break;
                                            }
                                        }
                                    }
                                    // After the id comes the closing ");", which completes the
                                    // handler; the attribute is closed right after.
                                    output.WriteStringUnchecked(studentIdValue);
                                    output.WriteStringUnchecked(");");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("span");
                                    output.StartElementContentUnchecked();
                                    // The link text "Zeruj" sits in a span inside the anchor; the
                                    // anchor's href is just "#", so the onclick handler carries
                                    // the action.
                                    output.WriteStringUnchecked("Zeruj");
                                    output.WriteEndElementUnchecked("span");
                                    output.WriteEndElementUnchecked("a");
                                }
                                // A single space is written whether or not the link was, so the
                                // cell is never empty. This is the checked WriteString, which goes
                                // through XmlQueryOutput's state tracking; on the no-link path no
                                // StartElementContentUnchecked has ended the cell's attribute
                                // list.
                                output.WriteString(" ");
                                output.WriteEndElementUnchecked("td");
                            }
                            // Closes the row begun at the top of this branch, after either five or
                            // six cells.
                            output.WriteEndElement();
                        }
                    }
                }
            }
        }

        // Spacer row after the skills tests: one cell 20 pixels high whose inner div holds only an
        // empty comment, so the div is not written as an empty element.
        output.WriteStartElementLocalName("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("nohover");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        // The spacer spans a fixed five columns even when the optional sixth column is present.
        output.WriteStringUnchecked("5");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("height:20px;");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("height:20px;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();

        {
            // Initial knowledge-test pass: the same walk over children 0, 26 and 27, selecting
            // tests whose attribute 36 converts to 1. A test with both 28 and 36 set is listed in
            // both sections, since each pass checks only its own flag.
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            ElementContentIterator items = default(ElementContentIterator);
            ElementContentIterator groups = default(ElementContentIterator);
            ElementContentIterator tests = default(ElementContentIterator);
            ElementContentIterator docItems = default(ElementContentIterator);
            ElementContentIterator docFlags = default(ElementContentIterator);
            ElementContentIterator studentItems = default(ElementContentIterator);
            ElementContentIterator studentRows = default(ElementContentIterator);
            XPathNavigator typeFlag = null, name = null, resultFlag = null, status = null, maxValue = null, score = null, maxText = null, points = null;
            XPathNavigator chartFlag = null, chartStatus = null, chartMax = null, maxItem = null, scoreItem = null, extraItem = null;
            XmlQueryNodeSequence maxSequence = null, scoreSequence = null, extraSequence = null;
            XPathNavigator docRoot = null, clearable = null, testId = null, studentRoot = null, studentId = null;

            items.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                groups.Create(items.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                while (groups.MoveNext()) {
                    tests.Create(groups.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
                    while (tests.MoveNext()) {
                        XPathNavigator test = tests.Current;
                        typeFlag = SyncToNavigator(typeFlag, test);
                        // The selecting attribute is 36 here; all later checks match the skills
                        // pass except for the extra gate on attribute 37.
                        if (typeFlag.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(typeFlag.Value) == 1d) {
                            output.WriteStartElementUnchecked("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Fixed label for this section's first cell.
                            output.WriteStringUnchecked("Początkowy test wiedzy");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            name = SyncToNavigator(name, test);
                            output.WriteStringUnchecked(name.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? name.Value : "");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right tac");
                            output.WriteEndAttributeUnchecked();
                            resultFlag = SyncToNavigator(resultFlag, test);
                            // Score text here also requires attribute 37 to convert to 1, wrapping
                            // the status and maximum checks. Example: 37="0", 30="2", 31="10"
                            // leaves the cell with only its empty comment, while name and points
                            // are still written.
                            if (resultFlag.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(resultFlag.Value) == 1d) {
                                status = SyncToNavigator(status, test);
                                if (status.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(status.Value) != 4d) {
                                    maxValue = SyncToNavigator(maxValue, test);
                                    if ((maxValue.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxValue.Value : "").Length > 0) {
                                        output.StartElementContentUnchecked();
                                        score = SyncToNavigator(score, test);
                                        output.WriteStringUnchecked(score.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? score.Value : "");
                                        output.WriteStringUnchecked(" na ");
                                        maxText = SyncToNavigator(maxText, test);
                                        output.WriteStringUnchecked(maxText.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxText.Value : "");
                                    }
                                }
                            }
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right tac");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            points = SyncToNavigator(points, test);
                            output.WriteStringUnchecked(points.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? points.Value : "");
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementLocalName("td");
                            chartFlag = SyncToNavigator(chartFlag, test);
                            // The fifth cell uses the same three gates as the score cell, so the
                            // score text and the call to l appear together or not at all.
                            if (chartFlag.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(chartFlag.Value) == 1d) {
                                chartStatus = SyncToNavigator(chartStatus, test);
                                if (chartStatus.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(chartStatus.Value) != 4d) {
                                    chartMax = SyncToNavigator(chartMax, test);
                                    if ((chartMax.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? chartMax.Value : "").Length > 0) {
                                        maxSequence = XmlQueryNodeSequence.CreateOrReuse(maxSequence);
                                        maxItem = SyncToNavigator(maxItem, test);
                                        if (maxItem.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                            maxSequence.AddClone(maxItem);
                                        }
                                        scoreSequence = XmlQueryNodeSequence.CreateOrReuse(scoreSequence);
                                        scoreItem = SyncToNavigator(scoreItem, test);
                                        if (scoreItem.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                            scoreSequence.AddClone(scoreItem);
                                        }
                                        extraSequence = XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                        extraItem = SyncToNavigator(extraItem, test);
                                        if (extraItem.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                            extraSequence.AddClone(extraItem);
                                        }
                                        // Same arguments as in the skills pass: test, the
                                        // sequences from 31, 32 and 34, and 200, 20, 0, 1.
                                        l(runtime, test, maxSequence, scoreSequence, extraSequence, 200d, 20d, 0d, 1d);
                                    }
                                }
                            }
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElement();
                            // Per-row repeat of the document-wide flag scan that decides the sixth
                            // cell, as in the skills pass.
                            docRoot = SyncToNavigator(docRoot, test);
                            docRoot.MoveToRoot();
                            docItems.Create(docRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            bool clearAllowed = false;
                            while (!clearAllowed && docItems.MoveNext()) {
                                docFlags.Create(docItems.Current, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
                                while (docFlags.MoveNext()) {
                                    if (XsltConvert.ToDouble(docFlags.Current.Value) == 1d) {
                                        clearAllowed = true;
                                        break;
                                    }
                                }
                            }
                            if (clearAllowed) {
                                output.WriteStartElementUnchecked("td");
                                clearable = SyncToNavigator(clearable, test);
                                if (clearable.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(clearable.Value) == 1d) {
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("a");
                                    output.WriteStartAttributeUnchecked("href");
                                    output.WriteStringUnchecked("#");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("button");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("onclick");
                                    output.WriteStringUnchecked("adm_StudentClearStatsForCourse($('#mnu_StudentList'),");
                                    testId = SyncToNavigator(testId, test);
                                    output.WriteStringUnchecked(testId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? testId.Value : "");
                                    output.WriteStringUnchecked(",");
                                    studentRoot = SyncToNavigator(studentRoot, test);
                                    studentRoot.MoveToRoot();
                                    studentItems.Create(studentRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    string studentIdValue = "";
                                    bool studentFound = false;
                                    while (!studentFound && studentItems.MoveNext()) {
                                        studentRows.Create(studentItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                        while (studentRows.MoveNext()) {
                                            studentId = SyncToNavigator(studentId, studentRows.Current);
                                            if (studentId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                                studentIdValue = studentId.Value;
                                                studentFound = true;
                                                break;
                                            }
                                        }
                                    }
                                    output.WriteStringUnchecked(studentIdValue);
                                    output.WriteStringUnchecked(");");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("span");
                                    output.StartElementContentUnchecked();
                                    output.WriteStringUnchecked("Zeruj");
                                    output.WriteEndElementUnchecked("span");
                                    output.WriteEndElementUnchecked("a");
                                }
                                output.WriteString(" ");
                                output.WriteEndElementUnchecked("td");
                            }
                            // The row is closed by name; it opened with the unchecked start call
                            // above, not the checked one used in the skills pass.
                            output.WriteEndElementUnchecked("tr");
                        }
                    }
                }
            }
        }

        {
            // Final knowledge-test pass: same walk and same cells as the initial pass, selecting
            // tests whose attribute 38 converts to 1, with the same attribute-37 gate on score and
            // the call to l.
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            ElementContentIterator items = default(ElementContentIterator);
            ElementContentIterator groups = default(ElementContentIterator);
            ElementContentIterator tests = default(ElementContentIterator);
            ElementContentIterator docItems = default(ElementContentIterator);
            ElementContentIterator docFlags = default(ElementContentIterator);
            ElementContentIterator studentItems = default(ElementContentIterator);
            ElementContentIterator studentRows = default(ElementContentIterator);
            XPathNavigator typeFlag = null, name = null, resultFlag = null, status = null, maxValue = null, score = null, maxText = null, points = null;
            XPathNavigator chartFlag = null, chartStatus = null, chartMax = null, maxItem = null, scoreItem = null, extraItem = null;
            XmlQueryNodeSequence maxSequence = null, scoreSequence = null, extraSequence = null;
            XPathNavigator docRoot = null, clearable = null, testId = null, studentRoot = null, studentId = null;

            items.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                groups.Create(items.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                while (groups.MoveNext()) {
                    tests.Create(groups.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
                    while (tests.MoveNext()) {
                        XPathNavigator test = tests.Current;
                        typeFlag = SyncToNavigator(typeFlag, test);
                        // A test can carry 36 and 38 together and then appears in both knowledge
                        // sections.
                        if (typeFlag.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(typeFlag.Value) == 1d) {
                            output.WriteStartElementUnchecked("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Fixed label that tells this section's rows apart from the
                            // initial-test rows.
                            output.WriteStringUnchecked("Końcowy test wiedzy");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            name = SyncToNavigator(name, test);
                            output.WriteStringUnchecked(name.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? name.Value : "");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right tac");
                            output.WriteEndAttributeUnchecked();
                            resultFlag = SyncToNavigator(resultFlag, test);
                            // Attribute 37 gates this section's score just as it does the initial
                            // section's; a test without it shows name and points only.
                            if (resultFlag.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(resultFlag.Value) == 1d) {
                                status = SyncToNavigator(status, test);
                                if (status.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(status.Value) != 4d) {
                                    maxValue = SyncToNavigator(maxValue, test);
                                    if ((maxValue.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxValue.Value : "").Length > 0) {
                                        output.StartElementContentUnchecked();
                                        score = SyncToNavigator(score, test);
                                        output.WriteStringUnchecked(score.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? score.Value : "");
                                        output.WriteStringUnchecked(" na ");
                                        maxText = SyncToNavigator(maxText, test);
                                        output.WriteStringUnchecked(maxText.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxText.Value : "");
                                    }
                                }
                            }
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right tac");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            points = SyncToNavigator(points, test);
                            output.WriteStringUnchecked(points.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? points.Value : "");
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementLocalName("td");
                            chartFlag = SyncToNavigator(chartFlag, test);
                            // The call to l shares the score cell's three conditions here too.
                            if (chartFlag.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(chartFlag.Value) == 1d) {
                                chartStatus = SyncToNavigator(chartStatus, test);
                                if (chartStatus.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(chartStatus.Value) != 4d) {
                                    chartMax = SyncToNavigator(chartMax, test);
                                    if ((chartMax.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? chartMax.Value : "").Length > 0) {
                                        maxSequence = XmlQueryNodeSequence.CreateOrReuse(maxSequence);
                                        maxItem = SyncToNavigator(maxItem, test);
                                        if (maxItem.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                            maxSequence.AddClone(maxItem);
                                        }
                                        scoreSequence = XmlQueryNodeSequence.CreateOrReuse(scoreSequence);
                                        scoreItem = SyncToNavigator(scoreItem, test);
                                        if (scoreItem.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                            scoreSequence.AddClone(scoreItem);
                                        }
                                        extraSequence = XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                        extraItem = SyncToNavigator(extraItem, test);
                                        if (extraItem.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                            extraSequence.AddClone(extraItem);
                                        }
                                        l(runtime, test, maxSequence, scoreSequence, extraSequence, 200d, 20d, 0d, 1d);
                                    }
                                }
                            }
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElement();
                            docRoot = SyncToNavigator(docRoot, test);
                            docRoot.MoveToRoot();
                            docItems.Create(docRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            bool clearAllowed = false;
                            while (!clearAllowed && docItems.MoveNext()) {
                                docFlags.Create(docItems.Current, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
                                while (docFlags.MoveNext()) {
                                    if (XsltConvert.ToDouble(docFlags.Current.Value) == 1d) {
                                        clearAllowed = true;
                                        break;
                                    }
                                }
                            }
                            if (clearAllowed) {
                                output.WriteStartElementUnchecked("td");
                                clearable = SyncToNavigator(clearable, test);
                                if (clearable.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(clearable.Value) == 1d) {
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("a");
                                    output.WriteStartAttributeUnchecked("href");
                                    output.WriteStringUnchecked("#");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("button");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("onclick");
                                    output.WriteStringUnchecked("adm_StudentClearStatsForCourse($('#mnu_StudentList'),");
                                    testId = SyncToNavigator(testId, test);
                                    output.WriteStringUnchecked(testId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? testId.Value : "");
                                    output.WriteStringUnchecked(",");
                                    studentRoot = SyncToNavigator(studentRoot, test);
                                    studentRoot.MoveToRoot();
                                    studentItems.Create(studentRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    string studentIdValue = "";
                                    bool studentFound = false;
                                    while (!studentFound && studentItems.MoveNext()) {
                                        studentRows.Create(studentItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                        while (studentRows.MoveNext()) {
                                            studentId = SyncToNavigator(studentId, studentRows.Current);
                                            if (studentId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                                studentIdValue = studentId.Value;
                                                studentFound = true;
                                                break;
                                            }
                                        }
                                    }
                                    output.WriteStringUnchecked(studentIdValue);
                                    output.WriteStringUnchecked(");");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("span");
                                    output.StartElementContentUnchecked();
                                    output.WriteStringUnchecked("Zeruj");
                                    output.WriteEndElementUnchecked("span");
                                    output.WriteEndElementUnchecked("a");
                                }
                                output.WriteString(" ");
                                output.WriteEndElementUnchecked("td");
                            }
                            output.WriteEndElementUnchecked("tr");
                        }
                    }
                }
            }
        }

        {
            // Subject groups: for each element reached by children 0, 39 and 40, writes a spacer
            // row and a heading row with the subject's attribute 9, then rescans every test
            // (children 0, 26, 27) for those whose attribute 41 converts to 1 and whose attribute
            // 42 equals the subject's attribute 10. Work grows with subjects times tests, and a
            // subject with no matching test still gets its spacer and heading.
            XPathNavigator subjectRoot = SyncToNavigator(null, context);
            subjectRoot.MoveToRoot();
            ElementContentIterator subjectItems = default(ElementContentIterator);
            ElementContentIterator subjectGroups = default(ElementContentIterator);
            ElementContentIterator subjects = default(ElementContentIterator);
            ElementContentIterator items = default(ElementContentIterator);
            ElementContentIterator groups = default(ElementContentIterator);
            ElementContentIterator tests = default(ElementContentIterator);
            ElementContentIterator docItems = default(ElementContentIterator);
            ElementContentIterator docFlags = default(ElementContentIterator);
            ElementContentIterator studentItems = default(ElementContentIterator);
            ElementContentIterator studentRows = default(ElementContentIterator);
            // title and subjectId read from the subject; the other navigators read from the test
            // currently being matched.
            XPathNavigator title = null, root = null, typeFlag = null, subjectRef = null, subjectId = null;
            XPathNavigator name = null, status = null, maxValue = null, score = null, maxText = null, points = null;
            XPathNavigator chartStatus = null, chartMax = null, maxItem = null, scoreItem = null, extraItem = null;
            XmlQueryNodeSequence maxSequence = null, scoreSequence = null, extraSequence = null;
            XPathNavigator docRoot = null, clearable = null, testId = null, studentRoot = null, studentId = null;

            // The outer walk over subjects also starts at the document root, independent of
            // context's position.
            subjectItems.Create(subjectRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (subjectItems.MoveNext()) {
                subjectGroups.Create(subjectItems.Current, runtime.GetAtomizedName(39), runtime.GetAtomizedName(1));
                while (subjectGroups.MoveNext()) {
                    subjects.Create(subjectGroups.Current, runtime.GetAtomizedName(40), runtime.GetAtomizedName(1));
                    while (subjects.MoveNext()) {
                        XPathNavigator subject = subjects.Current;
                        // Spacer row before each subject, of the same shape as the one after the
                        // skills tests.
                        output.WriteStartElementUnchecked("tr");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("nohover");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("colspan");
                        output.WriteStringUnchecked("5");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("height:20px;");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("height:20px;");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        // Heading row: a five-column cell holding the subject's title as an h2.
                        output.WriteStartElementUnchecked("tr");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("nohover");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("colspan");
                        output.WriteStringUnchecked("5");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("h2");
                        output.StartElementContentUnchecked();
                        // A missing attribute 9 gives an empty heading, but the row is still
                        // written.
                        title = SyncToNavigator(title, subject);
                        output.WriteStringUnchecked(title.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1)) ? title.Value : "");
                        output.WriteEndElementUnchecked("h2");
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");

                        // The test walk restarts from the root of the subject's document for every
                        // subject, so each subject considers every test in document order.
                        root = SyncToNavigator(root, subject);
                        root.MoveToRoot();
                        items.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (items.MoveNext()) {
                            groups.Create(items.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                            while (groups.MoveNext()) {
                                tests.Create(groups.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
                                while (tests.MoveNext()) {
                                    XPathNavigator test = tests.Current;
                                    typeFlag = SyncToNavigator(typeFlag, test);
                                    // continue skips tests whose attribute 41 is missing or not
                                    // numerically 1, before any output for them.
                                    if (!typeFlag.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1)) || XsltConvert.ToDouble(typeFlag.Value) != 1d) {
                                        continue;
                                    }
                                    subjectRef = SyncToNavigator(subjectRef, test);
                                    // A test without attribute 42 can never match a subject and is
                                    // skipped.
                                    if (!subjectRef.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
                                        continue;
                                    }
                                    subjectId = SyncToNavigator(subjectId, subject);
                                    // string.Equals compares the raw texts exactly, so "5" and
                                    // "05", or a value with a trailing space, do not match even
                                    // though they are numerically equal. A subject without
                                    // attribute 10 matches no test, and a test whose 42 equals the
                                    // id of several subjects is listed under each.
                                    if (!subjectId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) || !string.Equals(subjectRef.Value, subjectId.Value)) {
                                        continue;
                                    }
                                    output.WriteStartElementUnchecked("tr");
                                    output.StartElementContentUnchecked();
                                    // The name cell spans two columns in place of the type label
                                    // used elsewhere, so the row still covers five columns plus
                                    // the optional one.
                                    output.WriteStartElementUnchecked("td");
                                    output.WriteStartAttributeUnchecked("colspan");
                                    output.WriteStringUnchecked("2");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("right");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                    name = SyncToNavigator(name, test);
                                    output.WriteStringUnchecked(name.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? name.Value : "");
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteStartElementUnchecked("td");
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("right tac");
                                    output.WriteEndAttributeUnchecked();
                                    status = SyncToNavigator(status, test);
                                    // This section has no attribute-37 gate: the score appears
                                    // whenever status is not 4 and attribute 31 is non-empty.
                                    if (status.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(status.Value) != 4d) {
                                        maxValue = SyncToNavigator(maxValue, test);
                                        if ((maxValue.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxValue.Value : "").Length > 0) {
                                            output.StartElementContentUnchecked();
                                            score = SyncToNavigator(score, test);
                                            output.WriteStringUnchecked(score.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? score.Value : "");
                                            output.WriteStringUnchecked(" na ");
                                            maxText = SyncToNavigator(maxText, test);
                                            output.WriteStringUnchecked(maxText.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? maxText.Value : "");
                                        }
                                    }
                                    output.WriteStartComment();
                                    output.WriteEndComment();
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteStartElementUnchecked("td");
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("right tac");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                    points = SyncToNavigator(points, test);
                                    output.WriteStringUnchecked(points.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? points.Value : "");
                                    output.WriteStartComment();
                                    output.WriteEndComment();
                                    output.WriteEndElementUnchecked("td");
                                    // The fifth cell repeats the score cell's two conditions
                                    // before building the sequences for l.
                                    output.WriteStartElementLocalName("td");
                                    chartStatus = SyncToNavigator(chartStatus, test);
                                    if (chartStatus.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(chartStatus.Value) != 4d) {
                                        chartMax = SyncToNavigator(chartMax, test);
                                        if ((chartMax.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? chartMax.Value : "").Length > 0) {
                                            maxSequence = XmlQueryNodeSequence.CreateOrReuse(maxSequence);
                                            maxItem = SyncToNavigator(maxItem, test);
                                            if (maxItem.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                                maxSequence.AddClone(maxItem);
                                            }
                                            scoreSequence = XmlQueryNodeSequence.CreateOrReuse(scoreSequence);
                                            scoreItem = SyncToNavigator(scoreItem, test);
                                            if (scoreItem.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                                scoreSequence.AddClone(scoreItem);
                                            }
                                            extraSequence = XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                            extraItem = SyncToNavigator(extraItem, test);
                                            if (extraItem.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                                extraSequence.AddClone(extraItem);
                                            }
                                            // Same arguments as the other test sections: test, the
                                            // sequences from 31, 32 and 34, and 200, 20, 0, 1.
                                            l(runtime, test, maxSequence, scoreSequence, extraSequence, 200d, 20d, 0d, 1d);
                                        }
                                    }
                                    output.WriteStartComment();
                                    output.WriteEndComment();
                                    output.WriteEndElement();
                                    // Per-row repeat of the flag scan, keeping these rows as wide
                                    // as the header.
                                    docRoot = SyncToNavigator(docRoot, test);
                                    docRoot.MoveToRoot();
                                    docItems.Create(docRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    bool clearAllowed = false;
                                    while (!clearAllowed && docItems.MoveNext()) {
                                        docFlags.Create(docItems.Current, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
                                        while (docFlags.MoveNext()) {
                                            if (XsltConvert.ToDouble(docFlags.Current.Value) == 1d) {
                                                clearAllowed = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (clearAllowed) {
                                        output.WriteStartElementUnchecked("td");
                                        clearable = SyncToNavigator(clearable, test);
                                        if (clearable.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(clearable.Value) == 1d) {
                                            output.StartElementContentUnchecked();
                                            output.WriteStartElementUnchecked("a");
                                            output.WriteStartAttributeUnchecked("href");
                                            output.WriteStringUnchecked("#");
                                            output.WriteEndAttributeUnchecked();
                                            output.WriteStartAttributeUnchecked("class");
                                            output.WriteStringUnchecked("button");
                                            output.WriteEndAttributeUnchecked();
                                            output.WriteStartAttributeUnchecked("onclick");
                                            output.WriteStringUnchecked("adm_StudentClearStatsForCourse($('#mnu_StudentList'),");
                                            testId = SyncToNavigator(testId, test);
                                            output.WriteStringUnchecked(testId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? testId.Value : "");
                                            output.WriteStringUnchecked(",");
                                            studentRoot = SyncToNavigator(studentRoot, test);
                                            studentRoot.MoveToRoot();
                                            studentItems.Create(studentRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                            string studentIdValue = "";
                                            bool studentFound = false;
                                            while (!studentFound && studentItems.MoveNext()) {
                                                studentRows.Create(studentItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                                while (studentRows.MoveNext()) {
                                                    studentId = SyncToNavigator(studentId, studentRows.Current);
                                                    if (studentId.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                                        studentIdValue = studentId.Value;
                                                        studentFound = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            output.WriteStringUnchecked(studentIdValue);
                                            output.WriteStringUnchecked(");");
                                            output.WriteEndAttributeUnchecked();
                                            output.StartElementContentUnchecked();
                                            output.WriteStartElementUnchecked("span");
                                            output.StartElementContentUnchecked();
                                            output.WriteStringUnchecked("Zeruj");
                                            output.WriteEndElementUnchecked("span");
                                            output.WriteEndElementUnchecked("a");
                                        }
                                        output.WriteString(" ");
                                        output.WriteEndElementUnchecked("td");
                                    }
                                    // Closes the matched test's row; the loop then goes on to the
                                    // next test for the same subject.
                                    output.WriteEndElementUnchecked("tr");
                                }
                            }
                        }
                    }
                }
            }
        }

        // Spacer row between the subject groups and the grade rows; it is written even when no
        // subjects or grades exist.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("nohover");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("5");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("height:20px;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");

        {
            // Expected-grade row: finds the first element under children 0 and 5 that carries
            // attribute 43 and takes its value. Only that first element counts, so if its value is
            // empty the row is omitted even when a later element has a non-empty one.
            XPathNavigator gradeRoot = SyncToNavigator(null, context);
            gradeRoot.MoveToRoot();
            ElementContentIterator gradeItems = default(ElementContentIterator);
            ElementContentIterator gradeRows = default(ElementContentIterator);
            XPathNavigator gradeValue = null;
            gradeItems.Create(gradeRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string expectedGrade = "";
            bool gradeFound = false;
            while (!gradeFound && gradeItems.MoveNext()) {
                gradeRows.Create(gradeItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (gradeRows.MoveNext()) {
                    gradeValue = SyncToNavigator(gradeValue, gradeRows.Current);
                    // Elements without attribute 43 are skipped rather than ending the search.
                    if (gradeValue.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
                        expectedGrade = gradeValue.Value;
                        gradeFound = true;
                        break;
                    }
                }
            }
            // The row is written only for a non-empty value; an empty or missing attribute writes
            // nothing here.
            if (expectedGrade.Length > 0) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("nohover");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("right");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("h2");
                output.StartElementContentUnchecked();
                // The label cell holds an h2; the value cell beside it spans four columns, so the
                // row covers five.
                output.WriteStringUnchecked("Oczekiwana ocena:");
                output.WriteEndElementUnchecked("h2");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("right tac");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("colspan");
                output.WriteStringUnchecked("4");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("style");
                output.WriteStringUnchecked("color:#000;text-align:left;");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("h2");
                output.WriteStartAttributeUnchecked("style");
                output.WriteStringUnchecked("color:#000;text-align:left;");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                // The displayed value comes from repeating the same search for attribute 43.
                XPathNavigator checkRoot = SyncToNavigator(null, context);
                checkRoot.MoveToRoot();
                ElementContentIterator checkItems = default(ElementContentIterator);
                ElementContentIterator checkRows = default(ElementContentIterator);
                XPathNavigator checkValue = null;
                checkItems.Create(checkRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string checkedGrade = "";
                bool checkFound = false;
                while (!checkFound && checkItems.MoveNext()) {
                    checkRows.Create(checkItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (checkRows.MoveNext()) {
                        checkValue = SyncToNavigator(checkValue, checkRows.Current);
                        if (checkValue.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
                            checkedGrade = checkValue.Value;
                            checkFound = true;
                            break;
                        }
                    }
                }
                string shownGrade;
                // A non-empty result from the repeated search triggers a third identical lookup,
                // whose value is what gets written.
                if (checkedGrade.Length > 0) {
                    XPathNavigator valueRoot = SyncToNavigator(null, context);
                    valueRoot.MoveToRoot();
                    ElementContentIterator valueItems = default(ElementContentIterator);
                    ElementContentIterator valueRows = default(ElementContentIterator);
                    XPathNavigator valueNavigator = null;
                    valueItems.Create(valueRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    shownGrade = "";
                    bool valueFound = false;
                    while (!valueFound && valueItems.MoveNext()) {
                        valueRows.Create(valueItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (valueRows.MoveNext()) {
                            valueNavigator = SyncToNavigator(valueNavigator, valueRows.Current);
                            if (valueNavigator.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
                                shownGrade = valueNavigator.Value;
                                valueFound = true;
                                break;
                            }
                        }
                    }
                } else {
                    // The placeholder text "nie wybrano" keeps the newlines and indentation around
                    // it, and they are written to the output exactly as they stand.
                    shownGrade = "\n                    nie wybrano\n                  ";
                }
                output.WriteStringUnchecked(shownGrade);
                output.WriteEndElementUnchecked("h2");
                output.WriteStartComment();
                output.WriteEndComment();
                output.WriteEndElementUnchecked("td");
                output.WriteEndElementUnchecked("tr");
            }
        }

        {
            // Average-grade row: same first-match rule as the expected grade, using attribute 44
            // under children 0 and 5.
            XPathNavigator gradeRoot = SyncToNavigator(null, context);
            gradeRoot.MoveToRoot();
            ElementContentIterator gradeItems = default(ElementContentIterator);
            ElementContentIterator gradeRows = default(ElementContentIterator);
            XPathNavigator gradeValue = null;
            gradeItems.Create(gradeRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string averageGrade = "";
            bool gradeFound = false;
            while (!gradeFound && gradeItems.MoveNext()) {
                gradeRows.Create(gradeItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (gradeRows.MoveNext()) {
                    gradeValue = SyncToNavigator(gradeValue, gradeRows.Current);
                    // The first element carrying attribute 44 decides both whether the row appears
                    // and what it shows.
                    if (gradeValue.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                        averageGrade = gradeValue.Value;
                        gradeFound = true;
                        break;
                    }
                }
            }
            // An empty value suppresses the row completely, label included.
            if (averageGrade.Length > 0) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("nohover");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("right");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("h2");
                output.StartElementContentUnchecked();
                // Label in an h2, followed by a value cell spanning four columns, as in the
                // expected-grade row.
                output.WriteStringUnchecked("Średnia ocena:");
                output.WriteEndElementUnchecked("h2");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("right tac");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("colspan");
                output.WriteStringUnchecked("4");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("style");
                output.WriteStringUnchecked("color:#000;text-align:left;");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("h2");
                output.WriteStartAttributeUnchecked("style");
                output.WriteStringUnchecked("color:#000;text-align:left;");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                // The value is found by repeating the attribute-44 search; it yields the same
                // first match that made this row appear.
                XPathNavigator valueRoot = SyncToNavigator(null, context);
                valueRoot.MoveToRoot();
                ElementContentIterator valueItems = default(ElementContentIterator);
                ElementContentIterator valueRows = default(ElementContentIterator);
                XPathNavigator valueNavigator = null;
                valueItems.Create(valueRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string shownGrade = "";
                bool valueFound = false;
                while (!valueFound && valueItems.MoveNext()) {
                    valueRows.Create(valueItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (valueRows.MoveNext()) {
                        valueNavigator = SyncToNavigator(valueNavigator, valueRows.Current);
                        if (valueNavigator.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                            shownGrade = valueNavigator.Value;
                            valueFound = true;
                            break;
                        }
                    }
                }
                // Written as is, with no numeric formatting or rounding.
                output.WriteStringUnchecked(shownGrade);
                output.WriteEndElementUnchecked("h2");
                output.WriteStartComment();
                output.WriteEndComment();
                output.WriteEndElementUnchecked("td");
                output.WriteEndElementUnchecked("tr");
            }
        }

        // Closes the tbody by name and then the outer table with WriteEndElement; both must close
        // before the legend table starts.
        output.WriteEndElementUnchecked("tbody");
        output.WriteEndElement();
        // Legend table, written after the results table at the same level and with its own header
        // and body.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("evaluation_legend");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        // The header cell spans two columns.
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Ocena wykonania zadania");
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");

        {
            // Legend rows: each element reached by children 0, 45 and 46 becomes one row of three
            // cells, a cell filled by l, a percent range, and a grade.
            XPathNavigator legendRoot = SyncToNavigator(null, context);
            legendRoot.MoveToRoot();
            ElementContentIterator legendItems = default(ElementContentIterator);
            ElementContentIterator legendGroups = default(ElementContentIterator);
            ElementContentIterator legendRows = default(ElementContentIterator);
            XmlQueryItemSequence scaleSequence = null;
            XmlQueryNodeSequence valueSequence = null, referenceSequence = null;
            XPathNavigator valueItem = null, referenceItem = null, percentCheck = null, percentValue = null, rangeEnd = null, grade = null;

            legendItems.Create(legendRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (legendItems.MoveNext()) {
                legendGroups.Create(legendItems.Current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
                while (legendGroups.MoveNext()) {
                    legendRows.Create(legendGroups.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
                    while (legendRows.MoveNext()) {
                        XPathNavigator row = legendRows.Current;
                        output.WriteStartElementLocalName("tr");
                        output.WriteStartElementLocalName("td");
                        // The first sequence for l holds the single number 100 as an atomic value,
                        // reused and refilled for each row.
                        scaleSequence = XmlQueryItemSequence.CreateOrReuse(scaleSequence, XmlILStorageConverter.DoubleToAtomicValue(100d, 1, runtime));
                        // valueSequence and referenceSequence are both filled from attribute 47 of
                        // the same row, so l gets that value twice; a missing attribute leaves
                        // both empty.
                        valueSequence = XmlQueryNodeSequence.CreateOrReuse(valueSequence);
                        valueItem = SyncToNavigator(valueItem, row);
                        if (valueItem.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                            valueSequence.AddClone(valueItem);
                        }
                        // Built separately from valueSequence, so the two arguments are distinct
                        // sequence objects with equal contents.
                        referenceSequence = XmlQueryNodeSequence.CreateOrReuse(referenceSequence);
                        referenceItem = SyncToNavigator(referenceItem, row);
                        if (referenceItem.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                            referenceSequence.AddClone(referenceItem);
                        }
                        // Called with the row as its context node and with 20, 20, 1 and 0, a
                        // different set of numbers from the 200, 20, 0, 1 used for test rows.
                        l(runtime, row, scaleSequence, valueSequence, referenceSequence, 20d, 20d, 1d, 0d);
                        // Closes the cell filled by l, opened with WriteStartElementLocalName
                        // before the sequences were built.
                        output.WriteEndElement();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        percentCheck = SyncToNavigator(percentCheck, row);
                        string percent;
                        // The range start is attribute 47 when it converts to a number above 0,
                        // otherwise "1". Examples: "40" gives "40"; "0", "-5", "abc" (NaN) and a
                        // missing attribute all give "1".
                        if (percentCheck.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(percentCheck.Value) > 0d) {
                            percentValue = SyncToNavigator(percentValue, row);
                            percent = percentValue.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) ? percentValue.Value : "";
                        } else {
                            // Zero and negative starts are both shown as 1.
                            percent = "1";
                        }
                        // The chosen text is wrapped in a text result-tree fragment, and that
                        // fragment's string value, the same text, is what is written.
                        output.WriteStringUnchecked(runtime.TextRtfConstruction(percent, "file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl").Value);
                        output.WriteStringUnchecked(" - ");
                        rangeEnd = SyncToNavigator(rangeEnd, row);
                        // The range end is attribute 48, written as is; with 47="40" and 48="59"
                        // the cell reads "40 - 59%".
                        output.WriteStringUnchecked(rangeEnd.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? rangeEnd.Value : "");
                        // The percent sign is followed by a newline and indentation, and they are
                        // written into the cell as they stand.
                        output.WriteStringUnchecked("%\n            ");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        grade = SyncToNavigator(grade, row);
                        // The third cell is the row's attribute 23, or empty when it is missing.
                        output.WriteStringUnchecked(grade.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? grade.Value : "");
                        output.WriteEndElementUnchecked("td");
                        // Closes the legend row, opened with the checked
                        // WriteStartElementLocalName.
                        output.WriteEndElement();
                    }
                }
            }
        }

        // These two calls close the legend tbody and then the legend table, the last elements
        // still open.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
