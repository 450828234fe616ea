public static partial class c_ajax_instructor_class {
    /// <summary>
    /// Writes two HTML tables to runtime.Output. The first is a results table whose body is built
    /// from several ordered walks over the same item elements, followed by spacer and summary rows.
    /// The second is a legend table. Every lookup starts again from the document root, so context
    /// only picks the document, not a subtree. Element and attribute names come from
    /// runtime.GetAtomizedName by index, always paired with index 1 as the namespace, so
    /// renumbering that name table changes which nodes match.
    /// </summary>
    private static void l(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // The iterators are value types that each pass re-creates with Create. The lesson pass
        // needs its own lesson iterators because documentIterator, groupIterator and itemIterator
        // are re-created inside it for every lesson. If the outer loop shared them, each inner
        // walk would reset it.
        System.Xml.Xsl.Runtime.ElementContentIterator documentIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), itemIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator lessonDocumentIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), lessonGroupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), lessonIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator flagDocumentIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), flagIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator settingsDocumentIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), settingsIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The navigators are reused rather than cloned per node. attributeNavigator is re-synced
        // to the current item before each attribute read, because a successful MoveToAttribute
        // leaves it on the attribute, not on the element. lessonKeyNavigator is kept separate so
        // attributeNavigator can stay on the item's attribute while the lesson key is read.
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator), lessonRootNavigator = default(System.Xml.XPath.XPathNavigator), flagRootNavigator = default(System.Xml.XPath.XPathNavigator), settingsRootNavigator = default(System.Xml.XPath.XPathNavigator), settingsNavigator = default(System.Xml.XPath.XPathNavigator), attributeNavigator = default(System.Xml.XPath.XPathNavigator), lessonKeyNavigator = default(System.Xml.XPath.XPathNavigator);
        // These are the argument sequences for m. They are emptied and refilled for every row
        // instead of being allocated per row, so their contents only hold from the refill to the
        // call that follows it.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence maxPointsSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence), pointsSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence), extraSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence), gradeSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence), gradeCopySequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence scaleSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        // Set by each scan of the flag elements. It decides whether the header and each row get a
        // sixth cell, so the header scan and the per-row scans must reach the same answer to keep
        // columns aligned.
        bool hasFlag;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Opens the results table. Its class, cellpadding and cellspacing attributes are written
        // before StartElementContentUnchecked marks the switch to child content, and no attribute
        // may follow that switch.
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
        output.StartElementContentUnchecked();
        // The heading texts are Polish for course type, course name, number of points and grade.
        // The grade heading spans two columns because each item row has a grade cell followed by a
        // cell in which m is called.
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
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
        flagRootNavigator = SyncToNavigator(flagRootNavigator, context);
        flagRootNavigator.MoveToRoot();
        flagDocumentIterator.Create(flagRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        hasFlag = false;
        // The !hasFlag test in the outer condition ends the outer loop right after the inner
        // break, so no further elements are read once a match is found.
        while (!hasFlag && flagDocumentIterator.MoveNext()) {
            flagIterator.Create(flagDocumentIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
            while (flagIterator.MoveNext()) {
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(flagIterator.Current.Value) == 1d) {
                    hasFlag = true;
                    break;
                }
            }
        }
        // The empty sixth heading is added only when a flag element equals 1. It matches the extra
        // cell that each row adds under the same test.
        if (hasFlag) {
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(" ");
            output.WriteEndElementUnchecked("th");
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // Body rows come in a fixed order: skills-test items, a spacer, initial-test items,
        // final-test items, one block per lesson, a spacer, then the optional expected-grade and
        // average-grade rows.
        output.WriteStartElementUnchecked("tbody");
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        // First pass: walks root/0/13/14 and writes a row for every item whose attribute 19
        // converts to 1, labelled with the Polish for skills test. Items skipped here can still
        // match a later pass, so a single item may yield several rows in different sections.
        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (documentIterator.MoveNext()) {
            groupIterator.Create(documentIterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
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
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        // Course name cell: the item's attribute 16, or empty text when the
                        // attribute is absent.
                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("right tac");
                        output.WriteEndAttributeUnchecked();
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        // Points cell: it shows "points na max" (Polish "na" meaning "of") only
                        // when attribute 30 exists and is not 4, and attribute 31 is non-empty.
                        // For example, 32="15" and 31="20" give "15 na 20". A non-numeric
                        // attribute 30 converts to NaN, which is not equal to 4, so it passes this
                        // test.
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            // Attribute 31 is read as text here, so any non-empty value passes,
                            // numeric or not. A missing 31 is treated like an empty one.
                            if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                output.StartElementContentUnchecked();
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                // Attribute 32 is written as it stands. If it is absent, the cell
                                // reads " na " followed by the maximum.
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                output.WriteStringUnchecked(" na ");
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                            }
                        }
                        // The empty XML comment gives the cell a child node, so the cell is
                        // written with content even when the condition above wrote no text.
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("right tac");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        // Grade cell: attribute 33 is written with no condition, so it shows even
                        // when the points cell stays blank.
                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("td");
                        // The fifth cell is opened with the checked WriteStartElementLocalName and
                        // closed with the matching WriteEndElement. Its only content comes from
                        // the call to m, under the same two conditions as the points cell.
                        output.WriteStartElementLocalName("td");
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                // Each of the three sequences is emptied by CreateOrReuse and
                                // given a clone of one item attribute: 31, then 32, then 34.
                                // AddClone matters because attributeNavigator is moved to another
                                // attribute right after, and without a copy the sequence would not
                                // keep the node. A missing attribute leaves its sequence empty;
                                // for example, an item without attribute 34 passes an empty third
                                // sequence.
                                maxPointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(maxPointsSequence);
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                    maxPointsSequence.AddClone(attributeNavigator);
                                }
                                pointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(pointsSequence);
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                    pointsSequence.AddClone(attributeNavigator);
                                }
                                extraSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                    extraSequence.AddClone(attributeNavigator);
                                }
                                // m gets the runtime, the item, the three sequences and the
                                // constants 200, 20, 0 and 1. Every item row in the results table
                                // uses these same four constants; the legend table uses different
                                // ones.
                                m(runtime, itemIterator.Current, maxPointsSequence, pointsSequence, extraSequence, 200d, 20d, 0d, 1d);
                            }
                        }
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElement();
                        // The flag scan is repeated for each row, starting from the item's
                        // document root. The items were reached from the context's root, so this
                        // scan reads the same elements as the header scan and keeps the row's cell
                        // count equal to the header's.
                        flagRootNavigator = SyncToNavigator(flagRootNavigator, itemIterator.Current);
                        flagRootNavigator.MoveToRoot();
                        flagDocumentIterator.Create(flagRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        hasFlag = false;
                        while (!hasFlag && flagDocumentIterator.MoveNext()) {
                            flagIterator.Create(flagDocumentIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
                            while (flagIterator.MoveNext()) {
                                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(flagIterator.Current.Value) == 1d) {
                                    hasFlag = true;
                                    break;
                                }
                            }
                        }
                        if (hasFlag) {
                            output.WriteStartElementUnchecked("td");
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            // Inside the extra cell, the reset link is written only when the
                            // item's attribute 35 converts to 1. Otherwise the cell holds only the
                            // trailing text written after this block.
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("a");
                                output.WriteStartAttributeUnchecked("href");
                                output.WriteStringUnchecked("#");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("button");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("onclick");
                                // The onclick value is assembled in pieces: the fixed call prefix,
                                // the item's attribute 11, a comma, the first attribute 11 found
                                // on an element named 36, and the closing ");". For item 11="12"
                                // and a found value of "5", it reads
                                // adm_StudentClearStatsForCourse($('#mnu_StudentList'),12,5); and
                                // an absent attribute leaves an empty argument.
                                output.WriteStringUnchecked("adm_StudentClearStatsForCourse($(\'#mnu_StudentList\'),");
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                output.WriteStringUnchecked(",");
                                // studentId stays null until an element named 36 under root/0
                                // carries attribute 11. The first such element wins, the inner
                                // break stops the element walk, and the non-null value ends the
                                // outer loop.
                                string studentId = null;
                                settingsRootNavigator = SyncToNavigator(settingsRootNavigator, itemIterator.Current);
                                settingsRootNavigator.MoveToRoot();
                                settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (studentId == null && settingsDocumentIterator.MoveNext()) {
                                    settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
                                    while (settingsIterator.MoveNext()) {
                                        settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                                        if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                                            studentId = settingsNavigator.Value;
                                            break;
                                        }
                                    }
                                }
                                // When no element named 36 has attribute 11, studentId is still
                                // null and empty text is written, so the call ends with a trailing
                                // comma before ");".
                                output.WriteStringUnchecked(studentId ?? "");
                                output.WriteStringUnchecked(");");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("span");
                                output.StartElementContentUnchecked();
                                // The button label is the Polish word for zeroing, or resetting.
                                output.WriteStringUnchecked("Zeruj");
                                output.WriteEndElementUnchecked("span");
                                output.WriteEndElementUnchecked("a");
                            }
                            // The text after the optional link is written with the checked
                            // WriteString. This gives the cell text content whether or not the
                            // link was written.
                            output.WriteString(" ");
                            output.WriteEndElementUnchecked("td");
                        }
                        // Closes the row opened with WriteStartElementLocalName, so the checked
                        // end call is used to pair with it.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Spacer row between the first and second passes. Its single cell spans five columns, and
        // both the cell and its inner div are 20 px high.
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
        // The empty comment keeps the spacer div from having no child node.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
        // Second pass over the same items: it writes rows for items whose attribute 15 converts to
        // 1, labelled with the Polish for initial knowledge test. Unlike the first pass, the
        // points text and the m call also need attribute 37 to convert to 1.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (documentIterator.MoveNext()) {
            groupIterator.Create(documentIterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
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
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("right tac");
                        output.WriteEndAttributeUnchecked();
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        // Three nested tests must all hold: attribute 37 equals 1, attribute 30
                        // exists and is not 4, and attribute 31 is non-empty. For instance, 37="0"
                        // leaves the points cell blank even when 32 and 31 are set.
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                    output.StartElementContentUnchecked();
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                    output.WriteStringUnchecked(" na ");
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                }
                            }
                        }
                        // The comment is written after the nested tests, so this cell always has a
                        // child node even when none of them passed.
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("right tac");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // The grade cell is not gated by attribute 37, so an unscored item can
                        // still show a grade.
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("td");
                        // This cell uses the same three-step gate as this pass's points cell, so m
                        // is called only for rows that also show points.
                        output.WriteStartElementLocalName("td");
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                    // The sequences are refilled here for this row. Their contents
                                    // from an earlier row are discarded by CreateOrReuse before
                                    // the new clones are added.
                                    maxPointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(maxPointsSequence);
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                        maxPointsSequence.AddClone(attributeNavigator);
                                    }
                                    pointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(pointsSequence);
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                        pointsSequence.AddClone(attributeNavigator);
                                    }
                                    extraSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                        extraSequence.AddClone(attributeNavigator);
                                    }
                                    // The constants passed to m are the same as in the first pass.
                                    m(runtime, itemIterator.Current, maxPointsSequence, pointsSequence, extraSequence, 200d, 20d, 0d, 1d);
                                }
                            }
                        }
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElement();
                        // The per-row flag rescan works exactly as in the first pass, so the row's
                        // cell count matches the header.
                        flagRootNavigator = SyncToNavigator(flagRootNavigator, itemIterator.Current);
                        flagRootNavigator.MoveToRoot();
                        flagDocumentIterator.Create(flagRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        hasFlag = false;
                        while (!hasFlag && flagDocumentIterator.MoveNext()) {
                            flagIterator.Create(flagDocumentIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
                            while (flagIterator.MoveNext()) {
                                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(flagIterator.Current.Value) == 1d) {
                                    hasFlag = true;
                                    break;
                                }
                            }
                        }
                        if (hasFlag) {
                            output.WriteStartElementUnchecked("td");
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("a");
                                output.WriteStartAttributeUnchecked("href");
                                output.WriteStringUnchecked("#");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("button");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("onclick");
                                // The onclick call is built the same way as in the first pass,
                                // from the item's attribute 11 and the first attribute 11 on an
                                // element named 36.
                                output.WriteStringUnchecked("adm_StudentClearStatsForCourse($(\'#mnu_StudentList\'),");
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                output.WriteStringUnchecked(",");
                                string studentId = null;
                                settingsRootNavigator = SyncToNavigator(settingsRootNavigator, itemIterator.Current);
                                settingsRootNavigator.MoveToRoot();
                                settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (studentId == null && settingsDocumentIterator.MoveNext()) {
                                    settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
                                    while (settingsIterator.MoveNext()) {
                                        settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                                        if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                                            studentId = settingsNavigator.Value;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(studentId ?? "");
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
                        // Closes the row with the unchecked end call, matching the unchecked start
                        // used for rows in this pass.
                        output.WriteEndElementUnchecked("tr");
                    }
                }
            }
        }
        // Third pass: items whose attribute 18 converts to 1 become rows labelled with the Polish
        // for final knowledge test. The attribute 37 gate works as in the second pass. An item
        // matching attributes 19, 15 and 18 appears once in each of the three sections.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (documentIterator.MoveNext()) {
            groupIterator.Create(documentIterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(18), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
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
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("right tac");
                        output.WriteEndAttributeUnchecked();
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        // Same gate as in the second pass: attribute 37 must be 1 before the
                        // attribute 30 and attribute 31 tests are even tried.
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                    output.StartElementContentUnchecked();
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                    output.WriteStringUnchecked(" na ");
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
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
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementLocalName("td");
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        // The fifth cell repeats the points gate so that m runs only for rows
                        // whose points are shown.
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                    maxPointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(maxPointsSequence);
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                        maxPointsSequence.AddClone(attributeNavigator);
                                    }
                                    pointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(pointsSequence);
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                        pointsSequence.AddClone(attributeNavigator);
                                    }
                                    extraSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                        extraSequence.AddClone(attributeNavigator);
                                    }
                                    // The arguments to m are built and passed exactly as in the
                                    // earlier passes.
                                    m(runtime, itemIterator.Current, maxPointsSequence, pointsSequence, extraSequence, 200d, 20d, 0d, 1d);
                                }
                            }
                        }
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElement();
                        // The flag scan is repeated here too. Without it, hasFlag would still hold
                        // the value from the previous row, which is the same but not recomputed
                        // for this item.
                        flagRootNavigator = SyncToNavigator(flagRootNavigator, itemIterator.Current);
                        flagRootNavigator.MoveToRoot();
                        flagDocumentIterator.Create(flagRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        hasFlag = false;
                        while (!hasFlag && flagDocumentIterator.MoveNext()) {
                            flagIterator.Create(flagDocumentIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
                            while (flagIterator.MoveNext()) {
                                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(flagIterator.Current.Value) == 1d) {
                                    hasFlag = true;
                                    break;
                                }
                            }
                        }
                        if (hasFlag) {
                            output.WriteStartElementUnchecked("td");
                            attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("a");
                                output.WriteStartAttributeUnchecked("href");
                                output.WriteStringUnchecked("#");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("button");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("onclick");
                                // The reset call is built from the same two attribute 11 lookups
                                // as before.
                                output.WriteStringUnchecked("adm_StudentClearStatsForCourse($(\'#mnu_StudentList\'),");
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                output.WriteStringUnchecked(",");
                                string studentId = null;
                                settingsRootNavigator = SyncToNavigator(settingsRootNavigator, itemIterator.Current);
                                settingsRootNavigator.MoveToRoot();
                                settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (studentId == null && settingsDocumentIterator.MoveNext()) {
                                    settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
                                    while (settingsIterator.MoveNext()) {
                                        settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                                        if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                                            studentId = settingsNavigator.Value;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(studentId ?? "");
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
                        // Closes the final-test row.
                        output.WriteEndElementUnchecked("tr");
                    }
                }
            }
        }
        // Lesson pass: for each element named 21 under root/0/38, it writes a spacer row and a
        // heading row, then scans every item for ones linked to that lesson. With L lessons and N
        // items, this makes L×N checks. An item linked to no lesson is not shown in this part.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        lessonDocumentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (lessonDocumentIterator.MoveNext()) {
            lessonGroupIterator.Create(lessonDocumentIterator.Current, runtime.GetAtomizedName(38), runtime.GetAtomizedName(1));
            while (lessonGroupIterator.MoveNext()) {
                lessonIterator.Create(lessonGroupIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                while (lessonIterator.MoveNext()) {
                    // Each lesson block starts with its own 20 px spacer row, built like the
                    // spacer after the first pass.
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
                    attributeNavigator = SyncToNavigator(attributeNavigator, lessonIterator.Current);
                    // Lesson heading: the lesson's attribute 6 inside an h2 in a cell spanning
                    // five columns, or empty text when the attribute is absent.
                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                    output.WriteEndElementUnchecked("h2");
                    output.WriteEndElementUnchecked("td");
                    output.WriteEndElementUnchecked("tr");
                    // The item scan restarts from the lesson's document root and re-creates
                    // documentIterator, groupIterator and itemIterator for each lesson. This works
                    // because the lesson loop advances only the lesson iterators.
                    lessonRootNavigator = SyncToNavigator(lessonRootNavigator, lessonIterator.Current);
                    lessonRootNavigator.MoveToRoot();
                    documentIterator.Create(lessonRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (documentIterator.MoveNext()) {
                        groupIterator.Create(documentIterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                        while (groupIterator.MoveNext()) {
                            itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                            while (itemIterator.MoveNext()) {
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                // Only items whose attribute 20 converts to 1 are kept. Each
                                // continue skips an item before any output is written for it, so a
                                // skipped item leaves no partial row.
                                if (!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(20), runtime.GetAtomizedName(1)) || System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 1d) {
                                    continue;
                                }
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                // An item without attribute 39 cannot be linked to a lesson and is
                                // skipped. On success, attributeNavigator stays on attribute 39
                                // for the comparison below.
                                if (!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
                                    continue;
                                }
                                lessonKeyNavigator = SyncToNavigator(lessonKeyNavigator, lessonIterator.Current);
                                // The link is an ordinal string comparison between the item's
                                // attribute 39 and the lesson's attribute 11. "7" matches "7" but
                                // not "07" or " 7", unlike the numeric tests used elsewhere. A
                                // lesson without attribute 11 gets a heading but no item rows.
                                if (!lessonKeyNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) || !string.Equals(attributeNavigator.Value, lessonKeyNavigator.Value)) {
                                    continue;
                                }
                                output.WriteStartElementUnchecked("tr");
                                output.StartElementContentUnchecked();
                                // The name cell spans two columns because lesson rows have no
                                // course-type label. This keeps the points, grade and m cells
                                // under their header columns.
                                output.WriteStartElementUnchecked("td");
                                output.WriteStartAttributeUnchecked("colspan");
                                output.WriteStringUnchecked("2");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("right");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                output.WriteEndElementUnchecked("td");
                                output.WriteStartElementUnchecked("td");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("right tac");
                                output.WriteEndAttributeUnchecked();
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                // Lesson rows use the first pass's gate: attribute 30 is not 4 and
                                // attribute 31 is non-empty. There is no attribute 37 test here.
                                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                        output.StartElementContentUnchecked();
                                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                        output.WriteStringUnchecked(" na ");
                                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                    }
                                }
                                // As in the other passes, the empty comment gives the points cell
                                // a child node when no text was written.
                                output.WriteStartComment();
                                output.WriteEndComment();
                                output.WriteEndElementUnchecked("td");
                                output.WriteStartElementUnchecked("td");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("right tac");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                output.WriteStartComment();
                                output.WriteEndComment();
                                output.WriteEndElementUnchecked("td");
                                output.WriteStartElementLocalName("td");
                                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) != 4d) {
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if ((!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value).Length > 0) {
                                        maxPointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(maxPointsSequence);
                                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
                                            maxPointsSequence.AddClone(attributeNavigator);
                                        }
                                        pointsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(pointsSequence);
                                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
                                            pointsSequence.AddClone(attributeNavigator);
                                        }
                                        extraSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(extraSequence);
                                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                                            extraSequence.AddClone(attributeNavigator);
                                        }
                                        // m gets the same four constants as in the other item
                                        // rows.
                                        m(runtime, itemIterator.Current, maxPointsSequence, pointsSequence, extraSequence, 200d, 20d, 0d, 1d);
                                    }
                                }
                                output.WriteStartComment();
                                output.WriteEndComment();
                                output.WriteEndElement();
                                // The flag rescan reuses the flag iterators, which are separate
                                // from both the lesson iterators and the item iterators it runs
                                // inside.
                                flagRootNavigator = SyncToNavigator(flagRootNavigator, itemIterator.Current);
                                flagRootNavigator.MoveToRoot();
                                flagDocumentIterator.Create(flagRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                hasFlag = false;
                                while (!hasFlag && flagDocumentIterator.MoveNext()) {
                                    flagIterator.Create(flagDocumentIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
                                    while (flagIterator.MoveNext()) {
                                        if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(flagIterator.Current.Value) == 1d) {
                                            hasFlag = true;
                                            break;
                                        }
                                    }
                                }
                                if (hasFlag) {
                                    output.WriteStartElementUnchecked("td");
                                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                                        output.StartElementContentUnchecked();
                                        output.WriteStartElementUnchecked("a");
                                        output.WriteStartAttributeUnchecked("href");
                                        output.WriteStringUnchecked("#");
                                        output.WriteEndAttributeUnchecked();
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("button");
                                        output.WriteEndAttributeUnchecked();
                                        output.WriteStartAttributeUnchecked("onclick");
                                        // The reset link for a lesson row carries the item's
                                        // attribute 11, like the rows in the earlier passes.
                                        output.WriteStringUnchecked("adm_StudentClearStatsForCourse($(\'#mnu_StudentList\'),");
                                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                                        output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                                        output.WriteStringUnchecked(",");
                                        string studentId = null;
                                        settingsRootNavigator = SyncToNavigator(settingsRootNavigator, itemIterator.Current);
                                        settingsRootNavigator.MoveToRoot();
                                        settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                        while (studentId == null && settingsDocumentIterator.MoveNext()) {
                                            settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
                                            while (settingsIterator.MoveNext()) {
                                                settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                                                if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                                                    studentId = settingsNavigator.Value;
                                                    break;
                                                }
                                            }
                                        }
                                        output.WriteStringUnchecked(studentId ?? "");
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
                                // Closes the lesson item row. The lesson loops then move on to the
                                // next matching item or lesson.
                                output.WriteEndElementUnchecked("tr");
                            }
                        }
                    }
                }
            }
        }
        // Closing spacer row that separates the item rows from the grade summary rows.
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
        // Expected grade: the first attribute 40 found on an element named 36 under root/0, or
        // empty text when there is none. The summary row is written only when this text is
        // non-empty, so an attribute 40 of "" hides the row just as a missing one does.
        string expectedGrade = null;
        settingsRootNavigator = SyncToNavigator(settingsRootNavigator, context);
        settingsRootNavigator.MoveToRoot();
        settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (expectedGrade == null && settingsDocumentIterator.MoveNext()) {
            settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
            while (settingsIterator.MoveNext()) {
                settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
                    expectedGrade = settingsNavigator.Value;
                    break;
                }
            }
        }
        if (expectedGrade == null) {
            expectedGrade = "";
        }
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
            // The Polish label means "expected grade:". The value cell spans the remaining four
            // columns and is styled black and left-aligned.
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
            // The same lookup is run again for the displayed text and stops at the same first
            // match. The replacement text is Polish for "not selected", with its surrounding
            // whitespace kept as written.
            string shownGrade = null;
            settingsRootNavigator = SyncToNavigator(settingsRootNavigator, context);
            settingsRootNavigator.MoveToRoot();
            settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (shownGrade == null && settingsDocumentIterator.MoveNext()) {
                settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
                while (settingsIterator.MoveNext()) {
                    settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                    if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
                        shownGrade = settingsNavigator.Value;
                        break;
                    }
                }
            }
            if (shownGrade == null || shownGrade.Length == 0) {
                shownGrade = "\n                    nie wybrano\n                  ";
            }
            output.WriteStringUnchecked(shownGrade);
            output.WriteEndElementUnchecked("h2");
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
        }
        // Average grade: the first attribute 41 on an element named 36 under root/0, with null
        // turned into empty text. It is shown in its own row only when non-empty.
        string averageGrade = null;
        settingsRootNavigator = SyncToNavigator(settingsRootNavigator, context);
        settingsRootNavigator.MoveToRoot();
        settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (averageGrade == null && settingsDocumentIterator.MoveNext()) {
            settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
            while (settingsIterator.MoveNext()) {
                settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
                    averageGrade = settingsNavigator.Value;
                    break;
                }
            }
        }
        if (averageGrade == null) {
            averageGrade = "";
        }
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
            // The Polish label means "average grade:". The layout matches the expected-grade row.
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
            // The lookup is repeated for the displayed value, and a null result writes empty text.
            string shownAverage = null;
            settingsRootNavigator = SyncToNavigator(settingsRootNavigator, context);
            settingsRootNavigator.MoveToRoot();
            settingsDocumentIterator.Create(settingsRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (shownAverage == null && settingsDocumentIterator.MoveNext()) {
                settingsIterator.Create(settingsDocumentIterator.Current, runtime.GetAtomizedName(36), runtime.GetAtomizedName(1));
                while (settingsIterator.MoveNext()) {
                    settingsNavigator = SyncToNavigator(settingsNavigator, settingsIterator.Current);
                    if (settingsNavigator.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
                        shownAverage = settingsNavigator.Value;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(shownAverage ?? "");
            output.WriteEndElementUnchecked("h2");
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the body and then the results table. The checked WriteEndElement pairs with the
        // WriteStartElementLocalName that opened the table.
        output.WriteEndElementUnchecked("tbody");
        output.WriteEndElement();
        // Legend table: one heading row, Polish for task completion grade, spanning two columns.
        // Its body has one row per element named 23 under root/0/22.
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
        output.WriteStartElementLocalName("tbody");
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        documentIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (documentIterator.MoveNext()) {
            groupIterator.Create(documentIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    output.WriteStartElementLocalName("tr");
                    output.WriteStartElementLocalName("td");
                    // The first cell's content comes from m. It gets a sequence holding the number
                    // 100 as an atomic value, two sequences each holding a clone of attribute 25,
                    // and the constants 20, 20, 1 and 0, in place of the 200, 20, 0, 1 used for
                    // result rows.
                    scaleSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(scaleSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(100d, 1, runtime));
                    // Both node sequences are filled from the same attribute 25. When that
                    // attribute is missing, both are passed empty.
                    gradeSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gradeSequence);
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1))) {
                        gradeSequence.AddClone(attributeNavigator);
                    }
                    gradeCopySequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(gradeCopySequence);
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1))) {
                        gradeCopySequence.AddClone(attributeNavigator);
                    }
                    m(runtime, itemIterator.Current, scaleSequence, gradeSequence, gradeCopySequence, 20d, 20d, 1d, 0d);
                    output.WriteEndElement();
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    string gradeLabel;
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    // The label is attribute 25 when it converts to a number above 0, and "1"
                    // otherwise. So 25="3" gives "3", while "0", "-2", a non-numeric value (NaN
                    // fails the > test) or a missing attribute all give "1".
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNavigator.Value) > 0d) {
                        attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                        gradeLabel = !attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value;
                    } else {
                        gradeLabel = "1";
                    }
                    // TextRtfConstruction wraps the label in a text result tree fragment, and its
                    // Value is written. With the writes that follow, attributes 25="3" and 26="50"
                    // produce "3 - 50%" followed by a newline and spaces.
                    output.WriteStringUnchecked(runtime.TextRtfConstruction(gradeLabel, "file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl").Value);
                    output.WriteStringUnchecked(" - ");
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                    output.WriteStringUnchecked("%\n            ");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                    // Third cell: the legend element's attribute 24, or empty text when absent.
                    output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
                    output.WriteEndElementUnchecked("td");
                    // Closes the legend row opened with WriteStartElementLocalName.
                    output.WriteEndElement();
                }
            }
        }
        // Closes the legend tbody and then the legend table, both opened with the checked
        // WriteStartElementLocalName.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
