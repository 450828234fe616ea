/*
 * Writes HTML for moving-box exercises into the XSLT runtime's output, reading everything from the
 * document that the input navigator belongs to. cz and da lay out a points exercise: a wrapper
 * div, then a question div that may carry a background-image style, then one absolutely positioned
 * div per point element. cz adds a correct or incorrect class to each point, while da marks every
 * point as resolved. db lays out an areas exercise: draggable boxes each paired with a hidden
 * input, two breaker divs, droppable area divs, and a script that reads the hidden inputs back.
 * Every search starts at the document root and descends through child elements matched by atomized
 * name pairs from the runtime, and each method swaps the output writer for a result-tree-fragment
 * writer around part of every item, restoring it before the enclosing element is closed.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_apimobile {
    /// <summary>
    /// Emits the points layout with a per-point correctness class. Elements open in the order
    /// wrapper div, question div, then one div per point, and the two WriteEndElement calls at the
    /// end close the question div and then the wrapper, so every point div sits inside the question
    /// div. Iterators and navigators are declared once and reused. Each iterator is re-created for
    /// every parent it walks, and each navigator is re-synced before use, since a successful
    /// MoveToAttribute leaves it positioned on that attribute.
    /// </summary>
    private static void cz(XmlQueryRuntime runtime, XPathNavigator input) {
        XPathNavigator navigator = null;
        ElementContentIterator checkRootIter = new ElementContentIterator();
        XPathNavigator checkRoot = null;
        ElementContentIterator checkComponentIter = new ElementContentIterator(), checkChildIter = new ElementContentIterator();
        XPathNavigator checkChild = null;
        ElementContentIterator imageRootIter = new ElementContentIterator();
        XPathNavigator imageRoot = null;
        ElementContentIterator imageComponentIter = new ElementContentIterator(), imageChildIter = new ElementContentIterator();
        XPathNavigator imageChild = null;
        ElementContentIterator heightRootIter = new ElementContentIterator();
        XPathNavigator heightRoot = null;
        ElementContentIterator heightComponentIter = new ElementContentIterator(), heightChildIter = new ElementContentIterator();
        XPathNavigator heightChild = null;
        ElementContentIterator pointRootIter = new ElementContentIterator();
        XPathNavigator pointRoot = null;
        ElementContentIterator pointComponentIter = new ElementContentIterator(), pointGroupIter = new ElementContentIterator(), pointIter = new ElementContentIterator();
        XPathNavigator leftNavigator = null, topNavigator = null, correctNavigator = null, idNavigator = null;
        // output is a local copy of the runtime's writer. StartRtfConstruction and
        // EndRtfConstruction reassign it through their out parameter, so every write in this
        // method goes through this variable.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Points");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        // The question id is "question_" followed by the input node's attribute under name index
        // 90. If the input has no such attribute, the id is just "question_".
        output.WriteStringUnchecked("question_");
        navigator = SyncToNavigator(navigator, input);
        output.WriteStringUnchecked(navigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navigator.Value : "");
        output.WriteEndAttributeUnchecked();

        // First search: walk from the root to its name-0 children, then their name-5 children,
        // then their name-86 children, and take the first name-87 attribute in document order.
        // found stops all three loops: the inner break leaves the innermost loop, and the !found
        // tests end the outer two.
        string background = "";
        bool found = false;
        checkRoot = SyncToNavigator(checkRoot, input);
        checkRoot.MoveToRoot();
        // ElementContentIterator.Create yields the child elements of the given node that match the
        // local name and namespace atoms. The namespace atom at index 1 is shared by every lookup
        // in this file.
        checkRootIter.Create(checkRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && checkRootIter.MoveNext()) {
            checkComponentIter.Create(checkRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && checkComponentIter.MoveNext()) {
                checkChildIter.Create(checkComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                while (checkChildIter.MoveNext()) {
                    checkChild = SyncToNavigator(checkChild, checkChildIter.Current);
                    // MoveToAttribute moves the navigator only on success. Either way, the
                    // navigator is re-synced to the next child before the next test.
                    if (checkChild.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                        background = checkChild.Value;
                        found = true;
                        break;
                    }
                }
            }
        }

        // The style attribute is written only when the first search returned a non-empty value. An
        // absent attribute and an empty one both leave background as "", and the question div then
        // gets no style at all.
        if (background.Length > 0) {
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("background-image:url('");

            // Repeats the first search with the same path and attribute name, so imageUrl receives
            // the same value that made background non-empty. found is reset so the loops run
            // again.
            string imageUrl = "";
            found = false;
            imageRoot = SyncToNavigator(imageRoot, input);
            imageRoot.MoveToRoot();
            imageRootIter.Create(imageRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && imageRootIter.MoveNext()) {
                imageComponentIter.Create(imageRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && imageComponentIter.MoveNext()) {
                    imageChildIter.Create(imageComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (imageChildIter.MoveNext()) {
                        imageChild = SyncToNavigator(imageChild, imageChildIter.Current);
                        if (imageChild.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                            imageUrl = imageChild.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }
            // With imageUrl "bg.png" and height "300", the finished attribute reads
            // background-image:url('bg.png');background-repeat:no-repeat;width:100%;height:300px;
            output.WriteStringUnchecked(imageUrl);
            output.WriteStringUnchecked("');background-repeat:no-repeat;width:100%;height:");

            // Same walk as above, but it looks for attribute name 88 on the name-86 elements. The
            // first element holding that attribute wins, which need not be the element that
            // supplied the image. If none has it, height stays "" and the style ends in
            // "height:px;".
            string height = "";
            found = false;
            heightRoot = SyncToNavigator(heightRoot, input);
            heightRoot.MoveToRoot();
            heightRootIter.Create(heightRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && heightRootIter.MoveNext()) {
                heightComponentIter.Create(heightRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && heightComponentIter.MoveNext()) {
                    heightChildIter.Create(heightComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (heightChildIter.MoveNext()) {
                        heightChild = SyncToNavigator(heightChild, heightChildIter.Current);
                        if (heightChild.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1))) {
                            height = heightChild.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(height);
            output.WriteStringUnchecked("px;");
            output.WriteEndAttributeUnchecked();
        }

        // Point pass: there is no found flag here, so every name-89 element under every name-86
        // element of every name-5 element is rendered, in document order. An input without any of
        // them yields an empty question div.
        pointRoot = SyncToNavigator(pointRoot, input);
        pointRoot.MoveToRoot();
        pointRootIter.Create(pointRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (pointRootIter.MoveNext()) {
            pointComponentIter.Create(pointRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (pointComponentIter.MoveNext()) {
                pointGroupIter.Create(pointComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                while (pointGroupIter.MoveNext()) {
                    pointIter.Create(pointGroupIter.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (pointIter.MoveNext()) {
                        // Each point becomes an outer div positioned from the point's attributes
                        // 91 and 92, read as pixel values. A point with left="120" and top="45"
                        // gets left:120px;top:45px;, and a missing attribute leaves nothing before
                        // "px".
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("moz-box-sizing: border-box;position:absolute;left:");
                        leftNavigator = SyncToNavigator(leftNavigator, pointIter.Current);
                        output.WriteStringUnchecked(leftNavigator.MoveToAttribute(runtime.GetAtomizedName(91), runtime.GetAtomizedName(1)) ? leftNavigator.Value : "");
                        output.WriteStringUnchecked("px;top:");
                        topNavigator = SyncToNavigator(topNavigator, pointIter.Current);
                        output.WriteStringUnchecked(topNavigator.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? topNavigator.Value : "");
                        output.WriteStringUnchecked("px;");
                        output.WriteEndAttributeUnchecked();
                        correctNavigator = SyncToNavigator(correctNavigator, pointIter.Current);
                        if (correctNavigator.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(correctNavigator.Value) == 1) {
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw N610_elementCorrect N610_samesize");
                            output.WriteEndAttributeUnchecked();
                        }
                        else {
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw N610_elementIncorrect N610_samesize");
                            output.WriteEndAttributeUnchecked();
                        }
                        // From here until EndRtfConstruction, output points at a new
                        // result-tree-fragment writer. The inner div, with id "in_" plus the
                        // point's name-90 attribute, is therefore built in that fragment, while
                        // the outer div stays open on the original writer.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Points.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("in_");
                        idNavigator = SyncToNavigator(idNavigator, pointIter.Current);
                        output.WriteStringUnchecked(idNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? idNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw");
                        output.WriteEndAttributeUnchecked();
                        // ai receives the current point and a style string while the inner div can
                        // still take attributes: after its id and class, and before any text
                        // content is written.
                        ai(runtime, pointIter.Current, "-moz-box-sizing: border-box;");
                        // WriteString escapes the element's full text value. The "&nbsp;" after it
                        // is written raw so the box keeps some width even when that text is empty.
                        output.WriteString(pointIter.Current.Value);
                        output.WriteRawUnchecked("&nbsp;");
                        // Closes the inner div inside the fragment. The fragment has to be
                        // complete before EndRtfConstruction is called.
                        output.WriteEndElement();
                        // EndRtfConstruction returns the fragment and sets output back to the
                        // writer it replaced. The fragment is then passed to an together with the
                        // runtime, and writes after this line go to the original writer again.
                        an(runtime, runtime.EndRtfConstruction(out output));
                        // Closes the outer point div. This must follow EndRtfConstruction, because
                        // only then does output refer to the writer on which that div was opened.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the question div, then the wrapper div, in reverse order of opening.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Emits the same points layout as cz, with the same question id, background search and point
    /// positions. It differs in two ways: every point gets the fixed classes N610_inlineElement,
    /// N610_elementResolved and N610_movingBoxFont instead of a correctness test, and the inner
    /// fragment div gets no class attribute. The point's name-94 attribute is never read here.
    /// </summary>
    private static void da(XmlQueryRuntime runtime, XPathNavigator input) {
        XPathNavigator navigator = null;
        ElementContentIterator checkRootIter = new ElementContentIterator();
        XPathNavigator checkRoot = null;
        ElementContentIterator checkComponentIter = new ElementContentIterator(), checkChildIter = new ElementContentIterator();
        XPathNavigator checkChild = null;
        ElementContentIterator imageRootIter = new ElementContentIterator();
        XPathNavigator imageRoot = null;
        ElementContentIterator imageComponentIter = new ElementContentIterator(), imageChildIter = new ElementContentIterator();
        XPathNavigator imageChild = null;
        ElementContentIterator heightRootIter = new ElementContentIterator();
        XPathNavigator heightRoot = null;
        ElementContentIterator heightComponentIter = new ElementContentIterator(), heightChildIter = new ElementContentIterator();
        XPathNavigator heightChild = null;
        ElementContentIterator pointRootIter = new ElementContentIterator();
        XPathNavigator pointRoot = null;
        ElementContentIterator pointComponentIter = new ElementContentIterator(), pointGroupIter = new ElementContentIterator(), pointIter = new ElementContentIterator();
        XPathNavigator leftNavigator = null, topNavigator = null, idNavigator = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Points");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question_");
        navigator = SyncToNavigator(navigator, input);
        output.WriteStringUnchecked(navigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navigator.Value : "");
        output.WriteEndAttributeUnchecked();

        string background = "";
        bool found = false;
        checkRoot = SyncToNavigator(checkRoot, input);
        checkRoot.MoveToRoot();
        checkRootIter.Create(checkRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && checkRootIter.MoveNext()) {
            checkComponentIter.Create(checkRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && checkComponentIter.MoveNext()) {
                checkChildIter.Create(checkComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                while (checkChildIter.MoveNext()) {
                    checkChild = SyncToNavigator(checkChild, checkChildIter.Current);
                    if (checkChild.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                        background = checkChild.Value;
                        found = true;
                        break;
                    }
                }
            }
        }

        // As in cz, a style is added only when the first search found a non-empty value, and the
        // image and height searches run only in that case.
        if (background.Length > 0) {
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("background-image:url('");

            string imageUrl = "";
            found = false;
            imageRoot = SyncToNavigator(imageRoot, input);
            imageRoot.MoveToRoot();
            imageRootIter.Create(imageRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && imageRootIter.MoveNext()) {
                imageComponentIter.Create(imageRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && imageComponentIter.MoveNext()) {
                    imageChildIter.Create(imageComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (imageChildIter.MoveNext()) {
                        imageChild = SyncToNavigator(imageChild, imageChildIter.Current);
                        if (imageChild.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                            imageUrl = imageChild.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(imageUrl);
            output.WriteStringUnchecked("');background-repeat:no-repeat;width:100%;height:");

            string height = "";
            found = false;
            heightRoot = SyncToNavigator(heightRoot, input);
            heightRoot.MoveToRoot();
            heightRootIter.Create(heightRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && heightRootIter.MoveNext()) {
                heightComponentIter.Create(heightRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && heightComponentIter.MoveNext()) {
                    heightChildIter.Create(heightComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (heightChildIter.MoveNext()) {
                        heightChild = SyncToNavigator(heightChild, heightChildIter.Current);
                        if (heightChild.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1))) {
                            height = heightChild.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(height);
            output.WriteStringUnchecked("px;");
            output.WriteEndAttributeUnchecked();
        }

        pointRoot = SyncToNavigator(pointRoot, input);
        pointRoot.MoveToRoot();
        pointRootIter.Create(pointRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (pointRootIter.MoveNext()) {
            pointComponentIter.Create(pointRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (pointComponentIter.MoveNext()) {
                pointGroupIter.Create(pointComponentIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                while (pointGroupIter.MoveNext()) {
                    pointIter.Create(pointGroupIter.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (pointIter.MoveNext()) {
                        // Here class is written before style. Both are attributes of the same
                        // outer div, so only their order in the output differs from cz.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("moz-box-sizing: border-box;position:absolute;left:");
                        leftNavigator = SyncToNavigator(leftNavigator, pointIter.Current);
                        output.WriteStringUnchecked(leftNavigator.MoveToAttribute(runtime.GetAtomizedName(91), runtime.GetAtomizedName(1)) ? leftNavigator.Value : "");
                        output.WriteStringUnchecked("px;top:");
                        topNavigator = SyncToNavigator(topNavigator, pointIter.Current);
                        output.WriteStringUnchecked(topNavigator.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? topNavigator.Value : "");
                        output.WriteStringUnchecked("px;");
                        output.WriteEndAttributeUnchecked();
                        // The inner div is built in a result-tree fragment as in cz. After its id
                        // come ai's additions, the point's text value and a raw &nbsp;, and the
                        // fragment is closed and handed to an before the outer div is closed on
                        // the restored writer.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Points.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("in_");
                        idNavigator = SyncToNavigator(idNavigator, pointIter.Current);
                        output.WriteStringUnchecked(idNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? idNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        ai(runtime, pointIter.Current, "-moz-box-sizing: border-box;");
                        output.WriteString(pointIter.Current.Value);
                        output.WriteRawUnchecked("&nbsp;");
                        output.WriteEndElement();
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Emits the areas layout into one wrapper div: a draggable div per box, two breaker divs, then
    /// a container per area, followed by a script element after the wrapper closes. Boxes come from
    /// name-89 elements under name-93 groups, and areas come from name-86 elements under name-95
    /// groups. Both sit below name-5 elements of the root's name-0 children. The hidden input ids
    /// written for boxes are the ones the script's formatCheck later reads.
    /// </summary>
    private static void db(XmlQueryRuntime runtime, XPathNavigator input) {
        ElementContentIterator boxRootIter = new ElementContentIterator();
        XPathNavigator boxRoot = null;
        ElementContentIterator boxComponentIter = new ElementContentIterator(), boxGroupIter = new ElementContentIterator(), boxIter = new ElementContentIterator();
        XPathNavigator boxIdNavigator = null, hiddenIdNavigator = null, tableIdNavigator = null;
        ElementContentIterator areaRootIter = new ElementContentIterator();
        XPathNavigator areaRoot = null;
        ElementContentIterator areaComponentIter = new ElementContentIterator(), areaGroupIter = new ElementContentIterator(), areaIter = new ElementContentIterator(), areaNameIter = new ElementContentIterator();
        XPathNavigator areaIdNavigator = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Areas");
        output.WriteEndAttributeUnchecked();

        // Box pass: every matching box is rendered in document order, and no flag stops the loops
        // early.
        boxRoot = SyncToNavigator(boxRoot, input);
        boxRoot.MoveToRoot();
        boxRootIter.Create(boxRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (boxRootIter.MoveNext()) {
            boxComponentIter.Create(boxRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (boxComponentIter.MoveNext()) {
                boxGroupIter.Create(boxComponentIter.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));
                while (boxGroupIter.MoveNext()) {
                    boxIter.Create(boxGroupIter.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (boxIter.MoveNext()) {
                        // The draggable div's id, the hidden input's id and the table's id all use
                        // the box's name-90 attribute, with the prefixes divBox_, hin_ and
                        // divVal_. A box id of 7 yields divBox_7, hin_7 and divVal_7, and a
                        // missing attribute leaves the bare prefix.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divBox_");
                        boxIdNavigator = SyncToNavigator(boxIdNavigator, boxIter.Current);
                        output.WriteStringUnchecked(boxIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? boxIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal draggable N610_movingBoxDiv ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        // Ends the attribute phase of the draggable div so that the unchecked
                        // child element calls can follow.
                        output.StartElementContentUnchecked();
                        // The hidden input starts with an empty value. formatCheck reports this
                        // value as the box's answerID, so it stays empty in that report unless
                        // page script changes it.
                        output.WriteStartElementUnchecked("input");
                        output.WriteStartAttributeUnchecked("type");
                        output.WriteStringUnchecked("hidden");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("value");
                        output.WriteStringUnchecked("");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("hin_");
                        hiddenIdNavigator = SyncToNavigator(hiddenIdNavigator, boxIter.Current);
                        output.WriteStringUnchecked(hiddenIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? hiddenIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("input");
                        // The table is built in a result-tree fragment. The draggable div opened
                        // above stays open on the original writer until after EndRtfConstruction.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divVal_");
                        tableIdNavigator = SyncToNavigator(tableIdNavigator, boxIter.Current);
                        output.WriteStringUnchecked(tableIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? tableIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        // The class ends with the Value strings from calculate_width and
                        // calculate_height, separated by a space. The trailing space in this
                        // literal keeps the first of them apart from N610_samesize.
                        output.WriteStringUnchecked("N610_movingBoxTable N610_fhw N610_samesize ");
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("cellpadding");
                        output.WriteStringUnchecked("0");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("cellspacing");
                        output.WriteStringUnchecked("0");
                        output.WriteEndAttributeUnchecked();
                        // aj gets the box and a style string while the table can still take
                        // attributes: after cellpadding and cellspacing, and before the tr row
                        // opens.
                        aj(runtime, boxIter.Current, "-moz-box-sizing: border-box;");
                        output.WriteStartElementLocalName("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        // The single cell holds the box element's full text value.
                        output.WriteStringUnchecked(boxIter.Current.Value);
                        output.WriteEndElementUnchecked("td");
                        // These two calls close tr and then table inside the fragment.
                        output.WriteEndElement();
                        output.WriteEndElement();
                        // Sets output back to the original writer and passes the finished table
                        // fragment to an.
                        an(runtime, runtime.EndRtfConstruction(out output));
                        // Closes the draggable div opened before the hidden input. This has to
                        // follow EndRtfConstruction, since only the restored writer has that div
                        // open.
                        output.WriteEndElement();
                        // A 5px-wide floated spacer follows each box as its sibling inside the
                        // wrapper.
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("width:5px;float:left;height:30px;");
                        output.WriteEndAttributeUnchecked();
                        // The empty comment gives the spacer a child node, so the element is never
                        // written as an empty element. The same pattern is used for the breaker
                        // divs and for each area div.
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // Two breaker divs are written once, after all boxes, between the box row and the area
        // list.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");

        // Area pass: walks name-95 groups instead of the name-93 groups used for boxes, and
        // renders each name-86 element under them.
        areaRoot = SyncToNavigator(areaRoot, input);
        areaRoot.MoveToRoot();
        areaRootIter.Create(areaRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (areaRootIter.MoveNext()) {
            areaComponentIter.Create(areaRootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (areaComponentIter.MoveNext()) {
                areaGroupIter.Create(areaComponentIter.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
                while (areaGroupIter.MoveNext()) {
                    areaIter.Create(areaGroupIter.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (areaIter.MoveNext()) {
                        // Each area container stays open across the fragment built below and is
                        // closed only after EndRtfConstruction.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_movingbox_area_container");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_areaName");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // Only the first name-96 child supplies the area's label. If there is
                        // none, the label div is empty.
                        areaNameIter.Create(areaIter.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        output.WriteRawUnchecked(areaNameIter.MoveNext() ? areaNameIter.Current.Value : "");
                        output.WriteEndElementUnchecked("div");
                        // The droppable area div is built in a result-tree fragment, with the id
                        // exerciseArea_ plus the area's name-90 attribute.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("exerciseArea_");
                        areaIdNavigator = SyncToNavigator(areaIdNavigator, areaIter.Current);
                        output.WriteStringUnchecked(areaIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? areaIdNavigator.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        // Like the box table, its class ends with the Value results of
                        // calculate_width_area and calculate_height_area, separated by a space.
                        output.WriteStringUnchecked("N610_fhw droppable N610_area ");
                        output.WriteStringUnchecked(calculate_width_area(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height_area(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        // ak receives the area and an empty string while the area div can still
                        // take attributes.
                        ak(runtime, areaIter.Current, "");
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElement();
                        // Sets output back to the original writer and hands the area fragment to
                        // an. The next WriteEndElement then closes the container on that writer.
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the wrapper div, so the script below is its sibling, not its child.
        output.WriteEndElement();
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        // The script text goes out as a comment node inside the script element, so it is written
        // as comment text rather than as escaped character data.
        output.WriteStartComment();
        // formatCheck wraps, inside a CHECK_EXERCISE node, one BOX node per input whose id starts
        // with hin_. The BOX id is the part after the last underscore, so hin_7 reports id 7, and
        // answerID is the input's current value. The hin_ prefix written for each box and the
        // selector here must match. On document ready the page calls
        // setup_Questions_MovingBoxArea.
        output.WriteCommentString(@"
        function formatCheck(xml) {
          xml.BeginNode(""CHECK_EXERCISE"");
          $(""input[id ^= 'hin_']"").each(function() {
            xml.BeginNode(""BOX"");
              xml.Attrib(""id"", $(this).attr(""id"").substring($(this).attr(""id"").lastIndexOf(""_"")+1));
              xml.Attrib(""answerID"", $(this).val());
            xml.EndNode();
          });
          xml.EndNode();
          return xml;
        }

        jQuery(document).ready(function($) {
          setup_Questions_MovingBoxArea();
        });
      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }
}
