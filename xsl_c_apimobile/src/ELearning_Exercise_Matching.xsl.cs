/*
 * Writes HTML for exercise views into the runtime's XmlQueryOutput. Each method reaches its
 * content by walking a fixed chain of child elements down from the document root. du builds a
 * two-column table of left items and right items, then a script that calls setup_Matching. dv, dw
 * and dx render question text: TEXT elements are copied raw and BOX elements become text inputs.
 * dv's inputs are empty and editable and it adds a serializing script, dw's are read-only and
 * marked correct or incorrect from a result attribute, and dx's are read-only and marked resolved.
 * Each item's inner markup is built as a result-tree fragment and handed to an, and output is
 * swapped while that happens.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {

    /// <summary>
    /// Renders the matching exercise: an outer wrapper div, an empty drawing div, then a one-row
    /// table with the left items in the first cell and the right items in the second, followed by
    /// an inline script.
    /// </summary>
    private static void du(XmlQueryRuntime runtime, XPathNavigator context) {
        // Iterators are structs declared once and re-initialized by Create for every parent node,
        // so one variable serves every pass of its loop level.
        ElementContentIterator leftRootIterator = default(ElementContentIterator);
        XPathNavigator leftRootNavigator = null;
        ElementContentIterator leftLevel1Iterator = default(ElementContentIterator);
        ElementContentIterator leftLevel2Iterator = default(ElementContentIterator);
        ElementContentIterator leftGroupIterator = default(ElementContentIterator);
        ElementContentIterator leftItemIterator = default(ElementContentIterator);
        XPathNavigator leftIdNavigator = null;
        XPathNavigator leftValueNavigator = null;
        XPathNavigator leftHiddenIdNavigator = null;
        ElementContentIterator rightRootIterator = default(ElementContentIterator);
        XPathNavigator rightRootNavigator = null;
        ElementContentIterator rightLevel1Iterator = default(ElementContentIterator);
        ElementContentIterator rightLevel2Iterator = default(ElementContentIterator);
        ElementContentIterator rightGroupIterator = default(ElementContentIterator);
        ElementContentIterator rightItemIterator = default(ElementContentIterator);
        XPathNavigator rightIdNavigator = null;
        // output is captured here but is reassigned by StartRtfConstruction and EndRtfConstruction
        // further down, so it must always be the live writer at the point each call is made.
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
        // The drawing-wrapper div is opened and closed with no content, so it is emitted empty
        // before the table.
        output.WriteEndElementUnchecked("div");
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        // The left_sentences div is left open here and receives every left item as content; it is
        // closed by the WriteEndElement after the loops, even when the loops match nothing.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("left_sentences");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_fleft");
        output.WriteEndAttributeUnchecked();
        // The navigator is positioned at the context node and then moved to the root, so the path
        // below is evaluated from the document root whatever node du was called on.
        leftRootNavigator = SyncToNavigator(leftRootNavigator, context);
        leftRootNavigator.MoveToRoot();
        // The five nested loops form one fixed path of child-element steps, each selecting
        // children by an atomized name. Only elements reached at the deepest step produce output,
        // so a break at any level leaves the column empty.
        leftRootIterator.Create(leftRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (leftRootIterator.MoveNext()) {
            // Create is re-run on each match of the outer level, so a document with two matches at
            // this level yields the children of both, in document order.
            leftLevel1Iterator.Create(leftRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (leftLevel1Iterator.MoveNext()) {
                leftLevel2Iterator.Create(leftLevel1Iterator.Current, runtime.GetAtomizedName(103), runtime.GetAtomizedName(1));
                while (leftLevel2Iterator.MoveNext()) {
                    // The group step here uses a different atomized name from the right column's
                    // group step; the two columns otherwise follow the same path.
                    leftGroupIterator.Create(leftLevel2Iterator.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                    while (leftGroupIterator.MoveNext()) {
                        leftItemIterator.Create(leftGroupIterator.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                        while (leftItemIterator.MoveNext()) {
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("SENTENCE_LEFT_");
                            // The div id is "SENTENCE_LEFT_" followed by the item's id attribute,
                            // for example "SENTENCE_LEFT_3" for an attribute value of 3. An item
                            // without the attribute gets just the bare prefix.
                            leftIdNavigator = SyncToNavigator(leftIdNavigator, leftItemIterator.Current);
                            output.WriteStringUnchecked(leftIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                                        ? leftIdNavigator.Value
                                        : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementResolved");
                            output.WriteEndAttributeUnchecked();
                            // ai is called while the div's start tag is still open, after its
                            // attributes and before any content, with the current item and a style
                            // string.
                            ai(runtime, leftItemIterator.Current, "-moz-box-sizing: border-box;");
                            // StartRtfConstruction replaces output through its out parameter, so
                            // every write from here on goes into a new fragment and not into the
                            // page, until EndRtfConstruction hands the enclosing writer back.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl", out output);
                            output.WriteStartElementLocalName("table");
                            output.WriteStartAttributeUnchecked("class");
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
                            // The item's string value is written raw, without escaping, so any
                            // markup in the source text passes into the cell as markup.
                            output.WriteRawUnchecked(leftItemIterator.Current.Value);
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElementUnchecked("tr");
                            // Closes the fragment's table. It must be closed before
                            // EndRtfConstruction so the fragment is complete.
                            output.WriteEndElement();
                            // EndRtfConstruction returns the finished fragment and sets output
                            // back to the page writer; the fragment is then passed to an. Swapping
                            // these two steps would send the fragment's closing writes to the
                            // wrong writer.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            // Back on the page writer, this closes the SENTENCE_LEFT_ div that was
                            // opened before the fragment.
                            output.WriteEndElement();
                            // Each left item is followed by a hidden input that sits as a sibling
                            // of its div inside left_sentences. The right column has no such
                            // inputs.
                            output.WriteStartElementUnchecked("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("hidden");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            leftValueNavigator = SyncToNavigator(leftValueNavigator, leftItemIterator.Current);
                            // The hidden value is a second attribute of the item followed by "_1",
                            // for example "7_1" when that attribute is 7, or just "_1" when it is
                            // missing.
                            output.WriteStringUnchecked(leftValueNavigator.MoveToAttribute(runtime.GetAtomizedName(106), runtime.GetAtomizedName(1))
                                        ? leftValueNavigator.Value
                                        : "");
                            output.WriteStringUnchecked("_1");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            // The hidden id uses "hin_" with the same id attribute as the div
                            // above it, so the div and its input share one suffix, for example
                            // "SENTENCE_LEFT_3" and "hin_3".
                            output.WriteStringUnchecked("hin_");
                            leftHiddenIdNavigator = SyncToNavigator(leftHiddenIdNavigator, leftItemIterator.Current);
                            output.WriteStringUnchecked(leftHiddenIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                                        ? leftHiddenIdNavigator.Value
                                        : "");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked("input");
                        }
                    }
                }
            }
        }
        // Closes left_sentences, opened before the left loops.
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
        // The right column walks the path again from the root with its own navigator and
        // iterators, so the left pass leaves no state behind that affects it.
        rightRootNavigator = SyncToNavigator(rightRootNavigator, context);
        rightRootNavigator.MoveToRoot();
        rightRootIterator.Create(rightRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rightRootIterator.MoveNext()) {
            rightLevel1Iterator.Create(rightRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (rightLevel1Iterator.MoveNext()) {
                rightLevel2Iterator.Create(rightLevel1Iterator.Current, runtime.GetAtomizedName(103), runtime.GetAtomizedName(1));
                while (rightLevel2Iterator.MoveNext()) {
                    rightGroupIterator.Create(rightLevel2Iterator.Current, runtime.GetAtomizedName(105), runtime.GetAtomizedName(1));
                    while (rightGroupIterator.MoveNext()) {
                        rightItemIterator.Create(rightGroupIterator.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                        while (rightItemIterator.MoveNext()) {
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            // Right item ids use the "SENTENCE_RIGHT_" prefix and the same id
                            // attribute as the left side, so a left and a right item with equal
                            // ids differ only by prefix.
                            output.WriteStringUnchecked("SENTENCE_RIGHT_");
                            rightIdNavigator = SyncToNavigator(rightIdNavigator, rightItemIterator.Current);
                            output.WriteStringUnchecked(rightIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                                        ? rightIdNavigator.Value
                                        : "");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            // Right items carry droppable classes and the normal state class,
                            // where left items carry draggable classes and the resolved class.
                            output.WriteStringUnchecked("N610_fhw droppable N610_droppableMatching N610_elementNormal");
                            output.WriteEndAttributeUnchecked();
                            ai(runtime, rightItemIterator.Current, "-moz-box-sizing: border-box;");
                            // Opens a fragment exactly as on the left. output is again swapped
                            // until EndRtfConstruction below.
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
                            // Like the left side, the right item's text is written unescaped into
                            // the fragment's single cell.
                            output.WriteRawUnchecked(rightItemIterator.Current.Value);
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElementUnchecked("tr");
                            output.WriteEndElement();
                            // Ends the fragment, restores the page writer and passes the fragment
                            // to an, before the item div is closed.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                    }
                }
            }
        }
        // Closes right_sentences, then the td, tr and table. The WriteEndElement after them closes
        // the containment-wrapper div opened at the start.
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
        // The call text is assembled from three pieces: the first two arguments are fixed as false
        // and true, and the third is whatever cw(runtime).Value yields, inserted verbatim, so it
        // must already be valid script text.
        output.WriteStringUnchecked("\n      jQuery(document).ready(function($) {\n        setup_Matching(false,true,");
        output.WriteStringUnchecked(cw(runtime).Value);
        output.WriteStringUnchecked(");\n      });\n    ");
        output.WriteEndElement();
        // ah is called last, with the original context node, after the script element is closed.
        ah(runtime, context);
    }

    /// <summary>
    /// Renders the editable gap-text question: TEXT children appear as raw markup and each BOX
    /// child becomes an empty text input, followed by a script that collects the answers.
    /// </summary>
    private static void dv(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNavigator = null;
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = null;
        ElementContentIterator level1Iterator = default(ElementContentIterator);
        ElementContentIterator level2Iterator = default(ElementContentIterator);
        NodeKindContentIterator elementIterator = default(NodeKindContentIterator);
        XPathNavigator boxNavigator = null;
        XmlQueryOutput output = runtime.Output;
        // The outer N610_OpenGap_Text div and the inner question div are both left open until
        // after the loops, and the two WriteEndElement calls close them in reverse order.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_OpenGap_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        // Unlike the item ids, the question id is read from the context node itself, giving for
        // example "question_12"; with no such attribute it is just "question_".
        questionNavigator = SyncToNavigator(questionNavigator, context);
        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                    ? questionNavigator.Value
                    : "");
        output.WriteEndAttributeUnchecked();
        // As in du, the content path is evaluated from the document root, not from the context
        // node.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            level1Iterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (level1Iterator.MoveNext()) {
                level2Iterator.Create(level1Iterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (level2Iterator.MoveNext()) {
                    // NodeKindContentIterator yields every child element in document order
                    // whatever its name, so TEXT and BOX pieces interleave exactly as in the
                    // source.
                    elementIterator.Create(level2Iterator.Current, XPathNodeType.Element);
                    while (elementIterator.MoveNext()) {
                        // The name is compared as prefix:local, so only an unprefixed TEXT
                        // matches; a prefixed element such as x:TEXT falls through to the BOX
                        // test.
                        string prefix = elementIterator.Current.Prefix;
                        string localName = elementIterator.Current.LocalName;
                        if (string.Equals(((prefix.Length != 0)
                                        ? string.Concat(prefix, ":", localName)
                                        : localName), "TEXT")) {
                            // TEXT content is written raw, so markup inside it is emitted as
                            // markup.
                            output.WriteRaw(elementIterator.Current.Value);
                        }
                        else {
                            // Elements that are neither TEXT nor BOX are skipped and produce no
                            // output.
                            string boxPrefix = elementIterator.Current.Prefix;
                            string boxLocalName = elementIterator.Current.LocalName;
                            if (string.Equals(((boxPrefix.Length != 0)
                                            ? string.Concat(boxPrefix, ":", boxLocalName)
                                            : boxLocalName), "BOX")) {
                                // Each BOX gets a wrapper div in the normal state; the input
                                // itself is built inside a fragment.
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                                output.WriteEndAttributeUnchecked();
                                // output now points at the fragment writer, so the input and its
                                // attributes go into the fragment until EndRtfConstruction.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_OpenGap_Text.xsl", out output);
                                output.WriteStartElementLocalName("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("text");
                                output.WriteEndAttributeUnchecked();
                                // The input id is "in_" plus the BOX's id attribute. The script
                                // below depends on this prefix to find the inputs and splits on
                                // the last underscore to recover the id.
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("in_");
                                boxNavigator = SyncToNavigator(boxNavigator, elementIterator.Current);
                                output.WriteStringUnchecked(boxNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                                            ? boxNavigator.Value
                                            : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                // The value is always written empty, so the learner starts with a
                                // blank field.
                                output.WriteStringUnchecked("");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw N610_samesize ");
                                // The class is "N610_fhw N610_samesize " followed by the string
                                // values of calculate_width and calculate_height, separated by one
                                // space; for example, results "a" and "b" give "N610_fhw
                                // N610_samesize a b".
                                output.WriteStringUnchecked(calculate_width(runtime).Value);
                                output.WriteStringUnchecked(" ");
                                output.WriteStringUnchecked(calculate_height(runtime).Value);
                                output.WriteEndAttributeUnchecked();
                                // aj, not ai, is called here, while the input's start tag is still
                                // open and with the BOX element as its node.
                                aj(runtime, elementIterator.Current, "-moz-box-sizing: border-box;");
                                // Closes the input, then the fragment is ended and passed to an,
                                // and finally the wrapper div is closed on the restored page
                                // writer.
                                output.WriteEndElement();
                                an(runtime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // Closes the question div and then the outer N610_OpenGap_Text div.
        output.WriteEndElement();
        output.WriteEndElement();
        // ag is called with 1.0 and 1.0 between the closed divs and the script.
        ag(runtime, 1.0, 1.0);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // formatCheck builds a CHECK_EXERCISE node holding one BOX per input whose id starts with
        // "in_". Each BOX gets the id text after the last underscore and the field's value as
        // CDATA, so "in_5" gives id "5", and "in_a_5" also gives "5". setup_Questions_OpenGap is
        // then called when the script runs.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'in_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substring($(this).attr(\"id\").lastIndexOf(\"_\")+1));\n                xml.CDATANodeValue($(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      setup_Questions_OpenGap();\n    ");
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders the checked gap-text question: the same traversal as dv, but each BOX shows its own
    /// text in a read-only input, and its wrapper is marked correct or incorrect.
    /// </summary>
    private static void dw(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNavigator = null;
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = null;
        ElementContentIterator level1Iterator = default(ElementContentIterator);
        ElementContentIterator level2Iterator = default(ElementContentIterator);
        NodeKindContentIterator elementIterator = default(NodeKindContentIterator);
        XPathNavigator resultNavigator = null;
        XPathNavigator boxNavigator = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_OpenGap_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        questionNavigator = SyncToNavigator(questionNavigator, context);
        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                    ? questionNavigator.Value
                    : "");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            level1Iterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (level1Iterator.MoveNext()) {
                level2Iterator.Create(level1Iterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (level2Iterator.MoveNext()) {
                    elementIterator.Create(level2Iterator.Current, XPathNodeType.Element);
                    while (elementIterator.MoveNext()) {
                        string prefix = elementIterator.Current.Prefix;
                        string localName = elementIterator.Current.LocalName;
                        // TEXT and BOX are recognized by unprefixed qualified name exactly as in
                        // dv; any other element is ignored.
                        if (string.Equals(((prefix.Length != 0)
                                        ? string.Concat(prefix, ":", localName)
                                        : localName), "TEXT")) {
                            output.WriteRaw(elementIterator.Current.Value);
                        }
                        else {
                            string boxPrefix = elementIterator.Current.Prefix;
                            string boxLocalName = elementIterator.Current.LocalName;
                            if (string.Equals(((boxPrefix.Length != 0)
                                            ? string.Concat(boxPrefix, ":", boxLocalName)
                                            : boxLocalName), "BOX")) {
                                output.WriteStartElementLocalName("div");
                                // A separate navigator reads the result attribute, so moving it to
                                // an attribute does not disturb elementIterator.
                                resultNavigator = SyncToNavigator(resultNavigator, elementIterator.Current);
                                // The wrapper is marked correct only when the result attribute
                                // exists and converts to exactly 1.0, so "1" and "1.0" both
                                // qualify. A missing attribute, "0.5" or non-numeric text, which
                                // converts to NaN, all fall to the incorrect class.
                                if (resultNavigator.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1))
                                            && XsltConvert.ToDouble(resultNavigator.Value) == 1.0) {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement");
                                    output.WriteEndAttributeUnchecked();
                                }
                                else {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement");
                                    output.WriteEndAttributeUnchecked();
                                }
                                // output is swapped to a fragment writer here and restored by
                                // EndRtfConstruction before the wrapper div is closed.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_OpenGap_Text.xsl", out output);
                                output.WriteStartElementLocalName("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("text");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                // The input value is the BOX element's string value, written as an
                                // attribute string, so it shows the answer text stored in the
                                // document.
                                output.WriteStringUnchecked(elementIterator.Current.Value);
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("in_");
                                boxNavigator = SyncToNavigator(boxNavigator, elementIterator.Current);
                                output.WriteStringUnchecked(boxNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                                            ? boxNavigator.Value
                                            : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw");
                                output.WriteEndAttributeUnchecked();
                                // readonly keeps the shown answers from being edited in this view.
                                output.WriteStartAttributeUnchecked("readonly");
                                output.WriteStringUnchecked("readonly");
                                output.WriteEndAttributeUnchecked();
                                // Here ai, as in du, is called with the BOX element while the
                                // input tag is open; dv uses aj at this point.
                                ai(runtime, elementIterator.Current, "-moz-box-sizing: border-box;");
                                output.WriteEndElement();
                                an(runtime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // Closes the question div and the outer div. Unlike dv, this view adds no script and makes
        // no ag call.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders the resolved gap-text question: the same traversal as dw, but every BOX gets the
    /// same resolved wrapper with no correctness check.
    /// </summary>
    private static void dx(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNavigator = null;
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = null;
        ElementContentIterator level1Iterator = default(ElementContentIterator);
        ElementContentIterator level2Iterator = default(ElementContentIterator);
        NodeKindContentIterator elementIterator = default(NodeKindContentIterator);
        XPathNavigator boxNavigator = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_OpenGap_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        questionNavigator = SyncToNavigator(questionNavigator, context);
        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                    ? questionNavigator.Value
                    : "");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            level1Iterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (level1Iterator.MoveNext()) {
                level2Iterator.Create(level1Iterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (level2Iterator.MoveNext()) {
                    elementIterator.Create(level2Iterator.Current, XPathNodeType.Element);
                    while (elementIterator.MoveNext()) {
                        string prefix = elementIterator.Current.Prefix;
                        string localName = elementIterator.Current.LocalName;
                        // Only unprefixed TEXT and BOX elements produce output; the TEXT content
                        // is written raw as in the other views.
                        if (string.Equals(((prefix.Length != 0)
                                        ? string.Concat(prefix, ":", localName)
                                        : localName), "TEXT")) {
                            output.WriteRaw(elementIterator.Current.Value);
                        }
                        else {
                            string boxPrefix = elementIterator.Current.Prefix;
                            string boxLocalName = elementIterator.Current.LocalName;
                            if (string.Equals(((boxPrefix.Length != 0)
                                            ? string.Concat(boxPrefix, ":", boxLocalName)
                                            : boxLocalName), "BOX")) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                // Every box wrapper gets the same fixed resolved and font classes,
                                // whatever the BOX's attributes hold.
                                output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
                                output.WriteEndAttributeUnchecked();
                                // From here until EndRtfConstruction, output writes into the
                                // fragment for this box.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_OpenGap_Text.xsl", out output);
                                output.WriteStartElementLocalName("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("text");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                // The BOX element's string value becomes the input value, as in
                                // dw.
                                output.WriteStringUnchecked(elementIterator.Current.Value);
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("in_");
                                boxNavigator = SyncToNavigator(boxNavigator, elementIterator.Current);
                                // The input id is "in_" plus the BOX's id attribute, or bare "in_"
                                // when the attribute is missing.
                                output.WriteStringUnchecked(boxNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))
                                            ? boxNavigator.Value
                                            : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("readonly");
                                output.WriteStringUnchecked("readonly");
                                output.WriteEndAttributeUnchecked();
                                // ai is called with the BOX element before the input is closed,
                                // matching dw.
                                ai(runtime, elementIterator.Current, "-moz-box-sizing: border-box;");
                                output.WriteEndElement();
                                // Ends the fragment, restores output and passes the fragment to
                                // an. The next call closes the wrapper div on the page writer.
                                an(runtime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // Closes the question div and then the outer div, with no script emitted, as in dw.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
