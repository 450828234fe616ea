using System;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {
    
    /// <summary>
    /// Writes a div holding a two-column table, with one row per element reached by the child-name
    /// chain 0, 5, 98, 99 from the root. Each row has the question text on the left and a nested
    /// table of answer dropdowns on the right. With no such elements the outer table is written
    /// empty, and a question with no answer children gets an empty answer table.
    /// </summary>
    private static void ep(XmlQueryRuntime runtime, XPathNavigator context) {
        // ElementContentIterator is a struct that is re-created with Create for each parent node,
        // so one local serves every pass of its loop level.
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = null;
        ElementContentIterator sectionIterator = default(ElementContentIterator);
        ElementContentIterator groupIterator = default(ElementContentIterator);
        ElementContentIterator questionIterator = default(ElementContentIterator);
        XPathNavigator questionNavigator = null;
        ElementContentIterator questionTextIterator = default(ElementContentIterator);
        ElementContentIterator answerIterator = default(ElementContentIterator);
        XPathNavigator answerNavigator = null;
        // StartRtfConstruction and EndRtfConstruction reassign this local inside the answer loop
        // through their out parameter, so every write goes through it rather than through
        // runtime.Output.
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
        // The walk starts at the document root whatever node context points to, so the same rows
        // are produced for any current node the caller passes.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        // Create yields the child elements whose local name and namespace match the two atomized
        // names; index 1 is passed as the namespace at every level of every walk in this document.
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                groupIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    questionIterator.Create(groupIterator.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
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
                        // For example, an attribute 90 value of "17" gives the id "question_17",
                        // and a missing attribute leaves just "question_".
                        questionNavigator = SyncToNavigator(questionNavigator, questionIterator.Current);
                        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // Only the first child named 96 is read. Its string value is written raw,
                        // so markup inside that text reaches the page as markup. With no such
                        // child the question div is empty.
                        questionTextIterator.Create(questionIterator.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        output.WriteRawUnchecked(questionTextIterator.MoveNext() ? questionTextIterator.Current.Value : "");
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        // The second cell holds a nested table that gets one row per answer child.
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_answerColumn");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_answerTable");
                        output.WriteEndAttributeUnchecked();
                        // Answers are the children named 89 of the current question, written in
                        // document order.
                        answerIterator.Create(questionIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (answerIterator.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            // The outer wrapper div for one dropdown stays on the page writer,
                            // while its content is built separately as a fragment below.
                            output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_dropdown");
                            output.WriteEndAttributeUnchecked();
                            // Keeps the runtime reference that is handed to an together with the
                            // finished fragment.
                            XmlQueryRuntime dropdownRuntime = runtime;
                            // From here until EndRtfConstruction, writes go into a result tree
                            // fragment and not onto the page; the out argument replaces output
                            // with the fragment's writer.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ComboBox.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("cb_");
                            // For example, an answer whose attribute 90 is "3" gets the id "cb_3";
                            // a missing attribute gives "cb_".
                            answerNavigator = SyncToNavigator(answerNavigator, answerIterator.Current);
                            output.WriteStringUnchecked(answerNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? answerNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fw");
                            output.WriteEndAttributeUnchecked();
                            // This call runs while the fragment's div is open and before its text
                            // is written, so any output it makes goes into that div after the id
                            // and class attributes.
                            ai(runtime, answerIterator.Current, "-moz-box-sizing: border-box;");
                            // The answer's string value goes through WriteString and is escaped,
                            // while the entity that follows is written raw so it stays "&nbsp;"
                            // rather than "&amp;nbsp;".
                            output.WriteString(answerIterator.Current.Value);
                            output.WriteRawUnchecked("&nbsp;");
                            // This closes the cb_ div inside the fragment, which must happen
                            // before EndRtfConstruction ends the fragment.
                            output.WriteEndElement();
                            // EndRtfConstruction returns the fragment's root navigator and sets
                            // output back to the page writer in use before the fragment began.
                            // That is why the end tags that follow close the wrapper div, the td
                            // and the tr on the page.
                            an(dropdownRuntime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        // The answer table, the answer cell and the question row are closed in the
                        // reverse order of opening.
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElement();
                    }
                }
            }
        }
        // These close the outer table and then the N610_Questions_ComboBox div opened at the
        // start.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes one div per note element reached by the chain 0, 5, 108, 109, keeping only notes
    /// whose flag attributes match type. A first pass checks whether any note exists at all, and a
    /// second pass filters the notes and writes them. No wrapper element is written, so with no
    /// matching notes the method produces no output.
    /// </summary>
    private static void eq(XmlQueryRuntime runtime, XPathNavigator context, string type) {
        ElementContentIterator existsRootIterator = default(ElementContentIterator);
        XPathNavigator existsNavigator = null;
        ElementContentIterator existsSectionIterator = default(ElementContentIterator);
        ElementContentIterator existsGroupIterator = default(ElementContentIterator);
        ElementContentIterator existsNoteIterator = default(ElementContentIterator);
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = null;
        ElementContentIterator sectionIterator = default(ElementContentIterator);
        ElementContentIterator groupIterator = default(ElementContentIterator);
        ElementContentIterator noteIterator = default(ElementContentIterator);
        XPathNavigator mainNavigator = null;
        XPathNavigator loadNavigator = null;
        XPathNavigator checkNavigator = null;
        XPathNavigator resolveNavigator = null;
        XPathNavigator mainFlagNavigator = null;
        XPathNavigator idNavigator = null;
        XmlQueryOutput output = runtime.Output;
        // Set by the first pass. Every loop condition there tests it, so the scan ends as soon as
        // one group with a note child is found.
        bool hasNotes = false;
        existsNavigator = SyncToNavigator(existsNavigator, context);
        existsNavigator.MoveToRoot();
        existsRootIterator.Create(existsNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!hasNotes && existsRootIterator.MoveNext()) {
            existsSectionIterator.Create(existsRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!hasNotes && existsSectionIterator.MoveNext()) {
                existsGroupIterator.Create(existsSectionIterator.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                while (!hasNotes && existsGroupIterator.MoveNext()) {
                    existsNoteIterator.Create(existsGroupIterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                    // Only the first group that has a note child matters; groups after it are
                    // never examined by this pass.
                    hasNotes = existsNoteIterator.MoveNext();
                }
            }
        }
        // Returning here skips the second walk. The output would be empty either way, because
        // notes are only written inside that walk.
        if (!hasNotes) {
            return;
        }
        // The second walk follows the same chain of names as the first and visits every note.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                groupIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    noteIterator.Create(groupIterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                    while (noteIterator.MoveNext()) {
                        bool writeNote = false;
                        // string.Equals here is ordinal and case-sensitive, so "main" matches none
                        // of the four type strings. For "Main", a note is written when its
                        // attribute 110 converts to exactly 1.
                        if (string.Equals(type, "Main")) {
                            mainNavigator = SyncToNavigator(mainNavigator, noteIterator.Current);
                            // A missing attribute short-circuits the test to false before any
                            // conversion. A non-numeric value converts to NaN, and NaN never
                            // equals 1.
                            writeNote = mainNavigator.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(mainNavigator.Value) == 1.0);
                        }
                        // A "Main" note that fails the test above also enters this block, but none
                        // of the next three type checks match "Main", so it is skipped.
                        if (!writeNote) {
                            bool requiresNotMain = false;
                            // For "Load", "Check" and "Resolve", the note's own flag (attribute
                            // 111, 112 or 113) must be 1 before the attribute 110 test below is
                            // made.
                            if (string.Equals(type, "Load")) {
                                loadNavigator = SyncToNavigator(loadNavigator, noteIterator.Current);
                                requiresNotMain = loadNavigator.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(loadNavigator.Value) == 1.0);
                            }
                            // type holds a single value, so at most one of the three checks can
                            // run; the !requiresNotMain guards keep a later check from resetting
                            // an earlier result.
                            if (!requiresNotMain && string.Equals(type, "Check")) {
                                checkNavigator = SyncToNavigator(checkNavigator, noteIterator.Current);
                                requiresNotMain = checkNavigator.MoveToAttribute(runtime.GetAtomizedName(112), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(checkNavigator.Value) == 1.0);
                            }
                            if (!requiresNotMain && string.Equals(type, "Resolve")) {
                                resolveNavigator = SyncToNavigator(resolveNavigator, noteIterator.Current);
                                requiresNotMain = resolveNavigator.MoveToAttribute(runtime.GetAtomizedName(113), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(resolveNavigator.Value) == 1.0);
                            }
                            // As an example, with type "Check", a note with 112="1" and 110="0" is
                            // written, while the same note with 110="1" or with no 110 attribute
                            // is skipped.
                            if (requiresNotMain) {
                                mainFlagNavigator = SyncToNavigator(mainFlagNavigator, noteIterator.Current);
                                writeNote = mainFlagNavigator.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(mainFlagNavigator.Value) == 0.0);
                            }
                        }
                        // Any other type string leaves writeNote false for every note, so nothing
                        // is written for it.
                        if (!writeNote) {
                            continue;
                        }
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("note_");
                        // The id is "note_" followed by attribute 90, or just "note_" when that
                        // attribute is missing.
                        idNavigator = SyncToNavigator(idNavigator, noteIterator.Current);
                        output.WriteStringUnchecked(idNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? idNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_exerciseNote");
                        // type is inserted into the class unchanged, so "Load" gives
                        // class="N610_exerciseNoteLoad N610_corner".
                        output.WriteStringUnchecked(type);
                        output.WriteStringUnchecked(" N610_corner");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // The note's full string value is written raw as the div's content, so any
                        // markup in the text passes through to the page.
                        output.WriteRawUnchecked(noteIterator.Current.Value);
                        output.WriteEndElement();
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Writes a pager for the exercises reached by the chain 0, 5, 72, 5 from the root, followed by
    /// a script element that calls setupBreadcrumbNavigation. The pager shows a previous link,
    /// numbered links grouped into blocks of the page size, and a next link. The script is written
    /// even when there are no exercises. The same chain is walked up to five times: for the
    /// existence check, the links, the count, the current position and the total.
    /// </summary>
    private static void er(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator existsRootIterator = default(ElementContentIterator);
        XPathNavigator existsNavigator = null;
        ElementContentIterator existsSectionIterator = default(ElementContentIterator);
        ElementContentIterator existsListIterator = default(ElementContentIterator);
        ElementContentIterator existsExerciseIterator = default(ElementContentIterator);
        ElementContentIterator pageRootIterator = default(ElementContentIterator);
        XPathNavigator pageNavigator = null;
        ElementContentIterator pageSectionIterator = default(ElementContentIterator);
        ElementContentIterator pageListIterator = default(ElementContentIterator);
        ElementContentIterator pageExerciseIterator = default(ElementContentIterator);
        XPathNavigator titleNavigator = null;
        ElementContentIterator keyRootIterator = default(ElementContentIterator);
        XPathNavigator keyNavigator = null;
        ElementContentIterator keyParentIterator = default(ElementContentIterator);
        ElementContentIterator keyIterator = default(ElementContentIterator);
        XPathNavigator secondArgumentNavigator = null;
        XPathNavigator thirdArgumentNavigator = null;
        XPathNavigator fourthArgumentNavigator = null;
        XPathNavigator fifthArgumentNavigator = null;
        XPathNavigator currentNavigator = null;
        XPathNavigator numberNavigator = null;
        ElementContentIterator countRootIterator = default(ElementContentIterator);
        XPathNavigator countNavigator = null;
        ElementContentIterator countSectionIterator = default(ElementContentIterator);
        ElementContentIterator countListIterator = default(ElementContentIterator);
        ElementContentIterator countExerciseIterator = default(ElementContentIterator);
        ElementContentIterator positionRootIterator = default(ElementContentIterator);
        XPathNavigator positionNavigator = null;
        ElementContentIterator positionSectionIterator = default(ElementContentIterator);
        ElementContentIterator positionListIterator = default(ElementContentIterator);
        ElementContentIterator positionExerciseIterator = default(ElementContentIterator);
        XPathNavigator positionFlagNavigator = null;
        ElementContentIterator totalRootIterator = default(ElementContentIterator);
        XPathNavigator totalNavigator = null;
        ElementContentIterator totalSectionIterator = default(ElementContentIterator);
        ElementContentIterator totalListIterator = default(ElementContentIterator);
        ElementContentIterator totalExerciseIterator = default(ElementContentIterator);
        ElementContentIterator fallbackRootIterator = default(ElementContentIterator);
        XPathNavigator fallbackNavigator = null;
        ElementContentIterator fallbackSectionIterator = default(ElementContentIterator);
        ElementContentIterator fallbackListIterator = default(ElementContentIterator);
        ElementContentIterator fallbackExerciseIterator = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        // A text result tree fragment whose Value is "10" serves as the page size. It is used both
        // for the block breaks and as the first setupBreadcrumbNavigation argument, so changing
        // this literal changes both.
        XPathNavigator pageSize = runtime.TextRtfConstruction("10", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Breadcrumb.xsl");
        bool hasExercises = false;
        existsNavigator = SyncToNavigator(existsNavigator, context);
        existsNavigator.MoveToRoot();
        existsRootIterator.Create(existsNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // The existence scan ends at the first list element that has at least one child named 5.
        while (!hasExercises && existsRootIterator.MoveNext()) {
            existsSectionIterator.Create(existsRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!hasExercises && existsSectionIterator.MoveNext()) {
                existsListIterator.Create(existsSectionIterator.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
                while (!hasExercises && existsListIterator.MoveNext()) {
                    existsExerciseIterator.Create(existsListIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    hasExercises = existsExerciseIterator.MoveNext();
                }
            }
        }
        // The pager markup is written only when at least one exercise exists; the script element
        // after this block is written in both cases.
        if (hasExercises) {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("exercisePaging");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fright");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("table");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            // The previous button carries a fixed id and a no-op href; this method attaches no
            // handler to it.
            output.WriteStartElementUnchecked("a");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("buttonPrev");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("href");
            output.WriteStringUnchecked("javascript:void(0);");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_pageNumBlockNav");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("positionable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("<");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("a");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("N610_numberSlide");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_numberCover");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // This block tag is written raw, so the output writer does not track it and its
            // balance is kept by hand. It is opened here, closed and reopened after each full
            // page, and closed once at the end.
            output.WriteRawUnchecked("<div class=\"N610_numberStuff\">");
            // A 1-based running count over all exercises in every list, used only for the block
            // breaks.
            int exerciseIndex = 0;
            pageNavigator = SyncToNavigator(pageNavigator, context);
            pageNavigator.MoveToRoot();
            pageRootIterator.Create(pageNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (pageRootIterator.MoveNext()) {
                pageSectionIterator.Create(pageRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (pageSectionIterator.MoveNext()) {
                    pageListIterator.Create(pageSectionIterator.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
                    while (pageListIterator.MoveNext()) {
                        pageExerciseIterator.Create(pageListIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (pageExerciseIterator.MoveNext()) {
                            exerciseIndex = (exerciseIndex + 1);
                            output.WriteStartElementUnchecked("a");
                            output.WriteStartAttributeUnchecked("title");
                            // The title is a fixed text followed by attribute 73. The same
                            // attribute is the visible label written inside the link further down.
                            output.WriteStringUnchecked("Ćwiczenie ");
                            titleNavigator = SyncToNavigator(titleNavigator, pageExerciseIterator.Current);
                            output.WriteStringUnchecked(titleNavigator.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1)) ? titleNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("href");
                            output.WriteStringUnchecked("javascript:loadExercise('");
                            string firstArgument = "";
                            bool firstArgumentFound = false;
                            // The navigator is moved to the root, so the first argument does not
                            // depend on the current exercise. Every link gets the same value: the
                            // first child named 17 under the first element named 16 that has one,
                            // or "" when none exists.
                            keyNavigator = SyncToNavigator(keyNavigator, pageExerciseIterator.Current);
                            keyNavigator.MoveToRoot();
                            keyRootIterator.Create(keyNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                            while (!firstArgumentFound && keyRootIterator.MoveNext()) {
                                keyParentIterator.Create(keyRootIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                                while (!firstArgumentFound && keyParentIterator.MoveNext()) {
                                    keyIterator.Create(keyParentIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                                    if (keyIterator.MoveNext()) {
                                        firstArgument = keyIterator.Current.Value;
                                        firstArgumentFound = true;
                                    }
                                }
                            }
                            output.WriteStringUnchecked(firstArgument);
                            output.WriteStringUnchecked("','");
                            // The remaining four arguments are attributes 74 to 77 of the
                            // exercise, each empty when absent. For example, with key "K", 74="a",
                            // 75="b" and no 76 or 77, the result is
                            // loadExercise('K','a','b','','').
                            secondArgumentNavigator = SyncToNavigator(secondArgumentNavigator, pageExerciseIterator.Current);
                            output.WriteStringUnchecked(secondArgumentNavigator.MoveToAttribute(runtime.GetAtomizedName(74), runtime.GetAtomizedName(1)) ? secondArgumentNavigator.Value : "");
                            output.WriteStringUnchecked("','");
                            thirdArgumentNavigator = SyncToNavigator(thirdArgumentNavigator, pageExerciseIterator.Current);
                            output.WriteStringUnchecked(thirdArgumentNavigator.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1)) ? thirdArgumentNavigator.Value : "");
                            output.WriteStringUnchecked("','");
                            fourthArgumentNavigator = SyncToNavigator(fourthArgumentNavigator, pageExerciseIterator.Current);
                            output.WriteStringUnchecked(fourthArgumentNavigator.MoveToAttribute(runtime.GetAtomizedName(76), runtime.GetAtomizedName(1)) ? fourthArgumentNavigator.Value : "");
                            output.WriteStringUnchecked("','");
                            fifthArgumentNavigator = SyncToNavigator(fifthArgumentNavigator, pageExerciseIterator.Current);
                            output.WriteStringUnchecked(fifthArgumentNavigator.MoveToAttribute(runtime.GetAtomizedName(77), runtime.GetAtomizedName(1)) ? fifthArgumentNavigator.Value : "");
                            output.WriteStringUnchecked("')");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_pageNumBlock");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("style");
                            output.WriteStringUnchecked("background-color:#cccccc;");
                            output.WriteEndAttributeUnchecked();
                            currentNavigator = SyncToNavigator(currentNavigator, pageExerciseIterator.Current);
                            // For an exercise whose attribute 79 converts to 1, the class and
                            // style attributes are written again with the current-page values.
                            if (currentNavigator.MoveToAttribute(runtime.GetAtomizedName(79), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(currentNavigator.Value) == 1.0)) {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_pageNumBlockCurrent");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("style");
                                output.WriteStringUnchecked("background-color:#ff0000;");
                                output.WriteEndAttributeUnchecked();
                            }
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("positionable");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // The visible number in each block is attribute 73, not exerciseIndex,
                            // so the labels come from the data and not from their position.
                            numberNavigator = SyncToNavigator(numberNavigator, pageExerciseIterator.Current);
                            output.WriteStringUnchecked(numberNavigator.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1)) ? numberNavigator.Value : "");
                            output.WriteEndElementUnchecked("div");
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("a");
                            // With page size 10 and 23 exercises, breaks follow exercises 10 and
                            // 20, giving blocks of 10, 10 and 3 links. The modulo is taken on
                            // doubles after conversion from pageSize's text.
                            if (XsltConvert.ToDouble(exerciseIndex) % XsltConvert.ToDouble(pageSize.Value) == 0) {
                                output.WriteRawUnchecked("</div>");
                                output.WriteRawUnchecked("<div class=\"N610_numberStuff\">");
                            }
                        }
                    }
                }
            }
            // This walks the same chain as the link loop, so the count equals the final
            // exerciseIndex.
            int exerciseCount = 0;
            countNavigator = SyncToNavigator(countNavigator, context);
            countNavigator.MoveToRoot();
            countRootIterator.Create(countNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (countRootIterator.MoveNext()) {
                countSectionIterator.Create(countRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (countSectionIterator.MoveNext()) {
                    countListIterator.Create(countSectionIterator.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
                    while (countListIterator.MoveNext()) {
                        countExerciseIterator.Create(countListIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (countExerciseIterator.MoveNext()) {
                            exerciseCount = (exerciseCount + 1);
                        }
                    }
                }
            }
            // When the count is a multiple of the page size, an empty comment is written into the
            // empty block. With 0 exercises this test is also true, but this branch is reached
            // only when at least one exercise exists. The last block is closed either way.
            if (XsltConvert.ToDouble(exerciseCount) % XsltConvert.ToDouble(pageSize.Value) == 0) {
                output.WriteStartComment();
                output.WriteEndComment();
            }
            // This closes the block that is still open, whether it holds the last links or was
            // just opened after a full page.
            output.WriteRawUnchecked("</div>");
            
            // These close N610_numberCover, N610_numberSlide and the middle table cell, in that
            // order.
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            // The next button mirrors the previous one, with a fixed id and a no-op href.
            output.WriteStartElementUnchecked("a");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("buttonNext");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("href");
            output.WriteStringUnchecked("javascript:void(0);");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_pageNumBlockNav");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("positionable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(">");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("a");
            output.WriteEndElementUnchecked("td");
            // These close the row, the table and the exercisePaging div, which ends the pager.
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
        }
        // The script element is written whether or not any exercises exist.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        // The current position is built as text in a result tree fragment, so that its string
        // value can be tested for emptiness afterwards.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Breadcrumb.xsl", out output);
        int position = 0;
        positionNavigator = SyncToNavigator(positionNavigator, context);
        positionNavigator.MoveToRoot();
        positionRootIterator.Create(positionNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (positionRootIterator.MoveNext()) {
            positionSectionIterator.Create(positionRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (positionSectionIterator.MoveNext()) {
                positionListIterator.Create(positionSectionIterator.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
                while (positionListIterator.MoveNext()) {
                    positionExerciseIterator.Create(positionListIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    // position counts all exercises across every list, starting at 1, in the same
                    // order as the pager links.
                    while (positionExerciseIterator.MoveNext()) {
                        position = (position + 1);
                        positionFlagNavigator = SyncToNavigator(positionFlagNavigator, positionExerciseIterator.Current);
                        if (positionFlagNavigator.MoveToAttribute(runtime.GetAtomizedName(79), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(positionFlagNavigator.Value) == 1.0)) {
                            // XsltConvert.ToString of a whole double writes no decimals, so the
                            // third exercise gives "3".
                            output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(position)));
                        }
                    }
                }
            }
        }
        // EndRtfConstruction restores output to the script element's writer, and the fragment's
        // Value holds whatever positions were written.
        XPathNavigator currentPosition = runtime.EndRtfConstruction(out output);
        // With a non-empty position, the call becomes, for example, "setupBreadcrumbNavigation(10,
        // 23, 3);" for page size 10, 23 exercises and the third one flagged.
        if (currentPosition.Value.Length > 0) {
            output.WriteString("\n        setupBreadcrumbNavigation(");
            output.WriteStringUnchecked(pageSize.Value);
            output.WriteStringUnchecked(", ");
            // The total is recounted by walking the same chain, and it equals the number of pager
            // links.
            int totalCount = 0;
            totalNavigator = SyncToNavigator(totalNavigator, context);
            totalNavigator.MoveToRoot();
            totalRootIterator.Create(totalNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (totalRootIterator.MoveNext()) {
                totalSectionIterator.Create(totalRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (totalSectionIterator.MoveNext()) {
                    totalListIterator.Create(totalSectionIterator.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
                    while (totalListIterator.MoveNext()) {
                        totalExerciseIterator.Create(totalListIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (totalExerciseIterator.MoveNext()) {
                            totalCount = (totalCount + 1);
                        }
                    }
                }
            }
            output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(totalCount)));
            output.WriteStringUnchecked(", ");
            output.WriteStringUnchecked(currentPosition.Value);
            output.WriteStringUnchecked(");\n      ");
        }
        
        // This condition is the opposite of the one above, so exactly one call is written. Without
        // a flagged exercise the position defaults to 1, and with no exercises at all the call is
        // "setupBreadcrumbNavigation(10, 0, 1);".
        if (currentPosition.Value.Length == 0) {
            output.WriteString("\n        setupBreadcrumbNavigation(");
            output.WriteStringUnchecked(pageSize.Value);
            output.WriteStringUnchecked(", ");
            int fallbackCount = 0;
            fallbackNavigator = SyncToNavigator(fallbackNavigator, context);
            fallbackNavigator.MoveToRoot();
            fallbackRootIterator.Create(fallbackNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (fallbackRootIterator.MoveNext()) {
                fallbackSectionIterator.Create(fallbackRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (fallbackSectionIterator.MoveNext()) {
                    fallbackListIterator.Create(fallbackSectionIterator.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
                    while (fallbackListIterator.MoveNext()) {
                        fallbackExerciseIterator.Create(fallbackListIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (fallbackExerciseIterator.MoveNext()) {
                            fallbackCount = (fallbackCount + 1);
                        }
                    }
                }
            }
            output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(fallbackCount)));
            output.WriteStringUnchecked(", 1);\n      ");
        }
        
        // This closes the script element opened before the position fragment.
        output.WriteEndElement();
    }
}
