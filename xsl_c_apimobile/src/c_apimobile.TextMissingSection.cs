/*
 * Renders one missing-section exercise as HTML in three forms, working through the XmlQueryRuntime
 * output writer. di builds the interactive form: a text column with drop targets and a parking
 * column with draggable answers, followed by a script. dj builds a graded view that marks each box
 * correct or incorrect. dk builds a resolved view of the same text. All three start at the
 * document root, take the same chain of child elements by atomized name, and act on element
 * children named TEXT or BOX. Each method saves `output` and hands it back through
 * StartRtfConstruction/EndRtfConstruction, so the order of those calls decides where each write
 * goes.
 */
#pragma warning disable 1591

using System;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_apimobile {

    /// <summary>
    /// Writes the interactive exercise: a wrapper div holding a one-row table. The first cell holds
    /// the question text with a drop div for each BOX, and the second holds a drag div for each
    /// answer. After the wrapper comes an inline script that reads the hidden inputs written here.
    /// </summary>
    private static void di(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNavigator = null, rootNavigator = null, parkingRootNavigator = null, dropIdNavigator = null, inputIdNavigator = null, hiddenIdNavigator = null, dragIdNavigator = null, valueIdNavigator = null;
        ElementContentIterator rootIterator = default(ElementContentIterator), sectionIterator = default(ElementContentIterator), contentIterator = default(ElementContentIterator), answerIterator = default(ElementContentIterator);
        NodeKindContentIterator nodeIterator = default(NodeKindContentIterator);
        // This local is replaced while a result tree fragment is being built and restored
        // afterward. Every write must go through the current value, never a cached writer.
        XmlQueryOutput output = runtime.Output;

        // This wrapper div stays open until the end of the method. The final WriteEndElement
        // before the script closes it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_Text_MissingSection");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();

        output.WriteStartElementUnchecked("table");
        output.StartElementContentUnchecked();

        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();

        output.WriteStartElementUnchecked("td");

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        // The question id is "question_" plus the context node's attribute under atomized name 90.
        // For an attribute value of 3 the id is "question_3". If the attribute is missing, the id
        // is just "question_".
        questionNavigator = SyncToNavigator(questionNavigator, context);
        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionNavigator.Value : "");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, context);
        // Moving to the root makes the walk start at the document top, wherever the context node
        // sits.
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        // There are four nested walks: root children under name 0, then name 5, then name 97, then
        // every element child of those. If any level is empty, no text or boxes are written.
        while (rootIterator.MoveNext()) {
          sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

          while (sectionIterator.MoveNext()) {
            contentIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));

            while (contentIterator.MoveNext()) {
              // Only element children are visited, so text and whitespace nodes directly under a
              // content node are never output.
              nodeIterator.Create(contentIterator.Current, XPathNodeType.Element);

              while (nodeIterator.MoveNext()) {
                // The name compared is prefix:local when a prefix exists. So an element written as
                // p:TEXT does not match "TEXT", and it falls through both branches and is skipped.
                if (String.Equals((nodeIterator.Current.Prefix.Length != 0) ? nodeIterator.Current.Prefix + ":" + nodeIterator.Current.LocalName : nodeIterator.Current.LocalName, "TEXT")) {
                  // WriteRaw passes the element's string value through without escaping. Any
                  // markup stored in the source text reaches the HTML as markup.
                  output.WriteRaw(nodeIterator.Current.Value);
                }
                else if (String.Equals((nodeIterator.Current.Prefix.Length != 0) ? nodeIterator.Current.Prefix + ":" + nodeIterator.Current.LocalName : nodeIterator.Current.LocalName, "BOX")) {
                  // Each BOX becomes a drop target whose id is "divDrop_" plus the same attribute
                  // (name 90) read from the BOX element.
                  output.WriteStartElementLocalName("div");
                  output.WriteStartAttributeUnchecked("class");
                  output.WriteStringUnchecked("N610_elementNormal N610_inlineElement droppable ui-droppable");
                  output.WriteEndAttributeUnchecked();
                  output.WriteStartAttributeUnchecked("id");
                  output.WriteStringUnchecked("divDrop_");
                  dropIdNavigator = SyncToNavigator(dropIdNavigator, nodeIterator.Current);
                  output.WriteStringUnchecked(dropIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? dropIdNavigator.Value : "");
                  output.WriteEndAttributeUnchecked();

                  {
                    XmlQueryRuntime rtfRuntime = runtime;
                    // From here until EndRtfConstruction, `output` points to a fresh fragment
                    // writer, so the inner div and the hidden input go into the fragment and not
                    // into the page.
                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);

                    output.WriteStartElementLocalName("div");
                    output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("in_");
                    inputIdNavigator = SyncToNavigator(inputIdNavigator, nodeIterator.Current);
                    output.WriteStringUnchecked(inputIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? inputIdNavigator.Value : "");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("N610_fhw N610_samesize ");
                    // The class list is two fixed classes followed by the width and height
                    // results, joined by a single space.
                    output.WriteStringUnchecked(calculate_width(runtime).Value);
                    output.WriteStringUnchecked(" ");
                    output.WriteStringUnchecked(calculate_height(runtime).Value);
                    output.WriteEndAttributeUnchecked();
                    aj(runtime, nodeIterator.Current, "-moz-box-sizing: border-box;");
                    // An empty comment is the only child written into this inner div.
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElement();
                    // The hidden input starts with an empty value. Its id "hin_" plus the BOX
                    // attribute is the hook the formatCheck script later searches for with the
                    // prefix selector.
                    output.WriteStartElementLocalName("input");
                    output.WriteStartAttributeUnchecked("type");
                    output.WriteStringUnchecked("hidden");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("value");
                    output.WriteStringUnchecked("");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("hin_");
                    hiddenIdNavigator = SyncToNavigator(hiddenIdNavigator, nodeIterator.Current);
                    output.WriteStringUnchecked(hiddenIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? hiddenIdNavigator.Value : "");
                    output.WriteEndAttributeUnchecked();
                    output.WriteEndElement();

                    // EndRtfConstruction puts the outer writer back into `output` and returns the
                    // fragment. Without this reset, the next WriteEndElement would close an
                    // element in the fragment instead of the drop div.
                    an(rtfRuntime, runtime.EndRtfConstruction(out output));
                  }

                  // Closes the drop div opened for this BOX.
                  output.WriteEndElement();
                }
              }
            }
          }
        }
        // Closes the question div, then the first table cell.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");

        output.WriteStartElementUnchecked("td");

        // The parking div collects every draggable answer in a separate cell next to the text.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("parking");
        output.WriteEndAttributeUnchecked();
        parkingRootNavigator = SyncToNavigator(parkingRootNavigator, context);
        parkingRootNavigator.MoveToRoot();
        // The iterators from the first pass are reused. Create resets each one on the new starting
        // node, so the first pass's state does not carry over.
        rootIterator.Create(parkingRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (rootIterator.MoveNext()) {
          sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

          while (sectionIterator.MoveNext()) {
            // This pass uses name 93 for the third level instead of 97, then takes the children
            // under name 89 as the answers.
            contentIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));

            while (contentIterator.MoveNext()) {
              answerIterator.Create(contentIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));

              while (answerIterator.MoveNext()) {
                output.WriteStartElementLocalName("div");
                output.WriteStartAttributeUnchecked("id");
                output.WriteStringUnchecked("divDrag_");
                // The drag id is "divDrag_" plus the answer's attribute under name 90. This is the
                // same attribute that makes up the drop, input and hidden ids.
                dragIdNavigator = SyncToNavigator(dragIdNavigator, answerIterator.Current);
                output.WriteStringUnchecked(dragIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? dragIdNavigator.Value : "");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("N610_movingBoxDiv N610_inlineElement draggable ui-draggable");
                output.WriteEndAttributeUnchecked();

                {
                  XmlQueryRuntime rtfRuntime = runtime;
                  // As with the drop targets, the inner value div is built in a fragment. The
                  // fragment is then passed to an, together with the runtime saved before the
                  // swap.
                  runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);

                  output.WriteStartElementLocalName("div");
                  output.WriteStartAttributeUnchecked("id");
                  output.WriteStringUnchecked("divVal_");
                  valueIdNavigator = SyncToNavigator(valueIdNavigator, answerIterator.Current);
                  // The value div id "divVal_" plus the answer attribute ties this inner div to
                  // its drag div.
                  output.WriteStringUnchecked(valueIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? valueIdNavigator.Value : "");
                  output.WriteEndAttributeUnchecked();
                  output.WriteStartAttributeUnchecked("class");
                  output.WriteStringUnchecked("N610_fhw N610_samesize ");
                  output.WriteStringUnchecked(calculate_width(runtime).Value);
                  output.WriteStringUnchecked(" ");
                  output.WriteStringUnchecked(calculate_height(runtime).Value);
                  output.WriteEndAttributeUnchecked();
                  aj(runtime, answerIterator.Current, "-moz-box-sizing: border-box;");
                  // Unlike the TEXT branch, the answer text goes through WriteString, so it is
                  // escaped rather than written raw.
                  output.WriteString(answerIterator.Current.Value);
                  output.WriteEndElement();

                  // This restores the outer writer so that the WriteEndElement after it closes the
                  // drag div.
                  an(rtfRuntime, runtime.EndRtfConstruction(out output));
                }

                output.WriteEndElement();
              }
            }
          }
        }
        // Closes the elements in reverse order: parking div, second td, tr, table, and finally the
        // containment-wrapper div from the start.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();

        // The script body is written as an XML comment inside the script element.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        // formatCheck builds a CHECK_EXERCISE node with one BOX child for each input whose id
        // begins with "hin_". substr(4) strips that four-character prefix, so "hin_7" becomes id
        // "7", and the input's current value becomes answerID. On document ready,
        // setup_Questions_MovingBox is called.
        output.WriteCommentString("\n        function formatCheck(xml) {\n          xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n          xml.EndNode();\n          return xml;\n        }\n\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBox();\n        });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the graded view: the question text with each BOX shown as a div whose class marks it
    /// correct or incorrect. It has no parking area and no script. It uses the same root walk and
    /// TEXT/BOX dispatch as di.
    /// </summary>
    private static void dj(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNavigator = null, rootNavigator = null, inputIdNavigator = null, resultNavigator = null;
        ElementContentIterator rootIterator = default(ElementContentIterator), sectionIterator = default(ElementContentIterator), contentIterator = default(ElementContentIterator);
        NodeKindContentIterator nodeIterator = default(NodeKindContentIterator);
        XmlQueryOutput output = runtime.Output;

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Text_MissingSection");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        questionNavigator = SyncToNavigator(questionNavigator, context);
        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionNavigator.Value : "");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (rootIterator.MoveNext()) {
          sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

          while (sectionIterator.MoveNext()) {
            contentIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));

            while (contentIterator.MoveNext()) {
              nodeIterator.Create(contentIterator.Current, XPathNodeType.Element);

              while (nodeIterator.MoveNext()) {
                if (String.Equals((nodeIterator.Current.Prefix.Length != 0) ? nodeIterator.Current.Prefix + ":" + nodeIterator.Current.LocalName : nodeIterator.Current.LocalName, "TEXT")) {
                  output.WriteRaw(nodeIterator.Current.Value);
                }
                else if (String.Equals((nodeIterator.Current.Prefix.Length != 0) ? nodeIterator.Current.Prefix + ":" + nodeIterator.Current.LocalName : nodeIterator.Current.LocalName, "BOX")) {
                  // A class attribute with "N610_samesize" is written here. A second class
                  // attribute is written after the call to ai, depending on the result check.
                  output.WriteStartElementLocalName("div");
                  output.WriteStartAttributeUnchecked("class");
                  output.WriteStringUnchecked("N610_samesize");
                  output.WriteEndAttributeUnchecked();
                  output.WriteStartAttributeUnchecked("style");
                  output.WriteStringUnchecked("-moz-box-sizing: border-box;");
                  output.WriteEndAttributeUnchecked();
                  output.WriteStartAttributeUnchecked("id");
                  output.WriteStringUnchecked("in_");
                  // The id is "in_" plus the BOX attribute under name 90, which matches the "in_"
                  // ids di gives its inner divs.
                  inputIdNavigator = SyncToNavigator(inputIdNavigator, nodeIterator.Current);
                  output.WriteStringUnchecked(inputIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? inputIdNavigator.Value : "");
                  output.WriteEndAttributeUnchecked();
                  ai(runtime, nodeIterator.Current, "");
                  resultNavigator = SyncToNavigator(resultNavigator, nodeIterator.Current);
                  // A box counts as correct only when the attribute under name 94 exists and
                  // converts to exactly 1. A missing attribute, 0, or a non-numeric value (which
                  // converts to NaN) all lead to the incorrect class.
                  if (resultNavigator.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(resultNavigator.Value) == 1.0) {
                    // This uses the checked attribute writer, not the unchecked one used before
                    // the call to ai.
                    output.WriteStartAttributeLocalName("class");
                    output.WriteStringUnchecked("N610_fhw N610_elementCorrect N610_samesize");
                    output.WriteEndAttribute();
                  } else {
                    output.WriteStartAttributeLocalName("class");
                    output.WriteStringUnchecked("N610_fhw N610_elementIncorrect N610_samesize");
                    output.WriteEndAttribute();
                  }

                  {
                    XmlQueryRuntime rtfRuntime = runtime;
                    // The fragment holds one div with the BOX's string value written raw. After
                    // the fragment is built, it is passed to an with the saved runtime.
                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);

                    output.WriteStartElementLocalName("div");
                    output.StartElementContentUnchecked();
                    output.WriteRawUnchecked(nodeIterator.Current.Value);
                    output.WriteEndElement();

                    // Restores the outer writer so that the next WriteEndElement closes the BOX
                    // div, not the fragment's div.
                    an(rtfRuntime, runtime.EndRtfConstruction(out output));
                  }

                  output.WriteEndElement();
                }
              }
            }
          }
        }
        // The first call closes the question div and the second closes the outer
        // N610_Text_MissingSection div.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the resolved view. It is the same structure as dj, but every BOX div gets one fixed
    /// class list that includes N610_elementResolved, and no result attribute is checked.
    /// </summary>
    private static void dk(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNavigator = null, rootNavigator = null, inputIdNavigator = null;
        ElementContentIterator rootIterator = default(ElementContentIterator), sectionIterator = default(ElementContentIterator), contentIterator = default(ElementContentIterator);
        NodeKindContentIterator nodeIterator = default(NodeKindContentIterator);
        XmlQueryOutput output = runtime.Output;

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Text_MissingSection");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        questionNavigator = SyncToNavigator(questionNavigator, context);
        output.WriteStringUnchecked(questionNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? questionNavigator.Value : "");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (rootIterator.MoveNext()) {
          sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

          while (sectionIterator.MoveNext()) {
            contentIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));

            while (contentIterator.MoveNext()) {
              nodeIterator.Create(contentIterator.Current, XPathNodeType.Element);

              while (nodeIterator.MoveNext()) {
                if (String.Equals((nodeIterator.Current.Prefix.Length != 0) ? nodeIterator.Current.Prefix + ":" + nodeIterator.Current.LocalName : nodeIterator.Current.LocalName, "TEXT")) {
                  output.WriteRaw(nodeIterator.Current.Value);
                }
                else if (String.Equals((nodeIterator.Current.Prefix.Length != 0) ? nodeIterator.Current.Prefix + ":" + nodeIterator.Current.LocalName : nodeIterator.Current.LocalName, "BOX")) {
                  output.WriteStartElementLocalName("div");
                  output.WriteStartAttributeUnchecked("class");
                  // Every box gets this same class, so the output does not depend on any result
                  // attribute.
                  output.WriteStringUnchecked("N610_samesize droppable ui-droppable N610_elementResolved");
                  output.WriteEndAttributeUnchecked();
                  output.WriteStartAttributeUnchecked("style");
                  output.WriteStringUnchecked("-moz-box-sizing: border-box;");
                  output.WriteEndAttributeUnchecked();
                  output.WriteStartAttributeUnchecked("id");
                  output.WriteStringUnchecked("in_");
                  inputIdNavigator = SyncToNavigator(inputIdNavigator, nodeIterator.Current);
                  output.WriteStringUnchecked(inputIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? inputIdNavigator.Value : "");
                  output.WriteEndAttributeUnchecked();
                  // ai is called with the current BOX and an empty string, the same call dj makes.
                  ai(runtime, nodeIterator.Current, "");

                  {
                    XmlQueryRuntime rtfRuntime = runtime;
                    // As in dj, the BOX value is written raw into a fragment div while `output`
                    // points to the fragment writer.
                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);

                    output.WriteStartElementLocalName("div");
                    output.StartElementContentUnchecked();
                    output.WriteRawUnchecked(nodeIterator.Current.Value);
                    output.WriteEndElement();

                    // Putting the outer writer back is what makes the following WriteEndElement
                    // close the BOX div.
                    an(rtfRuntime, runtime.EndRtfConstruction(out output));
                  }

                  output.WriteEndElement();
                }
              }
            }
          }
        }
        // Closes the question div, then the outer wrapper div.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}

#pragma warning restore 1591
