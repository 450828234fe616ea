/*
 * Turns an XML exercise document into HTML for a drag-and-drop box exercise, writing straight to
 * the query runtime's output. dp writes the interactive page: one draggable div per answer item,
 * then question rows where TEXT children are copied raw and BOX children become drop slots with
 * hidden inputs, then a script that collects those inputs. dq writes a graded view that marks each
 * BOX correct or incorrect, and dr writes a resolved view with one fixed style. All three walk the
 * tree from the document root through fixed element names taken from the runtime's atomized name
 * table. Each BOX's inner div is built as a fragment and passed to an.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System;

public static partial class c_apimobile {
    /// <summary>
    /// Writes the interactive exercise. It makes two separate passes from the document root,
    /// answers first and questions second, and both sit inside the one wrapper div opened below.
    /// </summary>
    private static void dp(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        // The wrapper div opened here stays open through both passes and is closed only by the
        // WriteEndElement just before the call to ag, so every element written in between ends up
        // inside it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Section");
        output.WriteEndAttributeUnchecked();
        // Answer pass: four nested ElementContentIterators each yield the child elements that
        // match one atomized local name (indices 0, 5, 93, 89) in the namespace at index 1. If any
        // level finds nothing, no draggables are written, but the wrapper and breaker still are.
        ElementContentIterator answerRoot = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        XPathNavigator answerRootNavigator = default(System.Xml.XPath.XPathNavigator);
        // SyncToNavigator positions a navigator on the context node, reusing the one passed in
        // when it can. MoveToRoot then makes the walk start at the document root wherever the
        // context node sits.
        answerRootNavigator = SyncToNavigator(answerRootNavigator, context);
        answerRootNavigator.MoveToRoot();
        answerRoot.Create(answerRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (answerRoot.MoveNext()) {
            ElementContentIterator answerSection = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            answerSection.Create(answerRoot.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (answerSection.MoveNext()) {
                ElementContentIterator answerList = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                answerList.Create(answerSection.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));
                while (answerList.MoveNext()) {
                    ElementContentIterator answerItem = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                    // These navigators are declared outside the item loop so that SyncToNavigator
                    // can reuse them for each item instead of creating new ones.
                    XPathNavigator dragIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    XPathNavigator valueIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    answerItem.Create(answerList.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (answerItem.MoveNext()) {
                        // Each answer item opens a draggable div whose id is "divDrag_" followed
                        // by the item's attribute at name index 90. If the item lacks that
                        // attribute, an empty string is written and the id is just "divDrag_".
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrag_");
                        XmlQueryOutput dragIdOutput = output;
                        dragIdNavigator = SyncToNavigator(dragIdNavigator, answerItem.Current);
                        dragIdOutput.WriteStringUnchecked(dragIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? dragIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal N610_movingBoxDiv N610_movingBoxFont draggable ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        // outerRuntime keeps the runtime for the later call to an.
                        // StartRtfConstruction replaces output through its out parameter with a
                        // fragment writer, so every write up to EndRtfConstruction goes into the
                        // fragment and not into the page.
                        XmlQueryRuntime outerRuntime = runtime;
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Section.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        // The inner div takes the same attribute suffix as its draggable parent.
                        // For example, an item whose attribute is "7" yields the ids divDrag_7 and
                        // divVal_7.
                        output.WriteStringUnchecked("divVal_");
                        XmlQueryOutput valueIdOutput = output;
                        valueIdNavigator = SyncToNavigator(valueIdNavigator, answerItem.Current);
                        valueIdOutput.WriteStringUnchecked(valueIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? valueIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        // The class value is joined from four pieces: "N610_fhw N610_samesize ",
                        // the value from calculate_width, a space, and the value from
                        // calculate_height. If those yield A and B, the attribute reads "N610_fhw
                        // N610_samesize A B".
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        // aj runs on the item after the class attribute is closed and before any
                        // text content is written into the inner div.
                        aj(runtime, answerItem.Current, "-moz-box-sizing: border-box;");
                        // The item's string value becomes the inner div's text. WriteString
                        // escapes it, so markup characters show up as literal text.
                        output.WriteString(answerItem.Current.Value);
                        output.WriteEndElement();
                        // EndRtfConstruction closes the fragment, sets output back to the page
                        // writer and returns the fragment, which goes to an together with the
                        // saved runtime. The WriteEndElement that follows then closes the
                        // draggable div on the restored writer.
                        an(outerRuntime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                        // A fixed-width spacer follows each draggable. The empty comment gives the
                        // div content, so it is not written as an empty element.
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
        // The breaker div follows all the draggables. WriteRawUnchecked emits &nbsp; as an entity,
        // where WriteString would escape it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteRawUnchecked("&nbsp;");
        output.WriteEndElement();
        // Question pass: it walks again from the root through the same first two names (indices 0
        // and 5), but then through a different list and item name (101 and 102) from the answer
        // pass.
        ElementContentIterator questionRoot = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        XPathNavigator questionRootNavigator = default(System.Xml.XPath.XPathNavigator);
        questionRootNavigator = SyncToNavigator(questionRootNavigator, context);
        questionRootNavigator.MoveToRoot();
        questionRoot.Create(questionRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (questionRoot.MoveNext()) {
            ElementContentIterator questionSection = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            questionSection.Create(questionRoot.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (questionSection.MoveNext()) {
                ElementContentIterator questionList = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                questionList.Create(questionSection.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));
                while (questionList.MoveNext()) {
                    ElementContentIterator questionItem = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                    XPathNavigator questionIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    XPathNavigator dropIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    // childIterator and the id navigators are declared once per list and
                    // re-created or re-synced for each question.
                    NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                    XPathNavigator innerIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    XPathNavigator hiddenIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    questionItem.Create(questionList.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                    while (questionItem.MoveNext()) {
                        // Each question div gets its class attribute and then an id of "question_"
                        // plus the question's attribute at index 90. A missing attribute leaves
                        // just the prefix.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question N610_mb10");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        XmlQueryOutput questionIdOutput = output;
                        questionIdNavigator = SyncToNavigator(questionIdNavigator, questionItem.Current);
                        questionIdOutput.WriteStringUnchecked(questionIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        // Only element children are visited, in document order, so TEXT runs and
                        // BOX slots come out interleaved just as they appear in the source.
                        childIterator.Create(questionItem.Current, XPathNodeType.Element);
                        while (childIterator.MoveNext()) {
                            string textPrefix = default(System.String);
                            string textLocalName = default(System.String);
                            textPrefix = childIterator.Current.Prefix;
                            textLocalName = childIterator.Current.LocalName;
                            // The match is on the qualified name, prefix:local when a prefix
                            // exists, so a prefixed element such as p:TEXT does not equal "TEXT".
                            // A TEXT element's string value goes out through WriteRaw, so any
                            // markup characters in it are emitted unescaped.
                            if (string.Equals(textPrefix.Length != 0 ? string.Concat(textPrefix, ":", textLocalName) : textLocalName, "TEXT")) {
                                output.WriteRaw(childIterator.Current.Value);
                                continue;
                            }
                            string boxPrefix = default(System.String);
                            string boxLocalName = default(System.String);
                            boxPrefix = childIterator.Current.Prefix;
                            boxLocalName = childIterator.Current.LocalName;
                            // Elements named neither TEXT nor BOX are skipped and produce no
                            // output.
                            if (!string.Equals(boxPrefix.Length != 0 ? string.Concat(boxPrefix, ":", boxLocalName) : boxLocalName, "BOX")) {
                                continue;
                            }
                            // Each BOX opens a droppable slot with the id "divDrop_" plus the
                            // BOX's attribute at index 90.
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("divDrop_");
                            XmlQueryOutput dropIdOutput = output;
                            dropIdNavigator = SyncToNavigator(dropIdNavigator, childIterator.Current);
                            dropIdOutput.WriteStringUnchecked(dropIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? dropIdNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementNormal N610_movingBoxFont droppable ui-droppable");
                            output.WriteEndAttributeUnchecked();
                            XmlQueryRuntime outerRuntime = runtime;
                            // The slot's inner div and hidden input are built into a fragment in
                            // the same way as the answer's inner div, and output is reassigned
                            // through the out parameter.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Section.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            // The inner div ("in_") and the hidden input ("hin_") carry the same
                            // suffix as the slot. The script below recovers it with substr(4),
                            // which drops the four characters of "hin_"; for example, hin_12 gives
                            // "12".
                            output.WriteStringUnchecked("in_");
                            XmlQueryOutput idOutput = output;
                            innerIdNavigator = SyncToNavigator(innerIdNavigator, childIterator.Current);
                            idOutput.WriteStringUnchecked(innerIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? innerIdNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw N610_samesize ");
                            output.WriteStringUnchecked(calculate_width(runtime).Value);
                            output.WriteStringUnchecked(" ");
                            output.WriteStringUnchecked(calculate_height(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            // aj gets the BOX element here, where the answer pass gives it the
                            // answer item, and it runs after this div's attributes are written.
                            aj(runtime, childIterator.Current, "-moz-box-sizing: border-box;");
                            // A raw non-breaking space keeps the empty slot from collapsing. It
                            // goes through WriteRaw so the entity is not escaped to &amp;nbsp;.
                            output.WriteRaw("&nbsp;");
                            output.WriteEndElement();
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("hidden");
                            output.WriteEndAttributeUnchecked();
                            // The hidden input starts with an empty value. The script sends
                            // whatever value it holds at check time as answerID.
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked("");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("hin_");
                            idOutput = output;
                            hiddenIdNavigator = SyncToNavigator(hiddenIdNavigator, childIterator.Current);
                            idOutput.WriteStringUnchecked(hiddenIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? hiddenIdNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteEndElement();
                            // The fragment is closed and handed to an, and output goes back to the
                            // page writer before the WriteEndElement that follows closes the
                            // droppable slot.
                            an(outerRuntime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                        // This closes the question div. The "cls" div written next follows each
                        // question, outside it.
                        output.WriteEndElement();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("cls");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // Once all questions are written, a final "cls" div and a breaker are added, and then the
        // WriteEndElement that follows them closes the wrapper opened at the top of the method.
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
        // ag is called with 1.0 and 1.0 after the wrapper is closed and before the script element.
        ag(runtime, 1.0, 1.0);
        // The script body is written inside an XML comment, so its quotes and angle brackets are
        // not escaped. formatCheck builds a CHECK_EXERCISE node with one BOX child per input whose
        // id starts with "hin_", giving each child an id attribute and an answerID attribute. The
        // ready handler calls setup_Questions_MovingBox.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteCommentString("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= \'hin_\']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n                xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      \n      jQuery(document).ready(function($) {\n         setup_Questions_MovingBox();\n      });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the graded view. It walks only the question structure (names 0, 5, 101, 102), copies
    /// TEXT children raw, and renders each BOX with its own string value, styled as correct or
    /// incorrect. It writes no answer list and no script.
    /// </summary>
    private static void dq(XmlQueryRuntime runtime, XPathNavigator context) {
        // output starts as the runtime's writer. Because StartRtfConstruction and
        // EndRtfConstruction reassign it through out parameters, each write must go through the
        // current value of this local.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_MovingBox_Section");
        output.WriteEndAttributeUnchecked();
        ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            ElementContentIterator sectionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                ElementContentIterator listIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                listIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));
                while (listIterator.MoveNext()) {
                    ElementContentIterator questionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                    XPathNavigator questionIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                    questionIterator.Create(listIterator.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question N610_mb10");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        XmlQueryOutput questionIdOutput = output;
                        questionIdNavigator = SyncToNavigator(questionIdNavigator, questionIterator.Current);
                        questionIdOutput.WriteStringUnchecked(questionIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        childIterator.Create(questionIterator.Current, XPathNodeType.Element);
                        while (childIterator.MoveNext()) {
                            string textPrefix = default(System.String);
                            string textLocalName = default(System.String);
                            textPrefix = childIterator.Current.Prefix;
                            textLocalName = childIterator.Current.LocalName;
                            // TEXT handling is the same as in dp: the qualified name must be
                            // exactly "TEXT", and the element's string value is written unescaped.
                            if (string.Equals(textPrefix.Length != 0 ? string.Concat(textPrefix, ":", textLocalName) : textLocalName, "TEXT")) {
                                output.WriteRaw(childIterator.Current.Value);
                                continue;
                            }
                            string boxPrefix = default(System.String);
                            string boxLocalName = default(System.String);
                            XPathNavigator resultNavigator = default(System.Xml.XPath.XPathNavigator);
                            XPathNavigator innerIdNavigator = default(System.Xml.XPath.XPathNavigator);
                            boxPrefix = childIterator.Current.Prefix;
                            boxLocalName = childIterator.Current.LocalName;
                            // Any element other than TEXT or BOX is skipped.
                            if (!string.Equals(boxPrefix.Length != 0 ? string.Concat(boxPrefix, ":", boxLocalName) : boxLocalName, "BOX")) {
                                continue;
                            }
                            output.WriteStartElementLocalName("div");
                            resultNavigator = SyncToNavigator(resultNavigator, childIterator.Current);
                            if (resultNavigator.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(resultNavigator.Value) == 1.0) {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_movingBoxFont");
                                output.WriteEndAttributeUnchecked();
                            }
                            else {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_movingBoxFont");
                                output.WriteEndAttributeUnchecked();
                            }
                            XmlQueryRuntime outerRuntime = runtime;
                            // As in dp, the BOX's inner div is built into a fragment and output
                            // points to the fragment writer until EndRtfConstruction.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Section.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            XmlQueryOutput innerIdOutput = output;
                            innerIdNavigator = SyncToNavigator(innerIdNavigator, childIterator.Current);
                            innerIdOutput.WriteStringUnchecked(innerIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? innerIdNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            // Unlike the drop slots in dp, this inner div gets only N610_fhw,
                            // without the size classes from calculate_width or calculate_height.
                            output.WriteStringUnchecked("N610_fhw");
                            output.WriteEndAttributeUnchecked();
                            // ai, not aj, is called here with the BOX element after the class
                            // attribute.
                            ai(runtime, childIterator.Current, "-moz-box-sizing: border-box;");
                            // The BOX's string value is written escaped, followed by a raw &nbsp;,
                            // so an empty BOX still has visible content.
                            output.WriteString(childIterator.Current.Value);
                            output.WriteRawUnchecked("&nbsp;");
                            output.WriteEndElement();
                            // an receives the saved runtime and the finished fragment, and output
                            // goes back to the page writer before the WriteEndElement that follows
                            // closes the outer BOX div.
                            an(outerRuntime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                        // This closes the question div. Unlike dp, no "cls" div follows each
                        // question.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // This closes the section div opened at the start of the method.
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the resolved view. The walk, the TEXT handling and the skipping are the same as in
    /// dq, but every BOX gets one fixed class, and no attribute is checked to choose it.
    /// </summary>
    private static void dr(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_MovingBox_Section");
        output.WriteEndAttributeUnchecked();
        ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            ElementContentIterator sectionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                ElementContentIterator listIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                listIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));
                while (listIterator.MoveNext()) {
                    ElementContentIterator questionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                    XPathNavigator questionIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                    XPathNavigator innerIdNavigator = default(System.Xml.XPath.XPathNavigator);
                    questionIterator.Create(listIterator.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question N610_mb10");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        XmlQueryOutput questionIdOutput = output;
                        questionIdNavigator = SyncToNavigator(questionIdNavigator, questionIterator.Current);
                        questionIdOutput.WriteStringUnchecked(questionIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        childIterator.Create(questionIterator.Current, XPathNodeType.Element);
                        while (childIterator.MoveNext()) {
                            string textPrefix = default(System.String);
                            string textLocalName = default(System.String);
                            textPrefix = childIterator.Current.Prefix;
                            textLocalName = childIterator.Current.LocalName;
                            // TEXT children are matched by exact qualified name and written with
                            // WriteRaw, as in the other two methods.
                            if (string.Equals(textPrefix.Length != 0 ? string.Concat(textPrefix, ":", textLocalName) : textLocalName, "TEXT")) {
                                output.WriteRaw(childIterator.Current.Value);
                                continue;
                            }
                            string boxPrefix = default(System.String);
                            string boxLocalName = default(System.String);
                            boxPrefix = childIterator.Current.Prefix;
                            boxLocalName = childIterator.Current.LocalName;
                            if (!string.Equals(boxPrefix.Length != 0 ? string.Concat(boxPrefix, ":", boxLocalName) : boxLocalName, "BOX")) {
                                continue;
                            }
                            // The class is constant, so each BOX looks the same whatever its
                            // attributes hold.
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
                            output.WriteEndAttributeUnchecked();
                            XmlQueryRuntime outerRuntime = runtime;
                            // The fragment pattern is the same as before: output is swapped for a
                            // fragment writer here and restored by EndRtfConstruction below.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Section.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            XmlQueryOutput innerIdOutput = output;
                            innerIdNavigator = SyncToNavigator(innerIdNavigator, childIterator.Current);
                            innerIdOutput.WriteStringUnchecked(innerIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? innerIdNavigator.Value : "");
                            output.WriteEndAttributeUnchecked();
                            // The inner div gets no class attribute, so ai runs right after the id
                            // attribute is written.
                            ai(runtime, childIterator.Current, "-moz-box-sizing: border-box;");
                            // The BOX's string value is escaped and followed by a raw &nbsp;,
                            // which keeps an empty box from having no content.
                            output.WriteString(childIterator.Current.Value);
                            output.WriteRawUnchecked("&nbsp;");
                            output.WriteEndElement();
                            an(outerRuntime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                        // This closes the question div. As in dq, no clearing div is written after
                        // it.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // This closes the section div opened at the start of dr.
        output.WriteEndElement();
    }
}
