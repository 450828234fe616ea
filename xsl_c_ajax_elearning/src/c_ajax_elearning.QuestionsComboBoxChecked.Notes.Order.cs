#pragma warning disable 1591

using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning {

    /// <summary>
    /// Renders one table row per element of name 110. The walk goes from the document root through
    /// names 0, 5 and 109, so every matching exercise in the document lands in this single table,
    /// in document order. Each row holds the question text and a nested table with one dropdown
    /// cell per child of name 100.
    /// </summary>
    private static void QuestionsComboBox(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator);
        ElementContentIterator exerciseIterator = default(ElementContentIterator);
        ElementContentIterator groupIterator = default(ElementContentIterator);
        ElementContentIterator questionIterator = default(ElementContentIterator);
        XPathNavigator questionNavigator = default(XPathNavigator);
        ElementContentIterator contentIterator = default(ElementContentIterator);
        ElementContentIterator answerIterator = default(ElementContentIterator);
        XPathNavigator answerNavigator = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_ComboBox");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // MoveToRoot makes the walk start from the document root whichever node current points at.
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
                groupIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    questionIterator.Create(groupIterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_questionColumn");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        // MoveToAttribute leaves the navigator on the attribute, so it is
                        // re-synced to the question before each lookup. A missing attribute yields
                        // an empty suffix, giving the bare id "question_".
                        questionNavigator = SyncToNavigator(questionNavigator, questionIterator.Current);
                        output.WriteStringUnchecked((false == questionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) ? "" : questionNavigator.Value);
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        contentIterator.Create(questionIterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                        // Only the first child of name 107 is used. Its string value is written
                        // raw, so markup in it reaches the output unescaped. When there is no such
                        // child, nothing is written.
                        output.WriteRawUnchecked((false == contentIterator.MoveNext()) ? "" : contentIterator.Current.Value);
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_answerColumn");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_answerTable");
                        output.WriteEndAttributeUnchecked();
                        answerIterator.Create(questionIterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (answerIterator.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_dropdown");
                            output.WriteEndAttributeUnchecked();
                            // From here until EndRtfConstruction, output writes into a new result
                            // fragment, not the page. The dropdown div opened just above stays
                            // open on the page writer.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ComboBox.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("cb_");
                            answerNavigator = SyncToNavigator(answerNavigator, answerIterator.Current);
                            output.WriteStringUnchecked((false == answerNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) ? "" : answerNavigator.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fw");
                            output.WriteEndAttributeUnchecked();
                            ai(runtime, answerIterator.Current, "-moz-box-sizing: border-box;");
                            // The answer is written as a text node, so it is escaped on
                            // serialization, unlike the raw question content.
                            output.WriteString(answerIterator.Current.Value);
                            // Written raw so the entity stays "&nbsp;" instead of being escaped to
                            // "&amp;nbsp;".
                            output.WriteRawUnchecked("&nbsp;");
                            output.WriteEndElement();
                            // EndRtfConstruction hands back the fragment and restores output to
                            // the page writer. The closings below belong to the page markup, so
                            // they must stay after this call.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            // Closes the dropdown div, then the cell, then the row, in reverse of
                            // their opening.
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        // Closes, in order, the answer table, the answer cell and the question
                        // row.
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the outer table, then the wrapper div. Both are written even when no question
        // matches.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one div per element of name 113 under elements of name 119. No wrapper is written, so
    /// with no sections the output is empty.
    /// </summary>
    private static void SimpleSections(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator);
        ElementContentIterator exerciseIterator = default(ElementContentIterator);
        ElementContentIterator sectionsIterator = default(ElementContentIterator);
        ElementContentIterator sectionIterator = default(ElementContentIterator);
        XPathNavigator sectionNavigator = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;

        // First pass only asks whether any section exists. It stops at the first hit, and found
        // also ends the outer loops early.
        bool found = false;
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && rootIterator.MoveNext()) {
            exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && exerciseIterator.MoveNext()) {
                sectionsIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(119), runtime.GetAtomizedName(1));
                while (!found && sectionsIterator.MoveNext()) {
                    sectionIterator.Create(sectionsIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                    found = sectionIterator.MoveNext();
                }
            }
        }
        if (!found) {
            return;
        }

        // Second pass restarts from the root. Create resets each iterator, so nothing from the
        // first pass carries over.
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
                sectionsIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(119), runtime.GetAtomizedName(1));
                while (sectionsIterator.MoveNext()) {
                    sectionIterator.Create(sectionsIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                    while (sectionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("simple_section_");
                        sectionNavigator = SyncToNavigator(sectionNavigator, sectionIterator.Current);
                        // A missing attribute leaves the bare id "simple_section_".
                        output.WriteStringUnchecked((false == sectionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) ? "" : sectionNavigator.Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_simpleSection");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // The section's string value is written raw, so markup in it passes
                        // through unescaped.
                        output.WriteRawUnchecked(sectionIterator.Current.Value);
                        output.WriteEndElement();
                    }
                }
            }
        }
    }

    /// <summary>
    /// The four wrappers differ only in the type string, which both selects notes and becomes part
    /// of the class name.
    /// </summary>
    private static void ExerciseNotesMain(XmlQueryRuntime runtime, XPathNavigator current) {
        ExerciseNotes(runtime, current, "Main");
    }

    private static void ExerciseNotesCheck(XmlQueryRuntime runtime, XPathNavigator current) {
        ExerciseNotes(runtime, current, "Check");
    }

    private static void ExerciseNotesLoad(XmlQueryRuntime runtime, XPathNavigator current) {
        ExerciseNotes(runtime, current, "Load");
    }

    private static void ExerciseNotesResolve(XmlQueryRuntime runtime, XPathNavigator current) {
        ExerciseNotes(runtime, current, "Resolve");
    }

    /// <summary>
    /// Writes one div per element of name 121 under 120 that passes the filter for type. type is
    /// compared case-sensitively against "Main", "Check", "Load" and "Resolve". Any other value,
    /// "main" included, writes no notes.
    /// </summary>
    private static void ExerciseNotes(XmlQueryRuntime runtime, XPathNavigator current, string type) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator);
        ElementContentIterator exerciseIterator = default(ElementContentIterator);
        ElementContentIterator notesIterator = default(ElementContentIterator);
        ElementContentIterator noteIterator = default(ElementContentIterator);
        XPathNavigator noteNavigator = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;

        // Existence check, as in SimpleSections: returns without output when no note exists
        // anywhere.
        bool found = false;
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && rootIterator.MoveNext()) {
            exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && exerciseIterator.MoveNext()) {
                notesIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(120), runtime.GetAtomizedName(1));
                while (!found && notesIterator.MoveNext()) {
                    noteIterator.Create(notesIterator.Current, runtime.GetAtomizedName(121), runtime.GetAtomizedName(1));
                    found = noteIterator.MoveNext();
                }
            }
        }
        if (!found) {
            return;
        }

        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
                notesIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(120), runtime.GetAtomizedName(1));
                while (notesIterator.MoveNext()) {
                    noteIterator.Create(notesIterator.Current, runtime.GetAtomizedName(121), runtime.GetAtomizedName(1));
                    while (noteIterator.MoveNext()) {
                        // For "Main", a note shows only when attribute 122 is numerically 1.
                        // Values go through XPath number conversion: "1", "1.0" and " 1 " all
                        // pass, while non-numeric text becomes NaN and fails.
                        bool show = false;
                        if (string.Equals(type, "Main")) {
                            noteNavigator = SyncToNavigator(noteNavigator, noteIterator.Current);
                            show = noteNavigator.MoveToAttribute(runtime.GetAtomizedName(122), runtime.GetAtomizedName(1)) && (1.0 == XsltConvert.ToDouble(noteNavigator.Value));
                        }
                        // For the other types, a note needs its type's attribute equal to 1 (123
                        // for Load, 124 for Check, 125 for Resolve), and attribute 122 present and
                        // equal to 0. "Main" never sets selected, so a Main note failing the 122
                        // test is always skipped.
                        if (!show) {
                            bool selected = false;
                            if (string.Equals(type, "Load")) {
                                noteNavigator = SyncToNavigator(noteNavigator, noteIterator.Current);
                                selected = noteNavigator.MoveToAttribute(runtime.GetAtomizedName(123), runtime.GetAtomizedName(1)) && (1.0 == XsltConvert.ToDouble(noteNavigator.Value));
                            }
                            if (!selected && string.Equals(type, "Check")) {
                                noteNavigator = SyncToNavigator(noteNavigator, noteIterator.Current);
                                selected = noteNavigator.MoveToAttribute(runtime.GetAtomizedName(124), runtime.GetAtomizedName(1)) && (1.0 == XsltConvert.ToDouble(noteNavigator.Value));
                            }
                            if (!selected && string.Equals(type, "Resolve")) {
                                noteNavigator = SyncToNavigator(noteNavigator, noteIterator.Current);
                                selected = noteNavigator.MoveToAttribute(runtime.GetAtomizedName(125), runtime.GetAtomizedName(1)) && (1.0 == XsltConvert.ToDouble(noteNavigator.Value));
                            }
                            if (!selected) {
                                continue;
                            }
                            noteNavigator = SyncToNavigator(noteNavigator, noteIterator.Current);
                            // A missing 122, or a non-numeric one (NaN), skips the note just as a
                            // value of 1 does. Only an explicit 0 lets a non-Main note through.
                            if (!noteNavigator.MoveToAttribute(runtime.GetAtomizedName(122), runtime.GetAtomizedName(1)) || (0.0 != XsltConvert.ToDouble(noteNavigator.Value))) {
                                continue;
                            }
                        }
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("note_");
                        noteNavigator = SyncToNavigator(noteNavigator, noteIterator.Current);
                        output.WriteStringUnchecked((false == noteNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) ? "" : noteNavigator.Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_exerciseNote");
                        // There is no space before type, so "Check" gives the class
                        // "N610_exerciseNoteCheck N610_corner".
                        output.WriteStringUnchecked(type);
                        output.WriteStringUnchecked(" N610_corner");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // Note content is written raw and unescaped.
                        output.WriteRawUnchecked(noteIterator.Current.Value);
                        output.WriteEndElement();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes a single div with the fixed id "exerciseOrder" holding the first element of name 126
    /// found in document order. Only the first such child of each exercise is looked at, and the
    /// search stops at the first exercise that has one.
    /// </summary>
    private static void ExerciseOrder(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator);
        ElementContentIterator exerciseIterator = default(ElementContentIterator);
        ElementContentIterator orderIterator = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;

        string order = "";
        bool found = false;
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && rootIterator.MoveNext()) {
            exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && exerciseIterator.MoveNext()) {
                orderIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(126), runtime.GetAtomizedName(1));
                if (orderIterator.MoveNext()) {
                    order = orderIterator.Current.Value;
                    found = true;
                }
            }
        }
        // An absent element and one with an empty string value both leave order empty. In that
        // case nothing is written, not even the div.
        if ((0 < order.Length)) {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("exerciseOrder");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_exerciseOrder");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // Repeats the first search, so content ends up holding the same value as order. It is
            // written raw.
            string content = "";
            found = false;
            rootNavigator = SyncToNavigator(rootNavigator, current);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && rootIterator.MoveNext()) {
                exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && exerciseIterator.MoveNext()) {
                    orderIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(126), runtime.GetAtomizedName(1));
                    if (orderIterator.MoveNext()) {
                        content = orderIterator.Current.Value;
                        found = true;
                    }
                }
            }
            output.WriteRawUnchecked(content);
            output.WriteEndElement();
        }
    }
}

#pragma warning restore 1591
