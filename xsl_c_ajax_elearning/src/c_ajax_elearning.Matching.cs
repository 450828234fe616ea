#pragma warning disable 1591

    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;

    public static partial class c_ajax_elearning {
        /// <summary>
        /// Renders the answering view of a matching exercise. Left items are draggable, and each is
        /// followed by a hidden input with an empty value. Right items are droppable and have no
        /// input. A script at the end collects the inputs into a CHECK_EXERCISE node.
        /// </summary>
        private static void dv(XmlQueryRuntime runtime, XPathNavigator contextNode) {
            ElementContentIterator leftRootIterator = default(ElementContentIterator);
            XPathNavigator leftRootNav = default(XPathNavigator);
            ElementContentIterator leftExerciseIterator = default(ElementContentIterator);
            ElementContentIterator leftBodyIterator = default(ElementContentIterator);
            ElementContentIterator leftColumnIterator = default(ElementContentIterator);
            ElementContentIterator leftItemIterator = default(ElementContentIterator);
            XPathNavigator leftIdNav = default(XPathNavigator);
            XPathNavigator hiddenIdNav = default(XPathNavigator);
            ElementContentIterator rightRootIterator = default(ElementContentIterator);
            XPathNavigator rightRootNav = default(XPathNavigator);
            ElementContentIterator rightExerciseIterator = default(ElementContentIterator);
            ElementContentIterator rightBodyIterator = default(ElementContentIterator);
            ElementContentIterator rightColumnIterator = default(ElementContentIterator);
            ElementContentIterator rightItemIterator = default(ElementContentIterator);
            XPathNavigator rightIdNav = default(XPathNavigator);
            XmlQueryOutput output = runtime.Output;
            // The ids containment-wrapper, drawing-wrapper, left_sentences and right_sentences are
            // fixed strings. Two matching exercises on one page would therefore repeat them.
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("containment-wrapper");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_Matching");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("drawing-wrapper");
            output.WriteEndAttributeUnchecked();
            // The drawing-wrapper div is always written with no content, ahead of the table.
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("div");
            output.WriteStartElementUnchecked("table");
            output.WriteStartAttributeUnchecked("width");
            output.WriteStringUnchecked("100%");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("left_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fleft ");
            output.WriteEndAttributeUnchecked();
            // Each column walks again from the document root. Items therefore appear in document
            // order across every matching path. The left column descends through atomized name 115
            // and the right through 116, and that child name alone decides which column an item
            // lands in.
            leftRootNav = SyncToNavigator(leftRootNav, contextNode);
            leftRootNav.MoveToRoot();
            leftRootIterator.Create(leftRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (leftRootIterator.MoveNext()) {
                leftExerciseIterator.Create(leftRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (leftExerciseIterator.MoveNext()) {
                    leftBodyIterator.Create(leftExerciseIterator.Current, runtime.GetAtomizedName(114), runtime.GetAtomizedName(1));
                    while (leftBodyIterator.MoveNext()) {
                        leftColumnIterator.Create(leftBodyIterator.Current, runtime.GetAtomizedName(115), runtime.GetAtomizedName(1));
                        while (leftColumnIterator.MoveNext()) {
                            leftItemIterator.Create(leftColumnIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                            while (leftItemIterator.MoveNext()) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_LEFT_");
                                leftIdNav = SyncToNavigator(leftIdNav, leftItemIterator.Current);
                                // A missing id attribute gives an empty suffix. Several such items
                                // would then all get the id "SENTENCE_LEFT_", and their hidden
                                // inputs would all get "hin_".
                                output.WriteStringUnchecked(leftIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? leftIdNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementNormal ");
                                // The width and height class names are computed again for every
                                // item and added after a fixed class list and a space. An empty
                                // result only leaves extra spaces in the class value.
                                output.WriteStringUnchecked(calculate_width(runtime).Value);
                                output.WriteStringUnchecked(" ");
                                output.WriteStringUnchecked(calculate_height(runtime).Value);
                                output.WriteEndAttributeUnchecked();
                                // This call sits after the id and class attributes and before the
                                // fragment. At this point the div start tag is still open and has
                                // no content yet.
                                al(runtime, leftItemIterator.Current, "");
                                XmlQueryRuntime rtfRuntime = runtime;
                                // StartRtfConstruction swaps output for a fragment writer, so the
                                // inner table goes into a result tree fragment instead of the
                                // page. The runtime is captured first so that the fragment and
                                // this runtime can be handed to an together.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl", out output);
                                output.WriteStartElementLocalName("table");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_matchingTable");
                                output.WriteEndAttributeUnchecked();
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
                                // Writes the item's string value, all descendant text joined,
                                // without escaping, so markup in the source text reaches the page
                                // as markup.
                                output.WriteRawUnchecked(leftItemIterator.Current.Value);
                                output.WriteEndElementUnchecked("td");
                                output.WriteEndElementUnchecked("tr");
                                output.WriteEndElement();
                                // EndRtfConstruction gives the page writer back through out
                                // output. Every write after this line must go through the restored
                                // output, where the item div is still open.
                                an(rtfRuntime, runtime.EndRtfConstruction(out output));
                                // Closes the item div opened before the fragment, so the hidden
                                // input below becomes a sibling of that div, not a child.
                                output.WriteEndElement();
                                output.WriteStartElementUnchecked("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("hidden");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                // The input starts empty in this view. formatCheck later reads its
                                // value as answerID.
                                output.WriteStringUnchecked("");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("id");
                                // The input id is "hin_" plus the item id. For example, id "7"
                                // gives "hin_7", and formatCheck turns that back into SECTION id
                                // "7".
                                output.WriteStringUnchecked("hin_");
                                hiddenIdNav = SyncToNavigator(hiddenIdNav, leftItemIterator.Current);
                                output.WriteStringUnchecked(hiddenIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? hiddenIdNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteEndElementUnchecked("input");
                            }
                        }
                    }
                }
            }

            // Closes left_sentences. The div stays open across all items, so an exercise with no
            // left items still produces an empty div.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("right_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fright ");
            output.WriteEndAttributeUnchecked();
            rightRootNav = SyncToNavigator(rightRootNav, contextNode);
            rightRootNav.MoveToRoot();
            rightRootIterator.Create(rightRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (rightRootIterator.MoveNext()) {
                rightExerciseIterator.Create(rightRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (rightExerciseIterator.MoveNext()) {
                    rightBodyIterator.Create(rightExerciseIterator.Current, runtime.GetAtomizedName(114), runtime.GetAtomizedName(1));
                    while (rightBodyIterator.MoveNext()) {
                        // The right column differs from the left only in this child name, 116
                        // instead of 115. Both then select children by name 113.
                        rightColumnIterator.Create(rightBodyIterator.Current, runtime.GetAtomizedName(116), runtime.GetAtomizedName(1));
                        while (rightColumnIterator.MoveNext()) {
                            rightItemIterator.Create(rightColumnIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                            while (rightItemIterator.MoveNext()) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_RIGHT_");
                                rightIdNav = SyncToNavigator(rightIdNav, rightItemIterator.Current);
                                // Right items get "SENTENCE_RIGHT_" plus the same id attribute. A
                                // left and a right item that share an id value still get distinct
                                // element ids.
                                output.WriteStringUnchecked(rightIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? rightIdNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw droppable N610_droppableMatching N610_elementNormal ");
                                output.WriteStringUnchecked(calculate_width(runtime).Value);
                                output.WriteStringUnchecked(" ");
                                output.WriteStringUnchecked(calculate_height(runtime).Value);
                                output.WriteEndAttributeUnchecked();
                                am(runtime, rightItemIterator.Current, "");
                                XmlQueryRuntime rtfRuntime = runtime;
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl", out output);
                                output.WriteStartElementLocalName("table");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_matchingTable");
                                output.WriteEndAttributeUnchecked();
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
                                output.WriteRawUnchecked(rightItemIterator.Current.Value);
                                output.WriteEndElementUnchecked("td");
                                output.WriteEndElementUnchecked("tr");
                                output.WriteEndElement();
                                an(rtfRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }

            // Closes right_sentences, which is empty when no item is found under name 116.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("table");
            // Closes containment-wrapper. The script and what ah writes land after it as siblings,
            // not inside it.
            output.WriteEndElement();
            output.WriteStartElementLocalName("script");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("text/javascript");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The formatCheck script sends one SECTION for each hidden input whose id starts with
            // "hin_". It takes as the SECTION id everything after the last underscore, so an item
            // id that itself contains an underscore is reported only by its final segment. The
            // answerID is the input's current value, which stays empty unless page script changes
            // it.
            output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n        $(\"input[id ^= \'hin_\']\").each(function() {\n          xml.BeginNode(\"SECTION\");\n            xml.Attrib(\"id\", $(this).attr(\"id\").substring($(this).attr(\"id\").lastIndexOf(\"_\")+1));\n            xml.Attrib(\"answerID\", $(this).val());\n          xml.EndNode();\n        });\n        xml.EndNode();\n        return xml;\n      }\n      jQuery(document).ready(function($) {\n        setup_Matching(true,false,");
            // The value of cw is written straight into the call as the third argument, without
            // quotes, so it must already be a valid script literal. An empty value leaves
            // "setup_Matching(true,false,)".
            output.WriteStringUnchecked(cw(runtime).Value);
            output.WriteStringUnchecked(");\n      });\n    ");
            output.WriteEndElement();
            ah(runtime, contextNode);
        }

        /// <summary>
        /// Renders the result view in the same two-column layout. Left items are styled by
        /// correctness, and their hidden inputs are prefilled with answer and result. Right items
        /// are always neutral. Its script defines no formatCheck, so nothing reads the inputs back.
        /// </summary>
        private static void dw(XmlQueryRuntime runtime, XPathNavigator contextNode) {
            ElementContentIterator leftRootIterator = default(ElementContentIterator);
            XPathNavigator leftRootNav = default(XPathNavigator);
            ElementContentIterator leftExerciseIterator = default(ElementContentIterator);
            ElementContentIterator leftBodyIterator = default(ElementContentIterator);
            ElementContentIterator leftColumnIterator = default(ElementContentIterator);
            ElementContentIterator leftItemIterator = default(ElementContentIterator);
            XPathNavigator leftIdNav = default(XPathNavigator);
            XPathNavigator resultCheckNav = default(XPathNavigator);
            XPathNavigator answerNav = default(XPathNavigator);
            XPathNavigator resultNav = default(XPathNavigator);
            XPathNavigator hiddenIdNav = default(XPathNavigator);
            ElementContentIterator rightRootIterator = default(ElementContentIterator);
            XPathNavigator rightRootNav = default(XPathNavigator);
            ElementContentIterator rightExerciseIterator = default(ElementContentIterator);
            ElementContentIterator rightBodyIterator = default(ElementContentIterator);
            ElementContentIterator rightColumnIterator = default(ElementContentIterator);
            ElementContentIterator rightItemIterator = default(ElementContentIterator);
            XPathNavigator rightIdNav = default(XPathNavigator);
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("containment-wrapper");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_Matching");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("drawing-wrapper");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("div");
            output.WriteStartElementUnchecked("table");
            output.WriteStartAttributeUnchecked("width");
            output.WriteStringUnchecked("100%");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("left_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fleft");
            output.WriteEndAttributeUnchecked();
            leftRootNav = SyncToNavigator(leftRootNav, contextNode);
            leftRootNav.MoveToRoot();
            leftRootIterator.Create(leftRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (leftRootIterator.MoveNext()) {
                leftExerciseIterator.Create(leftRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (leftExerciseIterator.MoveNext()) {
                    leftBodyIterator.Create(leftExerciseIterator.Current, runtime.GetAtomizedName(114), runtime.GetAtomizedName(1));
                    while (leftBodyIterator.MoveNext()) {
                        leftColumnIterator.Create(leftBodyIterator.Current, runtime.GetAtomizedName(115), runtime.GetAtomizedName(1));
                        while (leftColumnIterator.MoveNext()) {
                            leftItemIterator.Create(leftColumnIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                            while (leftItemIterator.MoveNext()) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_LEFT_");
                                leftIdNav = SyncToNavigator(leftIdNav, leftItemIterator.Current);
                                output.WriteStringUnchecked(leftIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? leftIdNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                // The class attribute is written only after this call and after
                                // the correctness test. Both must stay ahead of the fragment,
                                // because once the div gets content no further attributes can be
                                // added to it.
                                ai(runtime, leftItemIterator.Current, "-moz-box-sizing: border-box;");
                                resultCheckNav = SyncToNavigator(resultCheckNav, leftItemIterator.Current);
                                // An item counts as correct only when attribute 105 exists and
                                // converts to exactly 1 as an XPath number. "1" and "1.0" pass. A
                                // missing attribute, "0", "true" or any non-numeric text (which
                                // converts to NaN) marks the item incorrect.
                                System.Boolean isCorrect = (resultCheckNav.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(resultCheckNav.Value) == 1.0);
                                if (!isCorrect) {
                                    // The checked attribute writer is used in both branches. Each
                                    // branch writes the complete class list, so the two strings
                                    // must stay in step apart from the final state class.
                                    output.WriteStartAttributeLocalName("class");
                                    output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementIncorrect");
                                    output.WriteEndAttribute();
                                } else {
                                    output.WriteStartAttributeLocalName("class");
                                    output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementCorrect");
                                    output.WriteEndAttribute();
                                }
                                XmlQueryRuntime rtfRuntime = runtime;
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl", out output);
                                output.WriteStartElementLocalName("table");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_matchingTable");
                                output.WriteEndAttributeUnchecked();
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
                                output.WriteRawUnchecked(leftItemIterator.Current.Value);
                                output.WriteEndElementUnchecked("td");
                                output.WriteEndElementUnchecked("tr");
                                output.WriteEndElement();
                                an(rtfRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                                output.WriteStartElementUnchecked("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("hidden");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                answerNav = SyncToNavigator(answerNav, leftItemIterator.Current);
                                // The hidden value is attribute 117, then an underscore, then
                                // attribute 105. For example, 117="3" and 105="1" give "3_1". When
                                // both attributes are missing the value is just "_".
                                output.WriteStringUnchecked(answerNav.MoveToAttribute(runtime.GetAtomizedName(117), runtime.GetAtomizedName(1)) ? answerNav.Value : "");
                                output.WriteStringUnchecked("_");
                                resultNav = SyncToNavigator(resultNav, leftItemIterator.Current);
                                // Reads attribute 105 again as raw text, not as a number. A value
                                // such as "1.0" is passed through unchanged even though it counts
                                // as correct above.
                                output.WriteStringUnchecked(resultNav.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) ? resultNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("hin_");
                                hiddenIdNav = SyncToNavigator(hiddenIdNav, leftItemIterator.Current);
                                output.WriteStringUnchecked(hiddenIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? hiddenIdNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteEndElementUnchecked("input");
                            }
                        }
                    }
                }
            }

            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("right_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fright");
            output.WriteEndAttributeUnchecked();
            rightRootNav = SyncToNavigator(rightRootNav, contextNode);
            rightRootNav.MoveToRoot();
            rightRootIterator.Create(rightRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (rightRootIterator.MoveNext()) {
                rightExerciseIterator.Create(rightRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (rightExerciseIterator.MoveNext()) {
                    rightBodyIterator.Create(rightExerciseIterator.Current, runtime.GetAtomizedName(114), runtime.GetAtomizedName(1));
                    while (rightBodyIterator.MoveNext()) {
                        rightColumnIterator.Create(rightBodyIterator.Current, runtime.GetAtomizedName(116), runtime.GetAtomizedName(1));
                        while (rightColumnIterator.MoveNext()) {
                            rightItemIterator.Create(rightColumnIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                            while (rightItemIterator.MoveNext()) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_RIGHT_");
                                rightIdNav = SyncToNavigator(rightIdNav, rightItemIterator.Current);
                                // As in the answering view, a missing id attribute gives the bare
                                // prefix "SENTENCE_RIGHT_".
                                output.WriteStringUnchecked(rightIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? rightIdNav.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                // Right items in the result view never get a correctness class;
                                // only left items are marked correct or incorrect.
                                output.WriteStringUnchecked("N610_fhw droppable N610_droppableMatching N610_elementNormal");
                                output.WriteEndAttributeUnchecked();
                                ai(runtime, rightItemIterator.Current, "-moz-box-sizing: border-box;");
                                XmlQueryRuntime rtfRuntime = runtime;
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl", out output);
                                output.WriteStartElementLocalName("table");
                                output.WriteStartAttributeUnchecked("class");
                                // This class value has a trailing space that the other tables
                                // lack. Browsers ignore it when matching classes.
                                output.WriteStringUnchecked("N610_matchingTable ");
                                output.WriteEndAttributeUnchecked();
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
                                output.WriteRawUnchecked(rightItemIterator.Current.Value);
                                output.WriteEndElementUnchecked("td");
                                output.WriteEndElementUnchecked("tr");
                                output.WriteEndElement();
                                an(rtfRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }

            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
            output.WriteStartElementLocalName("script");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("text/javascript");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The first argument is false here and true in the answering view. This is the only
            // difference in the call between the two views.
            output.WriteStringUnchecked("\n      jQuery(document).ready(function($) {\n         setup_Matching(false,false,");
            output.WriteStringUnchecked(cw(runtime).Value);
            output.WriteStringUnchecked(");\n      });\n    ");
            output.WriteEndElement();
            ah(runtime, contextNode);
        }
    }
