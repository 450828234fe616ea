/*
 * Renders two exercise kinds as HTML through the XSLT runtime output writer: a read-only open-gap
 * result view in two variants, and a moving-box drag-and-drop exercise. Each method starts at the
 * document root of its input navigator and descends a fixed chain of child elements matched by
 * atomized names. For each question it writes nested divs and tables, with one row or slot per
 * answer element beneath it. Every inner answer element is built in a result tree fragment that is
 * handed to an with runtime; starting and ending that fragment swaps the output variable, so the
 * two calls must stay paired within one loop pass.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {
    /// <summary>
    /// Writes one div per question, holding the question text and an answer table. Each answer row
    /// holds a read-only text input whose value is the answer element's text, inside a div classed
    /// correct or incorrect. Nothing is returned; every effect goes to runtime.Output or to the
    /// temporary fragment writer.
    /// </summary>
    private static void ei(XmlQueryRuntime runtime, XPathNavigator input0) {
        // Each iterator is created here once and re-created with Create for every parent node, so
        // one instance serves a whole nesting level. The navigator locals start null and are
        // filled by SyncToNavigator on first use.
        var iter_000 = new ElementContentIterator();
        XPathNavigator input0_Clone = null;
        var iter_001 = new ElementContentIterator();
        var iter_002 = new ElementContentIterator();
        var iter_003 = new ElementContentIterator();
        XPathNavigator navQuestion_004 = null;
        var iter_005 = new ElementContentIterator();
        var iter_006 = new ElementContentIterator();
        XPathNavigator navAnswersOptions_010 = null;
        // Kept in a local because StartRtfConstruction and EndRtfConstruction reassign it through
        // out parameters; after each fragment ends it again refers to the writer holding the outer
        // div.
        var output = runtime.Output;
        // The wrapper is closed only after all four loops, so it is written even when the input
        // has no matching questions.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_OpenGap");
        output.WriteEndAttributeUnchecked();
        // The walk always moves to the document root, whatever node input0 points at, so the
        // caller's context position does not narrow the selection.
        input0_Clone = SyncToNavigator(input0_Clone, input0);
        input0_Clone.MoveToRoot();
        // Four nested child-element steps follow, each matched by an atomized local name and the
        // namespace at index 1. A missing level makes its loop run zero times, and no question
        // divs are written.
        iter_000.Create(input0_Clone, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iter_000.MoveNext()) {
            iter_001.Create(iter_000.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (iter_001.MoveNext()) {
                iter_002.Create(iter_001.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (iter_002.MoveNext()) {
                    iter_003.Create(iter_002.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (iter_003.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        // The id is "question_" followed by the attribute at name 90. An attribute
                        // value of 12 gives "question_12"; without the attribute the id stays
                        // "question_".
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        navQuestion_004 = SyncToNavigator(navQuestion_004, iter_003.Current);
                        output.WriteStringUnchecked(!navQuestion_004.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_004.Value);
                        output.WriteEndAttributeUnchecked();
                        // Ends the attribute list, so every attribute of the div must be written
                        // before this call.
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_QuestionDiv");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // Only the first matching child is read. Its text is written raw, so
                        // markup stored as text in the node becomes markup in the page; with no
                        // such child the div stays empty.
                        iter_005.Create(iter_003.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        output.WriteRawUnchecked(!iter_005.MoveNext() ? "" : iter_005.Current.Value);
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_AnswerTable");
                        output.WriteEndAttributeUnchecked();
                        // One row is written per child element with name 89 under the current
                        // question, in document order.
                        iter_006.Create(iter_003.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (iter_006.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            // This div gets no attributes until the correctness test below decides
                            // its class.
                            output.WriteStartElementLocalName("div");
                            navAnswersOptions_010 = SyncToNavigator(navAnswersOptions_010, iter_006.Current);
                            // The attribute at name 94 is converted by XPath number rules, so "1",
                            // "1.0" and " 1 " all equal 1 and select the correct class. "0", a
                            // non-number (which becomes NaN) or a missing attribute select the
                            // incorrect class, because the && stops before conversion when the
                            // attribute is absent.
                            if (navAnswersOptions_010.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navAnswersOptions_010.Value) == 1) {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement");
                                output.WriteEndAttributeUnchecked();
                            } else {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement");
                                output.WriteEndAttributeUnchecked();
                            }
                            // Until EndRtfConstruction, output is a separate fragment writer. The
                            // class attribute above already went to the div on the outer writer,
                            // so the input built next lands in the fragment, not directly in that
                            // div.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_OpenGap.xsl", out output);
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("text");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            // The value is the whole text value of the answer element, escaped as
                            // attribute text.
                            output.WriteStringUnchecked(iter_006.Current.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            // The id is "in_" plus the answer's attribute 90; an answer whose
                            // attribute 90 is 4 gives "in_4", and a missing attribute gives just
                            // "in_".
                            output.WriteStringUnchecked("in_");
                            navAnswersOptions_010 = SyncToNavigator(navAnswersOptions_010, iter_006.Current);
                            output.WriteStringUnchecked(!navAnswersOptions_010.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navAnswersOptions_010.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("readonly");
                            output.WriteStringUnchecked("readonly");
                            output.WriteEndAttributeUnchecked();
                            // ai receives the answer node and a style string while the input
                            // element is still open in the fragment writer, before its end tag.
                            ai(runtime, iter_006.Current, "-moz-box-sizing: border-box;");
                            // Closes the input inside the fragment; this must come before
                            // EndRtfConstruction so the fragment is complete when it is ended.
                            output.WriteEndElement();
                            // EndRtfConstruction returns the finished fragment and gives the outer
                            // writer back through output; the fragment is then passed to an with
                            // runtime.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            // These close, on the outer writer, the div, td and tr opened before
                            // the fragment started. Moved above the fragment's end, they would be
                            // written into the fragment instead.
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        // The closing order mirrors the openings: answer table, its td, the row,
                        // the question table, then the question div.
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the N610_Questions_OpenGap wrapper.
        output.WriteEndElement();
    }
    /// <summary>
    /// Follows the same root walk and writes the same markup as ei, except that no answer is
    /// tested. Every answer div gets one fixed resolved class, so attribute 94 is never read here.
    /// </summary>
    private static void ej(XmlQueryRuntime runtime, XPathNavigator input0) {
        var iter_000 = new ElementContentIterator();
        XPathNavigator input0_Clone = null;
        var iter_001 = new ElementContentIterator();
        var iter_002 = new ElementContentIterator();
        var iter_003 = new ElementContentIterator();
        XPathNavigator navQuestion_004 = null;
        var iter_005 = new ElementContentIterator();
        var iter_006 = new ElementContentIterator();
        XPathNavigator navAnswersOptions_010 = null;
        var output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_OpenGap");
        output.WriteEndAttributeUnchecked();
        // As in ei, the walk moves to the document root before matching the first level.
        input0_Clone = SyncToNavigator(input0_Clone, input0);
        input0_Clone.MoveToRoot();
        iter_000.Create(input0_Clone, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iter_000.MoveNext()) {
            iter_001.Create(iter_000.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (iter_001.MoveNext()) {
                iter_002.Create(iter_001.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (iter_002.MoveNext()) {
                    iter_003.Create(iter_002.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (iter_003.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        navQuestion_004 = SyncToNavigator(navQuestion_004, iter_003.Current);
                        // With attribute 90 set to 7 this gives the id "question_7"; a missing
                        // attribute leaves "question_".
                        output.WriteStringUnchecked(!navQuestion_004.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_004.Value);
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_QuestionDiv");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        iter_005.Create(iter_003.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        // Only the first matching child's text is used, written raw; when none
                        // exists the div is left empty.
                        output.WriteRawUnchecked(!iter_005.MoveNext() ? "" : iter_005.Current.Value);
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_AnswerTable");
                        output.WriteEndAttributeUnchecked();
                        iter_006.Create(iter_003.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (iter_006.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            // The class is constant, unlike ei, where it depends on the numeric
                            // attribute.
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementResolved");
                            output.WriteEndAttributeUnchecked();
                            // From here the input is written into a fragment, not into the div on
                            // the outer writer.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_OpenGap.xsl", out output);
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("text");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked(iter_006.Current.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            navAnswersOptions_010 = SyncToNavigator(navAnswersOptions_010, iter_006.Current);
                            output.WriteStringUnchecked(!navAnswersOptions_010.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navAnswersOptions_010.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("readonly");
                            output.WriteStringUnchecked("readonly");
                            output.WriteEndAttributeUnchecked();
                            // ai is called while the input is still open in the fragment, the same
                            // as in ei.
                            ai(runtime, iter_006.Current, "-moz-box-sizing: border-box;");
                            output.WriteEndElement();
                            // Ending the fragment hands the outer writer back, so the closings
                            // that follow apply to the div, td and tr opened before it.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        output.WriteEndElement();
                    }
                }
            }
        }
        output.WriteEndElement();
    }
    /// <summary>
    /// Builds the moving-box exercise inside one containment div. It writes a draggable box per
    /// value element, then a breaker, then the questions with one drop slot per answer. It then
    /// calls ag and writes the script that collects the answers.
    /// </summary>
    private static void ek(XmlQueryRuntime runtime, XPathNavigator input0) {
        var iter_000 = new ElementContentIterator();
        XPathNavigator input0_Clone = null;
        var iter_001 = new ElementContentIterator();
        var iter_002 = new ElementContentIterator();
        var iter_003 = new ElementContentIterator();
        XPathNavigator navQuestion_004 = null;
        // These separate iterators serve the second walk. navQuestion_015 is shared by the value
        // boxes and all slot id lookups, and is re-synced before every use.
        var iter_011 = new ElementContentIterator();
        var iter_012 = new ElementContentIterator();
        var iter_013 = new ElementContentIterator();
        var iter_014 = new ElementContentIterator();
        XPathNavigator navQuestion_015 = null;
        var iter_016 = new ElementContentIterator();
        var iter_017 = new ElementContentIterator();
        var output = runtime.Output;
        // The wrapper stays open across both walks and the breaker, and is closed only after the
        // questions.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_Questions_MovingBox");
        output.WriteEndAttributeUnchecked();
        input0_Clone = SyncToNavigator(input0_Clone, input0);
        input0_Clone.MoveToRoot();
        // The first walk follows names 0, 5, 93 and then 89, giving one draggable box per matched
        // element in document order.
        iter_000.Create(input0_Clone, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iter_000.MoveNext()) {
            iter_001.Create(iter_000.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (iter_001.MoveNext()) {
                iter_002.Create(iter_001.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));
                while (iter_002.MoveNext()) {
                    iter_003.Create(iter_002.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (iter_003.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        // The box id is "divDrag_" plus attribute 90. A value element whose
                        // attribute is 3 gives "divDrag_3", and the inner div below repeats the
                        // suffix as "divVal_3".
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrag_");
                        navQuestion_004 = SyncToNavigator(navQuestion_004, iter_003.Current);
                        output.WriteStringUnchecked(!navQuestion_004.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_004.Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal N610_movingBoxDiv N610_movingBoxFont draggable ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        // The inner value div goes into a fragment, while the divDrag_ box above
                        // stays open on the outer writer.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_MovingBox.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divVal_");
                        navQuestion_015 = SyncToNavigator(navQuestion_015, iter_003.Current);
                        output.WriteStringUnchecked(!navQuestion_015.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_015.Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        // The trailing space separates the fixed classes from the results of
                        // calculate_width and calculate_height. Results X and Y give "N610_fhw
                        // N610_samesize X Y".
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        // aj receives the value node and a style string while the inner div is
                        // still open, before its text is written.
                        aj(runtime, iter_003.Current, "-moz-box-sizing: border-box;");
                        // The node text goes through the checked WriteString, so it is escaped,
                        // unlike the raw question text in the second walk.
                        output.WriteString(iter_003.Current.Value);
                        // This closes the value div in the fragment, ends the fragment (restoring
                        // the outer writer) and closes the divDrag_ box there.
                        output.WriteEndElement();
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                        // A floated spacer 5px wide and 30px high follows each box; its only
                        // content is an empty comment.
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("width:5px;float:left;height:30px;");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // A single breaker div follows all the boxes and comes before the questions.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        // Written raw so the entity reaches the page as is. Written as text it would be escaped to
        // "&amp;nbsp;".
        output.WriteRawUnchecked("&nbsp;");
        output.WriteEndElement();
        // The second walk again starts from the document root of input0.
        input0_Clone = SyncToNavigator(input0_Clone, input0);
        input0_Clone.MoveToRoot();
        // The second walk follows names 0, 5, 98 and 99, the same question path that ei and ej
        // use.
        iter_011.Create(input0_Clone, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iter_011.MoveNext()) {
            iter_012.Create(iter_011.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (iter_012.MoveNext()) {
                iter_013.Create(iter_012.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (iter_013.MoveNext()) {
                    iter_014.Create(iter_013.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (iter_014.MoveNext()) {
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        // The question id is built the same way as in ei, from attribute 90 of the
                        // question element.
                        navQuestion_015 = SyncToNavigator(navQuestion_015, iter_014.Current);
                        output.WriteStringUnchecked(!navQuestion_015.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_015.Value);
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_questionColumn");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // Only the first matching child is read, and its text is written raw into
                        // the question column.
                        iter_016.Create(iter_014.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        output.WriteRawUnchecked(!iter_016.MoveNext() ? "" : iter_016.Current.Value);
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_answerColumn");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_answerTable");
                        output.WriteEndAttributeUnchecked();
                        // One drop slot row is written per answer element with name 89.
                        iter_017.Create(iter_014.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (iter_017.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            // The slot id is "divDrop_" plus attribute 90. An answer whose
                            // attribute is 5 gives "divDrop_5", "in_5" and "hin_5" across the
                            // three elements written for it.
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("divDrop_");
                            navQuestion_015 = SyncToNavigator(navQuestion_015, iter_017.Current);
                            output.WriteStringUnchecked(!navQuestion_015.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_015.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementNormal N610_movingBoxFont droppable ui-droppable");
                            output.WriteEndAttributeUnchecked();
                            // The fragment holds both the in_ div and the hidden input; the
                            // divDrop_ div stays open on the outer writer.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_MovingBox.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            navQuestion_015 = SyncToNavigator(navQuestion_015, iter_017.Current);
                            output.WriteStringUnchecked(!navQuestion_015.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_015.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            // The same class composition as the value boxes gives each slot the
                            // same size classes as the boxes.
                            output.WriteStringUnchecked("N610_fhw N610_samesize ");
                            output.WriteStringUnchecked(calculate_width(runtime).Value);
                            output.WriteStringUnchecked(" ");
                            output.WriteStringUnchecked(calculate_height(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            // aj receives the answer node while the in_ div is still open.
                            aj(runtime, iter_017.Current, "-moz-box-sizing: border-box;");
                            // The slot starts with only a non-breaking space and no node text,
                            // unlike the value boxes.
                            output.WriteRaw("&nbsp;");
                            output.WriteEndElement();
                            // formatCheck reads this hidden input. Its value starts empty, so
                            // until page script changes it, the slot reports an empty answerID.
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("hidden");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked("");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("hin_");
                            navQuestion_015 = SyncToNavigator(navQuestion_015, iter_017.Current);
                            output.WriteStringUnchecked(!navQuestion_015.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : navQuestion_015.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteEndElement();
                            // Ending the fragment restores the outer writer before the divDrop_
                            // div, td and row are closed.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        // Closes the question div opened at the top of this loop pass.
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // Closes the containment-wrapper div, which holds the boxes, the breaker and all the
        // questions.
        output.WriteEndElement();
        // Called once, with arguments 1 and 1, after the wrapper closes and before the script
        // element.
        ag(runtime, 1, 1);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        // The script body is written as an XML comment inside the script element, so its text is
        // not escaped the way element text would be.
        output.WriteStartComment();
        // formatCheck opens CHECK_EXERCISE and adds one BOX for each input whose id starts with
        // "hin_". It takes the id from the fifth character onward and the answerID from the
        // input's value, so "hin_5" holding "3" gives BOX id "5", answerID "3". On document ready
        // the script calls setup_Questions_MovingBox.
        output.WriteCommentString("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n                xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      \n      jQuery(document).ready(function($) {\n         setup_Questions_MovingBox();\n      });\n     \n      ");
        output.WriteEndComment();
        // Closes the script element; no further markup follows from this method.
        output.WriteEndElement();
    }
}
