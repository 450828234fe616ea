/*
 * Renders a student's results as an HTML table followed by a grading-legend table. It writes
 * everything through runtime.Output and reads every value from attributes of elements found by
 * walking down from the document root. The single method h runs its sections in a fixed order: a
 * header row, three groups of test rows, then per-heading groups of exercise rows, two optional
 * summary rows and finally the legend. Each group selects its elements with its own attribute
 * flag. Every section syncs a navigator to current and calls MoveToRoot before iterating, so the
 * output depends only on the document, not on which node of it current is. Row sections share one
 * cell layout: a label, a name, a points-of-total cell, a plain attribute value, a cell whose
 * content comes from i, and an optional reset-button cell.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_student_student {
    /// <summary>
    /// Writes two sibling table elements in sequence and returns nothing. runtime supplies both the
    /// writer and the atomized-name table used for every element and attribute lookup; current
    /// serves only as a way into the document. Starts and ends are balanced by hand across
    /// branches. Any change to a conditional path must keep each start paired with exactly one end
    /// on every path, or later rows end up nested in the wrong element.
    /// </summary>
    private static void h(XmlQueryRuntime runtime, XPathNavigator current) {
        // All writes in the method go through this one XmlQueryOutput. The "Unchecked" calls
        // assume the writer is already in the right state, so their order matters: attributes
        // between an element start and StartElementContentUnchecked, then content.
        XmlQueryOutput output = runtime.Output;
        // The outer table is opened with the checked WriteStartElementLocalName and is closed near
        // the end by the plain WriteEndElement after tbody. The header row and cells below use the
        // unchecked calls paired with WriteEndElementUnchecked and an explicit name.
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
        // After this call no further attribute may be added to the table, so any new table
        // attribute has to be written above it.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Header labels are fixed Polish text: course type, course name, number of points and
        // grade. They are emitted as plain strings with no lookup.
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
        // The grade header spans two columns: the plain-value cell and the i cell of each data
        // row. Three single cells plus this span give five columns, matching the five cells of a
        // test row and the colspan of 5 on the spacer rows.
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

        // ElementContentIterator is a struct, so default(...) gives an unused iterator that must
        // be set up with Create before MoveNext; Create is called again whenever the parent node
        // changes.
        ElementContentIterator headerRootIter = default(ElementContentIterator);
        ElementContentIterator headerFlagIter = default(ElementContentIterator);
        XPathNavigator headerRootNav = null;
        headerRootNav = SyncToNavigator(headerRootNav, current);
        headerRootNav.MoveToRoot();
        // Every lookup in this method passes atomized name 1 as the namespace argument, so all
        // child elements and attributes are matched by local name within that one namespace. A
        // different namespace in the input yields no matches and silently empty output.
        headerRootIter.Create(headerRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool headerPanelEnabled = false;
        // Scans each root child named 0 and, under it, each child named 26, looking for one whose
        // string value converts to exactly 1. The flag checked in the outer loop condition stops
        // both loops at the first match. Values such as "1", " 1 " or "1.0" convert to 1 and
        // match. "yes" converts to NaN, and "0" to 0, so neither matches, and no match leaves the
        // flag false.
        while (!headerPanelEnabled && headerRootIter.MoveNext()) {
            headerFlagIter.Create(headerRootIter.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
            while (headerFlagIter.MoveNext()) {
                if (XsltConvert.ToDouble(headerFlagIter.Current.Value) == 1d) {
                    headerPanelEnabled = true;
                    break;
                }
            }
        }
        // The extra header cell holds only a space. Each data row adds its reset-button td under
        // the same document-wide scan repeated per row, so a sixth header column appears exactly
        // when every row has a sixth cell. Changing one of these checks without the other shifts
        // the header out of line with the body.
        if (headerPanelEnabled) {
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(" ");
            output.WriteEndElementUnchecked("th");
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // tbody stays open through every row section and both summary rows; it is closed only just
        // before the results table ends.
        output.WriteStartElementUnchecked("tbody");

        // Skill test rows
        ElementContentIterator skillRootIter = default(ElementContentIterator);
        // Seven iterators drive this section. Three nest the root-to-course walk, two repeat the
        // per-row flag scan, and two find the student id for the reset button. Each is re-created
        // with Create every time its parent changes.
        ElementContentIterator skillCategoryIter = default(ElementContentIterator);
        ElementContentIterator skillCourseIter = default(ElementContentIterator);
        ElementContentIterator skillPanelRootIter = default(ElementContentIterator);
        ElementContentIterator skillPanelFlagIter = default(ElementContentIterator);
        ElementContentIterator skillStudentRootIter = default(ElementContentIterator);
        ElementContentIterator skillStudentIter = default(ElementContentIterator);
        // Each navigator is declared once for the section and passed back into SyncToNavigator,
        // with the result assigned to the same variable on every use. One variable per attribute
        // read serves every row instead of a new local per row.
        XPathNavigator skillRootNav = null, skillTestNav = null, skillNameNav = null, skillScoreNav = null, skillTotalCheckNav = null, skillPointsNav = null, skillTotalNav = null, skillAcquiredNav = null;
        XPathNavigator skillBarScoreNav = null, skillBarTotalCheckNav = null, skillBarTotalNav = null, skillBarPointsNav = null, skillBarResultNav = null;
        XPathNavigator skillPanelRootNav = null, skillEditNav = null, skillIdNav = null, skillStudentRootNav = null, skillStudentNav = null;
        // These sequences start null and are created or reused per row by
        // XmlQueryNodeSequence.CreateOrReuse. That call clears an existing sequence, so a row
        // never sees the previous row's nodes.
        XmlQueryNodeSequence skillBarTotalSeq = null, skillBarPointsSeq = null, skillBarResultSeq = null;
        skillRootNav = SyncToNavigator(skillRootNav, current);
        skillRootNav.MoveToRoot();
        // Row source for this section is a three-level walk from the root: children named 0, their
        // children named 27, and their children named 28. Every third-level element is visited in
        // document order and the flag check below decides whether it produces a row.
        skillRootIter.Create(skillRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (skillRootIter.MoveNext()) {
            skillCategoryIter.Create(skillRootIter.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
            while (skillCategoryIter.MoveNext()) {
                skillCourseIter.Create(skillCategoryIter.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
                while (skillCourseIter.MoveNext()) {
                    skillTestNav = SyncToNavigator(skillTestNav, skillCourseIter.Current);
                    // An element yields a skill row only when attribute 29 exists and converts to
                    // 1. A missing attribute takes the continue, as does a value like "0" or an
                    // empty string (NaN), so nothing at all is written for that element.
                    if (!skillTestNav.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) || XsltConvert.ToDouble(skillTestNav.Value) != 1d) {
                        continue;
                    }
                    // Skill rows start with the checked WriteStartElementLocalName and end with
                    // the plain WriteEndElement at the bottom of the loop body. The initial and
                    // final test rows use the unchecked pair instead, so each start must stay
                    // matched to its own end style.
                    output.WriteStartElementLocalName("tr");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Test umiejętności");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    skillNameNav = SyncToNavigator(skillNameNav, skillCourseIter.Current);
                    // A missing name attribute writes the empty string: the cell is still emitted
                    // and the row keeps its five columns.
                    output.WriteStringUnchecked(skillNameNav.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) ? skillNameNav.Value : "");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right tac");
                    output.WriteEndAttributeUnchecked();
                    skillScoreNav = SyncToNavigator(skillScoreNav, skillCourseIter.Current);
                    // Points text needs attribute 31 present and not numerically 4, and attribute
                    // 32 non-empty. For example, 33="7" and 32="10" give "7 na 10". With 31="4",
                    // 31 missing, or 32="" the cell gets no text. Attribute 32 is tested by string
                    // length, not by number, so 32="0" still passes and gives "7 na 0".
                    if (skillScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(skillScoreNav.Value) != 4d) {
                        skillTotalCheckNav = SyncToNavigator(skillTotalCheckNav, skillCourseIter.Current);
                        if ((skillTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? skillTotalCheckNav.Value : "").Length > 0) {
                            // Element content is started only on this path. When the conditions
                            // fail, the td has just its class attribute and the comment call below
                            // is the next thing written into it.
                            output.StartElementContentUnchecked();
                            skillPointsNav = SyncToNavigator(skillPointsNav, skillCourseIter.Current);
                            output.WriteStringUnchecked(skillPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? skillPointsNav.Value : "");
                            output.WriteStringUnchecked(" na ");
                            skillTotalNav = SyncToNavigator(skillTotalNav, skillCourseIter.Current);
                            output.WriteStringUnchecked(skillTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? skillTotalNav.Value : "");
                        }
                    }
                    // An empty XML comment follows on every path, so the td always has a child
                    // node even when the points text was skipped.
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right tac");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    skillAcquiredNav = SyncToNavigator(skillAcquiredNav, skillCourseIter.Current);
                    // Attribute 34 is copied verbatim with no numeric formatting; if it is absent
                    // the cell holds only the empty comment.
                    output.WriteStringUnchecked(skillAcquiredNav.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) ? skillAcquiredNav.Value : "");
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElementUnchecked("td");
                    // This td is opened with the checked start and closed with the plain
                    // WriteEndElement; anything inside it before the comment comes from i. Its
                    // guard repeats the 31 and 32 conditions of the points cell, so i is called
                    // for exactly the rows that show "x na y" text.
                    output.WriteStartElementLocalName("td");
                    skillBarScoreNav = SyncToNavigator(skillBarScoreNav, skillCourseIter.Current);
                    if (skillBarScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(skillBarScoreNav.Value) != 4d) {
                        skillBarTotalCheckNav = SyncToNavigator(skillBarTotalCheckNav, skillCourseIter.Current);
                        if ((skillBarTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? skillBarTotalCheckNav.Value : "").Length > 0) {
                            // Three sequences are filled from the course element: attribute 32,
                            // attribute 33 and attribute 35, each holding at most one cloned
                            // attribute node. An absent attribute leaves its sequence empty rather
                            // than null, so i always receives three non-null sequences.
                            skillBarTotalSeq = XmlQueryNodeSequence.CreateOrReuse(skillBarTotalSeq);
                            skillBarTotalNav = SyncToNavigator(skillBarTotalNav, skillCourseIter.Current);
                            if (skillBarTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                skillBarTotalSeq.AddClone(skillBarTotalNav);
                            }
                            skillBarPointsSeq = XmlQueryNodeSequence.CreateOrReuse(skillBarPointsSeq);
                            skillBarPointsNav = SyncToNavigator(skillBarPointsNav, skillCourseIter.Current);
                            if (skillBarPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
                                skillBarPointsSeq.AddClone(skillBarPointsNav);
                            }
                            skillBarResultSeq = XmlQueryNodeSequence.CreateOrReuse(skillBarResultSeq);
                            skillBarResultNav = SyncToNavigator(skillBarResultNav, skillCourseIter.Current);
                            if (skillBarResultNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                                skillBarResultSeq.AddClone(skillBarResultNav);
                            }
                            // Passes the course element, the three sequences and the constants
                            // 200, 20, 0 and 1 to i. All four results sections use these same
                            // constants; only the legend call further down passes different ones.
                            i(runtime, skillCourseIter.Current, skillBarTotalSeq, skillBarPointsSeq, skillBarResultSeq, 200d, 20d, 0d, 1d);
                        }
                    }
                    // The comment again guarantees a child node in this td for rows where i was
                    // not called.
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElement();
                    // For every emitted row the document-wide flag scan from the header is run
                    // again from the root of this course's document. It reads the same nodes, so
                    // it reaches the same result as the header scan, and each row gains the sixth
                    // cell exactly when the header has the extra th.
                    skillPanelRootNav = SyncToNavigator(skillPanelRootNav, skillCourseIter.Current);
                    skillPanelRootNav.MoveToRoot();
                    skillPanelRootIter.Create(skillPanelRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool skillPanelEnabled = false;
                    while (!skillPanelEnabled && skillPanelRootIter.MoveNext()) {
                        skillPanelFlagIter.Create(skillPanelRootIter.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                        while (skillPanelFlagIter.MoveNext()) {
                            if (XsltConvert.ToDouble(skillPanelFlagIter.Current.Value) == 1d) {
                                skillPanelEnabled = true;
                                break;
                            }
                        }
                    }
                    // With the flag set the td is always written, whether or not a button goes in
                    // it; without the button it contains just the space written below.
                    if (skillPanelEnabled) {
                        output.WriteStartElementUnchecked("td");
                        skillEditNav = SyncToNavigator(skillEditNav, skillCourseIter.Current);
                        // The reset button appears only for elements whose attribute 36 converts
                        // to 1. A missing 36, or any value other than 1, leaves the td with a
                        // space only.
                        if (skillEditNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(skillEditNav.Value) == 1d) {
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("a");
                            output.WriteStartAttributeUnchecked("href");
                            output.WriteStringUnchecked("#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("onclick");
                            // The onclick value is assembled in pieces: the fixed call prefix, the
                            // course's attribute 22, a comma, the student id found below, and the
                            // closing ");". For example, course 22="12" and student 22="5" give
                            // adm_StudentClearStatsForCourse($('#mnu_StudentList'),12,5);.
                            output.WriteStringUnchecked("adm_StudentClearStatsForCourse($('#mnu_StudentList'),");
                            skillIdNav = SyncToNavigator(skillIdNav, skillCourseIter.Current);
                            output.WriteStringUnchecked(skillIdNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) ? skillIdNav.Value : "");
                            output.WriteStringUnchecked(",");
                            skillStudentRootNav = SyncToNavigator(skillStudentRootNav, skillCourseIter.Current);
                            skillStudentRootNav.MoveToRoot();
                            // Student lookup: under each root child named 0, take the first child
                            // named 5 that has attribute 22. The found flag ends the outer loop
                            // too, so later matching elements are ignored; with no match the id
                            // stays the empty string.
                            skillStudentRootIter.Create(skillStudentRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            string skillStudentId = "";
                            bool skillStudentFound = false;
                            while (!skillStudentFound && skillStudentRootIter.MoveNext()) {
                                skillStudentIter.Create(skillStudentRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                while (skillStudentIter.MoveNext()) {
                                    skillStudentNav = SyncToNavigator(skillStudentNav, skillStudentIter.Current);
                                    if (skillStudentNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                                        skillStudentId = skillStudentNav.Value;
                                        skillStudentFound = true;
                                        break;
                                    }
                                }
                            }
                            output.WriteStringUnchecked(skillStudentId);
                            output.WriteStringUnchecked(");");
                            // The onclick attribute has to be closed before
                            // StartElementContentUnchecked opens the anchor's content; the label
                            // then goes inside a span inside the anchor.
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("span");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("Zeruj");
                            output.WriteEndElementUnchecked("span");
                            output.WriteEndElementUnchecked("a");
                        }
                        // This point is reached both after the closed anchor and straight after
                        // the td start, where no content has been started yet. The checked
                        // WriteString is therefore used here rather than the unchecked form.
                        output.WriteString(" ");
                        output.WriteEndElementUnchecked("td");
                    }
                    // Ends the skill row's tr, pairing with the checked start at the top of the
                    // loop body.
                    output.WriteEndElement();
                }
            }
        }

        // A single spacer row spanning all five columns sits between the skill rows and the next
        // sections. It is written once, even when no skill rows were produced.
        output.WriteStartElementLocalName("tr");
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
        output.WriteEndElement();

        // Initial knowledge test rows
        ElementContentIterator initialRootIter = default(ElementContentIterator);
        ElementContentIterator initialCategoryIter = default(ElementContentIterator);
        ElementContentIterator initialCourseIter = default(ElementContentIterator);
        ElementContentIterator initialPanelRootIter = default(ElementContentIterator);
        ElementContentIterator initialPanelFlagIter = default(ElementContentIterator);
        ElementContentIterator initialStudentRootIter = default(ElementContentIterator);
        ElementContentIterator initialStudentIter = default(ElementContentIterator);
        XPathNavigator initialRootNav = null, initialTestNav = null, initialNameNav = null, initialEnabledNav = null, initialScoreNav = null, initialTotalCheckNav = null, initialPointsNav = null, initialTotalNav = null, initialAcquiredNav = null;
        XPathNavigator initialBarEnabledNav = null, initialBarScoreNav = null, initialBarTotalCheckNav = null, initialBarTotalNav = null, initialBarPointsNav = null, initialBarResultNav = null;
        XPathNavigator initialPanelRootNav = null, initialEditNav = null, initialIdNav = null, initialStudentRootNav = null, initialStudentNav = null;
        XmlQueryNodeSequence initialBarTotalSeq = null, initialBarPointsSeq = null, initialBarResultSeq = null;
        // Same root-to-course walk as the skill section, but gated on attribute 37. An element
        // whose flags 29 and 37 both equal 1 therefore appears once in each section.
        initialRootNav = SyncToNavigator(initialRootNav, current);
        initialRootNav.MoveToRoot();
        initialRootIter.Create(initialRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (initialRootIter.MoveNext()) {
            initialCategoryIter.Create(initialRootIter.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
            while (initialCategoryIter.MoveNext()) {
                initialCourseIter.Create(initialCategoryIter.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
                while (initialCourseIter.MoveNext()) {
                    initialTestNav = SyncToNavigator(initialTestNav, initialCourseIter.Current);
                    // The row is skipped when attribute 37 is missing or does not convert to
                    // exactly 1. As above, "1.0" passes while "true" and the empty string do not.
                    if (!initialTestNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) || XsltConvert.ToDouble(initialTestNav.Value) != 1d) {
                        continue;
                    }
                    // Initial-test rows use the unchecked tr start, and the matching
                    // WriteEndElementUnchecked("tr") closes them at the end of the loop body.
                    output.WriteStartElementUnchecked("tr");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Początkowy test wiedzy");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    initialNameNav = SyncToNavigator(initialNameNav, initialCourseIter.Current);
                    // Name cell reads attribute 30, as in the skill rows; absent gives an empty
                    // but present cell.
                    output.WriteStringUnchecked(initialNameNav.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) ? initialNameNav.Value : "");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right tac");
                    output.WriteEndAttributeUnchecked();
                    initialEnabledNav = SyncToNavigator(initialEnabledNav, initialCourseIter.Current);
                    // Unlike the skill rows, the points text here is additionally gated on
                    // attribute 38 converting to 1. An element with 38 missing or 0 still gets its
                    // row, but with an empty points cell and, below, no call to i.
                    if (initialEnabledNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(initialEnabledNav.Value) == 1d) {
                        initialScoreNav = SyncToNavigator(initialScoreNav, initialCourseIter.Current);
                        if (initialScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(initialScoreNav.Value) != 4d) {
                            initialTotalCheckNav = SyncToNavigator(initialTotalCheckNav, initialCourseIter.Current);
                            if ((initialTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? initialTotalCheckNav.Value : "").Length > 0) {
                                // Content starts only once all three conditions hold. Otherwise
                                // the td closes after the empty comment with only its class
                                // attribute.
                                output.StartElementContentUnchecked();
                                initialPointsNav = SyncToNavigator(initialPointsNav, initialCourseIter.Current);
                                output.WriteStringUnchecked(initialPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? initialPointsNav.Value : "");
                                output.WriteStringUnchecked(" na ");
                                initialTotalNav = SyncToNavigator(initialTotalNav, initialCourseIter.Current);
                                output.WriteStringUnchecked(initialTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? initialTotalNav.Value : "");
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
                    initialAcquiredNav = SyncToNavigator(initialAcquiredNav, initialCourseIter.Current);
                    // Attribute 34 is written verbatim, whatever the points gates decided.
                    output.WriteStringUnchecked(initialAcquiredNav.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) ? initialAcquiredNav.Value : "");
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementLocalName("td");
                    initialBarEnabledNav = SyncToNavigator(initialBarEnabledNav, initialCourseIter.Current);
                    // Repeats the 38, 31 and 32 checks of the points cell in the same order,
                    // keeping the call to i in step with the displayed "x na y" text.
                    if (initialBarEnabledNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(initialBarEnabledNav.Value) == 1d) {
                        initialBarScoreNav = SyncToNavigator(initialBarScoreNav, initialCourseIter.Current);
                        if (initialBarScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(initialBarScoreNav.Value) != 4d) {
                            initialBarTotalCheckNav = SyncToNavigator(initialBarTotalCheckNav, initialCourseIter.Current);
                            if ((initialBarTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? initialBarTotalCheckNav.Value : "").Length > 0) {
                                initialBarTotalSeq = XmlQueryNodeSequence.CreateOrReuse(initialBarTotalSeq);
                                initialBarTotalNav = SyncToNavigator(initialBarTotalNav, initialCourseIter.Current);
                                if (initialBarTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                    initialBarTotalSeq.AddClone(initialBarTotalNav);
                                }
                                initialBarPointsSeq = XmlQueryNodeSequence.CreateOrReuse(initialBarPointsSeq);
                                initialBarPointsNav = SyncToNavigator(initialBarPointsNav, initialCourseIter.Current);
                                if (initialBarPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
                                    initialBarPointsSeq.AddClone(initialBarPointsNav);
                                }
                                initialBarResultSeq = XmlQueryNodeSequence.CreateOrReuse(initialBarResultSeq);
                                initialBarResultNav = SyncToNavigator(initialBarResultNav, initialCourseIter.Current);
                                if (initialBarResultNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                                    initialBarResultSeq.AddClone(initialBarResultNav);
                                }
                                // Same constants as the skill section's call; the course element
                                // and the freshly filled sequences change per row.
                                i(runtime, initialCourseIter.Current, initialBarTotalSeq, initialBarPointsSeq, initialBarResultSeq, 200d, 20d, 0d, 1d);
                            }
                        }
                    }
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElement();
                    // Per-row repeat of the document-wide flag scan, giving the same answer as the
                    // header check so the sixth cell lines up with the extra th.
                    initialPanelRootNav = SyncToNavigator(initialPanelRootNav, initialCourseIter.Current);
                    initialPanelRootNav.MoveToRoot();
                    initialPanelRootIter.Create(initialPanelRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool initialPanelEnabled = false;
                    while (!initialPanelEnabled && initialPanelRootIter.MoveNext()) {
                        initialPanelFlagIter.Create(initialPanelRootIter.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                        while (initialPanelFlagIter.MoveNext()) {
                            if (XsltConvert.ToDouble(initialPanelFlagIter.Current.Value) == 1d) {
                                initialPanelEnabled = true;
                                break;
                            }
                        }
                    }
                    if (initialPanelEnabled) {
                        output.WriteStartElementUnchecked("td");
                        initialEditNav = SyncToNavigator(initialEditNav, initialCourseIter.Current);
                        // The button is gated on attribute 36, and its onclick is built exactly as
                        // in the skill rows from course attribute 22 and the first student
                        // attribute 22 found.
                        if (initialEditNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(initialEditNav.Value) == 1d) {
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
                            initialIdNav = SyncToNavigator(initialIdNav, initialCourseIter.Current);
                            output.WriteStringUnchecked(initialIdNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) ? initialIdNav.Value : "");
                            output.WriteStringUnchecked(",");
                            initialStudentRootNav = SyncToNavigator(initialStudentRootNav, initialCourseIter.Current);
                            initialStudentRootNav.MoveToRoot();
                            initialStudentRootIter.Create(initialStudentRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            string initialStudentId = "";
                            bool initialStudentFound = false;
                            // The outer loop stops as soon as an id is found; with several student
                            // elements only the first one carrying attribute 22 is used.
                            while (!initialStudentFound && initialStudentRootIter.MoveNext()) {
                                initialStudentIter.Create(initialStudentRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                while (initialStudentIter.MoveNext()) {
                                    initialStudentNav = SyncToNavigator(initialStudentNav, initialStudentIter.Current);
                                    if (initialStudentNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                                        initialStudentId = initialStudentNav.Value;
                                        initialStudentFound = true;
                                        break;
                                    }
                                }
                            }
                            output.WriteStringUnchecked(initialStudentId);
                            output.WriteStringUnchecked(");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("span");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("Zeruj");
                            output.WriteEndElementUnchecked("span");
                            output.WriteEndElementUnchecked("a");
                        }
                        // Checked write for the same reason as in the skill rows: with no button,
                        // the td's content has not been started yet.
                        output.WriteString(" ");
                        output.WriteEndElementUnchecked("td");
                    }
                    // Unchecked close paired with the unchecked tr start of this row.
                    output.WriteEndElementUnchecked("tr");
                }
            }
        }

        // Final knowledge test rows
        ElementContentIterator finalRootIter = default(ElementContentIterator);
        ElementContentIterator finalCategoryIter = default(ElementContentIterator);
        ElementContentIterator finalCourseIter = default(ElementContentIterator);
        ElementContentIterator finalPanelRootIter = default(ElementContentIterator);
        ElementContentIterator finalPanelFlagIter = default(ElementContentIterator);
        ElementContentIterator finalStudentRootIter = default(ElementContentIterator);
        ElementContentIterator finalStudentIter = default(ElementContentIterator);
        XPathNavigator finalRootNav = null, finalTestNav = null, finalNameNav = null, finalEnabledNav = null, finalScoreNav = null, finalTotalCheckNav = null, finalPointsNav = null, finalTotalNav = null, finalAcquiredNav = null;
        XPathNavigator finalBarEnabledNav = null, finalBarScoreNav = null, finalBarTotalCheckNav = null, finalBarTotalNav = null, finalBarPointsNav = null, finalBarResultNav = null;
        XPathNavigator finalPanelRootNav = null, finalEditNav = null, finalIdNav = null, finalStudentRootNav = null, finalStudentNav = null;
        XmlQueryNodeSequence finalBarTotalSeq = null, finalBarPointsSeq = null, finalBarResultSeq = null;
        // Third test section, selected by attribute 39. It follows the initial-test rows directly
        // with no spacer row between them, and its cells mirror theirs, including the extra gate
        // on attribute 38.
        finalRootNav = SyncToNavigator(finalRootNav, current);
        finalRootNav.MoveToRoot();
        finalRootIter.Create(finalRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (finalRootIter.MoveNext()) {
            finalCategoryIter.Create(finalRootIter.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
            while (finalCategoryIter.MoveNext()) {
                finalCourseIter.Create(finalCategoryIter.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
                while (finalCourseIter.MoveNext()) {
                    finalTestNav = SyncToNavigator(finalTestNav, finalCourseIter.Current);
                    // A missing attribute 39, or a value other than 1, skips the element without
                    // writing anything.
                    if (!finalTestNav.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1)) || XsltConvert.ToDouble(finalTestNav.Value) != 1d) {
                        continue;
                    }
                    output.WriteStartElementUnchecked("tr");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Końcowy test wiedzy");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    finalNameNav = SyncToNavigator(finalNameNav, finalCourseIter.Current);
                    output.WriteStringUnchecked(finalNameNav.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) ? finalNameNav.Value : "");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right tac");
                    output.WriteEndAttributeUnchecked();
                    finalEnabledNav = SyncToNavigator(finalEnabledNav, finalCourseIter.Current);
                    // The points text requires 38 equal to 1, 31 not equal to 4 and 32 non-empty.
                    // For example, 38="1", 31="2", 33="5", 32="8" give "5 na 8", while 38="0"
                    // leaves the cell empty.
                    if (finalEnabledNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(finalEnabledNav.Value) == 1d) {
                        finalScoreNav = SyncToNavigator(finalScoreNav, finalCourseIter.Current);
                        if (finalScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(finalScoreNav.Value) != 4d) {
                            finalTotalCheckNav = SyncToNavigator(finalTotalCheckNav, finalCourseIter.Current);
                            if ((finalTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? finalTotalCheckNav.Value : "").Length > 0) {
                                output.StartElementContentUnchecked();
                                finalPointsNav = SyncToNavigator(finalPointsNav, finalCourseIter.Current);
                                output.WriteStringUnchecked(finalPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? finalPointsNav.Value : "");
                                output.WriteStringUnchecked(" na ");
                                finalTotalNav = SyncToNavigator(finalTotalNav, finalCourseIter.Current);
                                output.WriteStringUnchecked(finalTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? finalTotalNav.Value : "");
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
                    finalAcquiredNav = SyncToNavigator(finalAcquiredNav, finalCourseIter.Current);
                    output.WriteStringUnchecked(finalAcquiredNav.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) ? finalAcquiredNav.Value : "");
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementLocalName("td");
                    finalBarEnabledNav = SyncToNavigator(finalBarEnabledNav, finalCourseIter.Current);
                    // The same three-step gate decides whether i is called, so rows without points
                    // text get only the empty comment in this cell.
                    if (finalBarEnabledNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(finalBarEnabledNav.Value) == 1d) {
                        finalBarScoreNav = SyncToNavigator(finalBarScoreNav, finalCourseIter.Current);
                        if (finalBarScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(finalBarScoreNav.Value) != 4d) {
                            finalBarTotalCheckNav = SyncToNavigator(finalBarTotalCheckNav, finalCourseIter.Current);
                            if ((finalBarTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? finalBarTotalCheckNav.Value : "").Length > 0) {
                                finalBarTotalSeq = XmlQueryNodeSequence.CreateOrReuse(finalBarTotalSeq);
                                finalBarTotalNav = SyncToNavigator(finalBarTotalNav, finalCourseIter.Current);
                                if (finalBarTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                    finalBarTotalSeq.AddClone(finalBarTotalNav);
                                }
                                finalBarPointsSeq = XmlQueryNodeSequence.CreateOrReuse(finalBarPointsSeq);
                                finalBarPointsNav = SyncToNavigator(finalBarPointsNav, finalCourseIter.Current);
                                if (finalBarPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
                                    finalBarPointsSeq.AddClone(finalBarPointsNav);
                                }
                                finalBarResultSeq = XmlQueryNodeSequence.CreateOrReuse(finalBarResultSeq);
                                finalBarResultNav = SyncToNavigator(finalBarResultNav, finalCourseIter.Current);
                                if (finalBarResultNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                                    finalBarResultSeq.AddClone(finalBarResultNav);
                                }
                                // Course element, three sequences and the fixed 200, 20, 0, 1
                                // constants, as in the other results sections.
                                i(runtime, finalCourseIter.Current, finalBarTotalSeq, finalBarPointsSeq, finalBarResultSeq, 200d, 20d, 0d, 1d);
                            }
                        }
                    }
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElement();
                    finalPanelRootNav = SyncToNavigator(finalPanelRootNav, finalCourseIter.Current);
                    finalPanelRootNav.MoveToRoot();
                    finalPanelRootIter.Create(finalPanelRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool finalPanelEnabled = false;
                    while (!finalPanelEnabled && finalPanelRootIter.MoveNext()) {
                        finalPanelFlagIter.Create(finalPanelRootIter.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                        while (finalPanelFlagIter.MoveNext()) {
                            if (XsltConvert.ToDouble(finalPanelFlagIter.Current.Value) == 1d) {
                                finalPanelEnabled = true;
                                break;
                            }
                        }
                    }
                    // The sixth cell again depends on the document-wide scan repeated just above,
                    // not on anything in this course element.
                    if (finalPanelEnabled) {
                        output.WriteStartElementUnchecked("td");
                        finalEditNav = SyncToNavigator(finalEditNav, finalCourseIter.Current);
                        if (finalEditNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(finalEditNav.Value) == 1d) {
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
                            finalIdNav = SyncToNavigator(finalIdNav, finalCourseIter.Current);
                            // Course id from attribute 22 is written raw into the onclick text
                            // between the prefix and the comma.
                            output.WriteStringUnchecked(finalIdNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) ? finalIdNav.Value : "");
                            output.WriteStringUnchecked(",");
                            finalStudentRootNav = SyncToNavigator(finalStudentRootNav, finalCourseIter.Current);
                            finalStudentRootNav.MoveToRoot();
                            finalStudentRootIter.Create(finalStudentRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            string finalStudentId = "";
                            bool finalStudentFound = false;
                            while (!finalStudentFound && finalStudentRootIter.MoveNext()) {
                                finalStudentIter.Create(finalStudentRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                while (finalStudentIter.MoveNext()) {
                                    finalStudentNav = SyncToNavigator(finalStudentNav, finalStudentIter.Current);
                                    if (finalStudentNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                                        finalStudentId = finalStudentNav.Value;
                                        finalStudentFound = true;
                                        break;
                                    }
                                }
                            }
                            output.WriteStringUnchecked(finalStudentId);
                            output.WriteStringUnchecked(");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("span");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("Zeruj");
                            output.WriteEndElementUnchecked("span");
                            output.WriteEndElementUnchecked("a");
                        }
                        // The checked write handles both the state after the anchor and the bare
                        // td start.
                        output.WriteString(" ");
                        output.WriteEndElementUnchecked("td");
                    }
                    // Closes the final-test row with the unchecked end matching its unchecked
                    // start.
                    output.WriteEndElementUnchecked("tr");
                }
            }
        }

        // Exercise rows per course category
        ElementContentIterator categoryRootIter = default(ElementContentIterator);
        ElementContentIterator categoryGroupIter = default(ElementContentIterator);
        ElementContentIterator categoryIter = default(ElementContentIterator);
        ElementContentIterator exerciseRootIter = default(ElementContentIterator);
        ElementContentIterator exerciseCategoryIter = default(ElementContentIterator);
        ElementContentIterator exerciseCourseIter = default(ElementContentIterator);
        ElementContentIterator exercisePanelRootIter = default(ElementContentIterator);
        ElementContentIterator exercisePanelFlagIter = default(ElementContentIterator);
        ElementContentIterator exerciseStudentRootIter = default(ElementContentIterator);
        ElementContentIterator exerciseStudentIter = default(ElementContentIterator);
        XPathNavigator categoryRootNav = null, categoryNameNav = null, categoryIdNav = null, exerciseRootNav = null;
        XPathNavigator exerciseFlagNav = null, exerciseParentNav = null, exerciseNameNav = null, exerciseScoreNav = null, exerciseTotalCheckNav = null, exercisePointsNav = null, exerciseTotalNav = null, exerciseAcquiredNav = null;
        XPathNavigator exerciseBarScoreNav = null, exerciseBarTotalCheckNav = null, exerciseBarTotalNav = null, exerciseBarPointsNav = null, exerciseBarResultNav = null;
        XPathNavigator exercisePanelRootNav = null, exerciseEditNav = null, exerciseIdNav = null, exerciseStudentRootNav = null, exerciseStudentNav = null;
        XmlQueryNodeSequence exerciseBarTotalSeq = null, exerciseBarPointsSeq = null, exerciseBarResultSeq = null;
        // Heading walk: root children named 0, their children named 40, and those elements'
        // children named 41. Each element found produces a spacer row and an h2 heading row, even
        // when no exercise row matches it.
        categoryRootNav = SyncToNavigator(categoryRootNav, current);
        categoryRootNav.MoveToRoot();
        categoryRootIter.Create(categoryRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (categoryRootIter.MoveNext()) {
            categoryGroupIter.Create(categoryRootIter.Current, runtime.GetAtomizedName(40), runtime.GetAtomizedName(1));
            while (categoryGroupIter.MoveNext()) {
                categoryIter.Create(categoryGroupIter.Current, runtime.GetAtomizedName(41), runtime.GetAtomizedName(1));
                while (categoryIter.MoveNext()) {
                    // Per-heading spacer row: a five-column td and a div, both styled to a height
                    // of 20px, with an empty comment so the div has a child node.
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
                    categoryNameNav = SyncToNavigator(categoryNameNav, categoryIter.Current);
                    // Heading text is attribute 9 of the heading element; absent writes an empty
                    // h2.
                    output.WriteStringUnchecked(categoryNameNav.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1)) ? categoryNameNav.Value : "");
                    output.WriteEndElementUnchecked("h2");
                    output.WriteEndElementUnchecked("td");
                    output.WriteEndElementUnchecked("tr");
                    // For every heading the full root-to-course walk is run again from the root.
                    // The work therefore grows with the number of headings times the number of
                    // course elements, and each course is tested against every heading.
                    exerciseRootNav = SyncToNavigator(exerciseRootNav, categoryIter.Current);
                    exerciseRootNav.MoveToRoot();
                    exerciseRootIter.Create(exerciseRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (exerciseRootIter.MoveNext()) {
                        exerciseCategoryIter.Create(exerciseRootIter.Current, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
                        while (exerciseCategoryIter.MoveNext()) {
                            exerciseCourseIter.Create(exerciseCategoryIter.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
                            while (exerciseCourseIter.MoveNext()) {
                                exerciseFlagNav = SyncToNavigator(exerciseFlagNav, exerciseCourseIter.Current);
                                // An exercise row needs attribute 42 equal to 1 and an attribute
                                // 43 present. A course lacking either is skipped for every
                                // heading.
                                if (!exerciseFlagNav.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)) || XsltConvert.ToDouble(exerciseFlagNav.Value) != 1d) {
                                    continue;
                                }
                                exerciseParentNav = SyncToNavigator(exerciseParentNav, exerciseCourseIter.Current);
                                if (!exerciseParentNav.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
                                    continue;
                                }
                                categoryIdNav = SyncToNavigator(categoryIdNav, categoryIter.Current);
                                // A heading element without attribute 22 matches no course, so
                                // only its spacer and heading rows are written.
                                if (!categoryIdNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                                    continue;
                                }
                                // Matching uses an exact ordinal string compare of course
                                // attribute 43 with heading attribute 22. "7" matches "7" but not
                                // "07" or "7 ", and a course whose 43 equals several headings' ids
                                // appears under each of them.
                                if (!string.Equals(exerciseParentNav.Value, categoryIdNav.Value)) {
                                    continue;
                                }
                                // Exercise rows put the name in a td spanning two columns in place
                                // of the label and name cells of test rows. The remaining cells
                                // keep the five-column layout.
                                output.WriteStartElementUnchecked("tr");
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("td");
                                output.WriteStartAttributeUnchecked("colspan");
                                output.WriteStringUnchecked("2");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("right");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                exerciseNameNav = SyncToNavigator(exerciseNameNav, exerciseCourseIter.Current);
                                output.WriteStringUnchecked(exerciseNameNav.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) ? exerciseNameNav.Value : "");
                                output.WriteEndElementUnchecked("td");
                                output.WriteStartElementUnchecked("td");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("right tac");
                                output.WriteEndAttributeUnchecked();
                                // As in the skill rows, the points text here is gated only on 31
                                // and 32, with no attribute 38 check.
                                exerciseScoreNav = SyncToNavigator(exerciseScoreNav, exerciseCourseIter.Current);
                                if (exerciseScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(exerciseScoreNav.Value) != 4d) {
                                    exerciseTotalCheckNav = SyncToNavigator(exerciseTotalCheckNav, exerciseCourseIter.Current);
                                    if ((exerciseTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? exerciseTotalCheckNav.Value : "").Length > 0) {
                                        output.StartElementContentUnchecked();
                                        exercisePointsNav = SyncToNavigator(exercisePointsNav, exerciseCourseIter.Current);
                                        output.WriteStringUnchecked(exercisePointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? exercisePointsNav.Value : "");
                                        output.WriteStringUnchecked(" na ");
                                        exerciseTotalNav = SyncToNavigator(exerciseTotalNav, exerciseCourseIter.Current);
                                        output.WriteStringUnchecked(exerciseTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? exerciseTotalNav.Value : "");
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
                                exerciseAcquiredNav = SyncToNavigator(exerciseAcquiredNav, exerciseCourseIter.Current);
                                // Acquired value from attribute 34, verbatim, followed by the
                                // empty comment.
                                output.WriteStringUnchecked(exerciseAcquiredNav.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) ? exerciseAcquiredNav.Value : "");
                                output.WriteStartComment();
                                output.WriteEndComment();
                                output.WriteEndElementUnchecked("td");
                                output.WriteStartElementLocalName("td");
                                exerciseBarScoreNav = SyncToNavigator(exerciseBarScoreNav, exerciseCourseIter.Current);
                                // The guard for calling i mirrors the points-cell guard, so both
                                // change together for a given course.
                                if (exerciseBarScoreNav.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(exerciseBarScoreNav.Value) != 4d) {
                                    exerciseBarTotalCheckNav = SyncToNavigator(exerciseBarTotalCheckNav, exerciseCourseIter.Current);
                                    if ((exerciseBarTotalCheckNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? exerciseBarTotalCheckNav.Value : "").Length > 0) {
                                        exerciseBarTotalSeq = XmlQueryNodeSequence.CreateOrReuse(exerciseBarTotalSeq);
                                        exerciseBarTotalNav = SyncToNavigator(exerciseBarTotalNav, exerciseCourseIter.Current);
                                        if (exerciseBarTotalNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                            exerciseBarTotalSeq.AddClone(exerciseBarTotalNav);
                                        }
                                        exerciseBarPointsSeq = XmlQueryNodeSequence.CreateOrReuse(exerciseBarPointsSeq);
                                        exerciseBarPointsNav = SyncToNavigator(exerciseBarPointsNav, exerciseCourseIter.Current);
                                        if (exerciseBarPointsNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
                                            exerciseBarPointsSeq.AddClone(exerciseBarPointsNav);
                                        }
                                        exerciseBarResultSeq = XmlQueryNodeSequence.CreateOrReuse(exerciseBarResultSeq);
                                        exerciseBarResultNav = SyncToNavigator(exerciseBarResultNav, exerciseCourseIter.Current);
                                        if (exerciseBarResultNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                                            exerciseBarResultSeq.AddClone(exerciseBarResultNav);
                                        }
                                        // Same constants as every other results call; only the
                                        // course element and its three attribute sequences differ.
                                        i(runtime, exerciseCourseIter.Current, exerciseBarTotalSeq, exerciseBarPointsSeq, exerciseBarResultSeq, 200d, 20d, 0d, 1d);
                                    }
                                }
                                output.WriteStartComment();
                                output.WriteEndComment();
                                output.WriteEndElement();
                                // The sixth-cell decision is the same document-wide scan as
                                // elsewhere, repeated for every exercise row.
                                exercisePanelRootNav = SyncToNavigator(exercisePanelRootNav, exerciseCourseIter.Current);
                                exercisePanelRootNav.MoveToRoot();
                                exercisePanelRootIter.Create(exercisePanelRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                bool exercisePanelEnabled = false;
                                while (!exercisePanelEnabled && exercisePanelRootIter.MoveNext()) {
                                    exercisePanelFlagIter.Create(exercisePanelRootIter.Current, runtime.GetAtomizedName(26), runtime.GetAtomizedName(1));
                                    while (exercisePanelFlagIter.MoveNext()) {
                                        if (XsltConvert.ToDouble(exercisePanelFlagIter.Current.Value) == 1d) {
                                            exercisePanelEnabled = true;
                                            break;
                                        }
                                    }
                                }
                                if (exercisePanelEnabled) {
                                    output.WriteStartElementUnchecked("td");
                                    exerciseEditNav = SyncToNavigator(exerciseEditNav, exerciseCourseIter.Current);
                                    if (exerciseEditNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(exerciseEditNav.Value) == 1d) {
                                        output.StartElementContentUnchecked();
                                        output.WriteStartElementUnchecked("a");
                                        output.WriteStartAttributeUnchecked("href");
                                        output.WriteStringUnchecked("#");
                                        output.WriteEndAttributeUnchecked();
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("button");
                                        output.WriteEndAttributeUnchecked();
                                        output.WriteStartAttributeUnchecked("onclick");
                                        // The onclick text is built exactly as in the test
                                        // sections: course attribute 22, then the first student
                                        // attribute 22 under the root.
                                        output.WriteStringUnchecked("adm_StudentClearStatsForCourse($('#mnu_StudentList'),");
                                        exerciseIdNav = SyncToNavigator(exerciseIdNav, exerciseCourseIter.Current);
                                        output.WriteStringUnchecked(exerciseIdNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) ? exerciseIdNav.Value : "");
                                        output.WriteStringUnchecked(",");
                                        exerciseStudentRootNav = SyncToNavigator(exerciseStudentRootNav, exerciseCourseIter.Current);
                                        exerciseStudentRootNav.MoveToRoot();
                                        exerciseStudentRootIter.Create(exerciseStudentRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                        string exerciseStudentId = "";
                                        bool exerciseStudentFound = false;
                                        while (!exerciseStudentFound && exerciseStudentRootIter.MoveNext()) {
                                            exerciseStudentIter.Create(exerciseStudentRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                                            while (exerciseStudentIter.MoveNext()) {
                                                exerciseStudentNav = SyncToNavigator(exerciseStudentNav, exerciseStudentIter.Current);
                                                if (exerciseStudentNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                                                    exerciseStudentId = exerciseStudentNav.Value;
                                                    exerciseStudentFound = true;
                                                    break;
                                                }
                                            }
                                        }
                                        output.WriteStringUnchecked(exerciseStudentId);
                                        output.WriteStringUnchecked(");");
                                        output.WriteEndAttributeUnchecked();
                                        output.StartElementContentUnchecked();
                                        output.WriteStartElementUnchecked("span");
                                        output.StartElementContentUnchecked();
                                        output.WriteStringUnchecked("Zeruj");
                                        output.WriteEndElementUnchecked("span");
                                        output.WriteEndElementUnchecked("a");
                                    }
                                    // Checked write, since the td may not have started content
                                    // when the button is skipped.
                                    output.WriteString(" ");
                                    output.WriteEndElementUnchecked("td");
                                }
                                // Closes the exercise row with the unchecked end matching its
                                // unchecked tr start.
                                output.WriteEndElementUnchecked("tr");
                            }
                        }
                    }
                }
            }
        }

        // Closing spacer before the summary rows. Unlike the earlier spacers, its td has no style
        // attribute; only the inner div sets the 20px height.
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

        // Expected grade
        ElementContentIterator expectedRootIter = default(ElementContentIterator);
        ElementContentIterator expectedStudentIter = default(ElementContentIterator);
        XPathNavigator expectedRootNav = null, expectedNav = null;
        // Expected-grade lookup: attribute 15 of the first child named 5, under any root child,
        // that carries it. The found flag stops both loops at that first match.
        expectedRootNav = SyncToNavigator(expectedRootNav, current);
        expectedRootNav.MoveToRoot();
        expectedRootIter.Create(expectedRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string expectedGrade = "";
        bool expectedFound = false;
        while (!expectedFound && expectedRootIter.MoveNext()) {
            expectedStudentIter.Create(expectedRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (expectedStudentIter.MoveNext()) {
                expectedNav = SyncToNavigator(expectedNav, expectedStudentIter.Current);
                if (expectedNav.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
                    expectedGrade = expectedNav.Value;
                    expectedFound = true;
                    break;
                }
            }
        }
        // The row is written only for a non-empty value; an absent attribute and an empty one are
        // treated alike and emit nothing.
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
            // The label sits in its own td. The value td spans the other four columns, so the row
            // fills the five-column width.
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
            // Black, left-aligned style is set on both the td and the inner h2, so the inner text
            // overrides the "right tac" class alignment.
            output.WriteStringUnchecked("color:#000;text-align:left;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("h2");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("color:#000;text-align:left;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            ElementContentIterator expectedCheckRootIter = default(ElementContentIterator);
            ElementContentIterator expectedCheckStudentIter = default(ElementContentIterator);
            XPathNavigator expectedCheckRootNav = null, expectedCheckNav = null;
            // A separate lookup of attribute 15 from the root with its own iterators and found
            // flag, again stopping at the first student element that has it.
            expectedCheckRootNav = SyncToNavigator(expectedCheckRootNav, current);
            expectedCheckRootNav.MoveToRoot();
            expectedCheckRootIter.Create(expectedCheckRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string expectedCheck = "";
            bool expectedCheckFound = false;
            while (!expectedCheckFound && expectedCheckRootIter.MoveNext()) {
                expectedCheckStudentIter.Create(expectedCheckRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (expectedCheckStudentIter.MoveNext()) {
                    expectedCheckNav = SyncToNavigator(expectedCheckNav, expectedCheckStudentIter.Current);
                    if (expectedCheckNav.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
                        expectedCheck = expectedCheckNav.Value;
                        expectedCheckFound = true;
                        break;
                    }
                }
            }
            string expectedText;
            if (expectedCheck.Length > 0) {
                ElementContentIterator expectedValueRootIter = default(ElementContentIterator);
                ElementContentIterator expectedValueStudentIter = default(ElementContentIterator);
                XPathNavigator expectedValueRootNav = null, expectedValueNav = null;
                // The text to write is read from the root once more with fresh iterators; the
                // first attribute 15 found is written unchanged, with no formatting.
                expectedValueRootNav = SyncToNavigator(expectedValueRootNav, current);
                expectedValueRootNav.MoveToRoot();
                expectedValueRootIter.Create(expectedValueRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                expectedText = "";
                bool expectedValueFound = false;
                while (!expectedValueFound && expectedValueRootIter.MoveNext()) {
                    expectedValueStudentIter.Create(expectedValueRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (expectedValueStudentIter.MoveNext()) {
                        expectedValueNav = SyncToNavigator(expectedValueNav, expectedValueStudentIter.Current);
                        if (expectedValueNav.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
                            expectedText = expectedValueNav.Value;
                            expectedValueFound = true;
                            break;
                        }
                    }
                }
            }
            else {
                expectedText = "\n                    nie wybrano\n                  ";
            }
            // Written straight into the h2 as unchecked text, followed by an empty comment in the
            // td after the h2 closes.
            output.WriteStringUnchecked(expectedText);
            output.WriteEndElementUnchecked("h2");
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
        }

        // Average grade
        ElementContentIterator averageRootIter = default(ElementContentIterator);
        ElementContentIterator averageStudentIter = default(ElementContentIterator);
        XPathNavigator averageRootNav = null, averageNav = null;
        // Average-grade lookup: the same first-match search, reading attribute 44 instead of 15.
        averageRootNav = SyncToNavigator(averageRootNav, current);
        averageRootNav.MoveToRoot();
        averageRootIter.Create(averageRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string averageGrade = "";
        bool averageFound = false;
        while (!averageFound && averageRootIter.MoveNext()) {
            averageStudentIter.Create(averageRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (averageStudentIter.MoveNext()) {
                averageNav = SyncToNavigator(averageNav, averageStudentIter.Current);
                if (averageNav.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                    averageGrade = averageNav.Value;
                    averageFound = true;
                    break;
                }
            }
        }
        // The row appears only for a non-empty value, and its layout matches the expected-grade
        // row: a label td and a four-column value td.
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
            ElementContentIterator averageValueRootIter = default(ElementContentIterator);
            ElementContentIterator averageValueStudentIter = default(ElementContentIterator);
            XPathNavigator averageValueRootNav = null, averageValueNav = null;
            // The value is looked up again from the root; the first attribute 44 found is written
            // verbatim into the h2.
            averageValueRootNav = SyncToNavigator(averageValueRootNav, current);
            averageValueRootNav.MoveToRoot();
            averageValueRootIter.Create(averageValueRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string averageText = "";
            bool averageValueFound = false;
            while (!averageValueFound && averageValueRootIter.MoveNext()) {
                averageValueStudentIter.Create(averageValueRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (averageValueStudentIter.MoveNext()) {
                    averageValueNav = SyncToNavigator(averageValueNav, averageValueStudentIter.Current);
                    if (averageValueNav.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                        averageText = averageValueNav.Value;
                        averageValueFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(averageText);
            output.WriteEndElementUnchecked("h2");
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
        }
        // Ends tbody and then the outer table. The plain WriteEndElement here pairs with the
        // checked table start at the top of the method.
        output.WriteEndElementUnchecked("tbody");
        output.WriteEndElement();

        // Grading legend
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
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Ocena wykonania zadania");
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // The legend body is opened with the checked start and closed by one of the two plain
        // WriteEndElement calls at the end.
        output.WriteStartElementLocalName("tbody");
        ElementContentIterator legendRootIter = default(ElementContentIterator);
        ElementContentIterator legendScaleIter = default(ElementContentIterator);
        ElementContentIterator legendLevelIter = default(ElementContentIterator);
        XPathNavigator legendRootNav = null, legendBarValueNav = null, legendBarMarkNav = null, legendMarkCheckNav = null, legendMarkNav = null, legendPercentNav = null, legendDescriptionNav = null;
        XmlQueryItemSequence legendMaxSeq = null;
        XmlQueryNodeSequence legendValueSeq = null, legendMarkSeq = null;
        legendRootNav = SyncToNavigator(legendRootNav, current);
        legendRootNav.MoveToRoot();
        legendRootIter.Create(legendRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (legendRootIter.MoveNext()) {
            legendScaleIter.Create(legendRootIter.Current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
            while (legendScaleIter.MoveNext()) {
                legendLevelIter.Create(legendScaleIter.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
                while (legendLevelIter.MoveNext()) {
                    // Both the row and its first td open with the checked calls and no attributes;
                    // the td's content comes entirely from i.
                    output.WriteStartElementLocalName("tr");
                    output.WriteStartElementLocalName("td");
                    // legendMaxSeq holds one atomic double, 100, converted through
                    // XmlILStorageConverter and reused across rows. It takes the argument position
                    // where the results rows pass their attribute-32 sequence. The next two
                    // sequences both hold the level's attribute 47 and are empty when it is
                    // absent.
                    legendMaxSeq = XmlQueryItemSequence.CreateOrReuse(legendMaxSeq, (XPathItem)XmlILStorageConverter.DoubleToAtomicValue(100d, 1, runtime));
                    legendValueSeq = XmlQueryNodeSequence.CreateOrReuse(legendValueSeq);
                    legendBarValueNav = SyncToNavigator(legendBarValueNav, legendLevelIter.Current);
                    if (legendBarValueNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                        legendValueSeq.AddClone(legendBarValueNav);
                    }
                    legendMarkSeq = XmlQueryNodeSequence.CreateOrReuse(legendMarkSeq);
                    legendBarMarkNav = SyncToNavigator(legendBarMarkNav, legendLevelIter.Current);
                    if (legendBarMarkNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                        legendMarkSeq.AddClone(legendBarMarkNav);
                    }
                    // The legend call passes the constants 20, 20, 1 and 0, unlike the 200, 20, 0
                    // and 1 of every results row.
                    i(runtime, legendLevelIter.Current, legendMaxSeq, legendValueSeq, legendMarkSeq, 20d, 20d, 1d, 0d);
                    // Closes the first legend td with the plain end, matching its checked start.
                    output.WriteEndElement();
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    legendMarkCheckNav = SyncToNavigator(legendMarkCheckNav, legendLevelIter.Current);
                    string legendMark;
                    // Mark text is attribute 47 when it converts to a number greater than 0,
                    // otherwise the literal "1". For example, 47="3" gives "3", while "0", "-2", a
                    // missing attribute or non-numeric text (NaN is not greater than 0) all give
                    // "1".
                    if (legendMarkCheckNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(legendMarkCheckNav.Value) > 0d) {
                        legendMarkNav = SyncToNavigator(legendMarkNav, legendLevelIter.Current);
                        legendMark = legendMarkNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) ? legendMarkNav.Value : "";
                    }
                    else {
                        legendMark = "1";
                    }
                    // The chosen mark is passed to TextRtfConstruction together with a fixed URI
                    // string, and only the resulting Value string is written.
                    output.WriteStringUnchecked(runtime.TextRtfConstruction(legendMark, "file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl").Value);
                    // Cell text joins the mark, " - ", attribute 48 and "%". For example, mark "3"
                    // and 48="60" give "3 - 60%", followed by the newline and spaces that are part
                    // of the written string.
                    output.WriteStringUnchecked(" - ");
                    legendPercentNav = SyncToNavigator(legendPercentNav, legendLevelIter.Current);
                    output.WriteStringUnchecked(legendPercentNav.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? legendPercentNav.Value : "");
                    output.WriteStringUnchecked("%\n            ");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    legendDescriptionNav = SyncToNavigator(legendDescriptionNav, legendLevelIter.Current);
                    // The last cell holds attribute 24 of the level element; absent gives an empty
                    // cell.
                    output.WriteStringUnchecked(legendDescriptionNav.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1)) ? legendDescriptionNav.Value : "");
                    output.WriteEndElementUnchecked("td");
                    // Closes the legend row, pairing with its checked tr start.
                    output.WriteEndElement();
                }
            }
        }
        // These two plain ends close the legend tbody and then the legend table, both opened with
        // the checked calls.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
