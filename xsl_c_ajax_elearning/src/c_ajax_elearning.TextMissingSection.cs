/*
 * Renders a missing-section text exercise as HTML in three states: the open exercise with drop
 * targets and draggable answers, the checked exercise with each box marked correct or incorrect,
 * and the resolved exercise. Each writer walks the whole input document from its root down through
 * level_4 and then level_6 or level_7 elements. TEXT children are copied as raw markup, and BOX
 * children become divs whose ids end in the element's UID attribute. The inner content of each box
 * is first built as a result tree fragment, passed with the runtime to an, and then the enclosing
 * div is closed. The open exercise also emits a script whose formatCheck collects the hidden
 * answer inputs into a CHECK_EXERCISE node.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using R = System.Xml.Xsl.Runtime;


public static partial class c_ajax_elearning {

    /// <summary>
    /// Writes the open exercise: a wrapper div holding a one-row table, with the question text and
    /// drop targets in the first cell and a parking area of draggable answers in the second,
    /// followed by a script block. Both cells are filled by separate walks from the document root,
    /// so their content depends on the whole document and not on where context sits; context
    /// supplies only the question id.
    /// </summary>
    private static void WriteExercise(XmlQueryRuntime runtime, XPathNavigator context) {
        // The navigators and iterators are declared once and reused. Each iterator is re-created
        // for every parent node, and each navigator is handed back to SyncToNavigator together
        // with the node it must stand on.
        XPathNavigator questionNav = null;
        ElementContentIterator topIterator = default(ElementContentIterator);
        XPathNavigator rootNav = null;
        ElementContentIterator level4Iterator = default(ElementContentIterator), level6Iterator = default(ElementContentIterator);
        NodeKindContentIterator childIterator = default(NodeKindContentIterator);
        XPathNavigator dropNav = null, inNav = null, hiddenNav = null;
        ElementContentIterator parkingTopIterator = default(ElementContentIterator);
        XPathNavigator parkingRootNav = null;
        ElementContentIterator parkingLevel4Iterator = default(ElementContentIterator), level7Iterator = default(ElementContentIterator), textIterator = default(ElementContentIterator);
        XPathNavigator dragNav = null, valueNav = null;
        // All writing goes through this local. StartRtfConstruction and EndRtfConstruction swap it
        // through their out parameters, so it points at the fragment writer while a box's inner
        // content is built and at the page writer otherwise.
        XmlQueryOutput output = runtime.Output;
        // N0 :	<div id="containment-wrapper" class="ui-droppable N610_Text_MissingSection">
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked(@"containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(@"ui-droppable N610_Text_MissingSection");
        output.WriteEndAttributeUnchecked();
        // Element content starts here, so the wrapper div can take no further attributes; the
        // table and its row follow as its first children.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("table");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
            // N1 :		<td>
            output.WriteStartElementUnchecked("td");
            // N2 :			<div class="N610_question" id="question_{@UID}">
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked(@"N610_question");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            // The id is this literal prefix followed by the context node's attribute with atomized
            // name 101, the UID in the comment above. When that attribute is missing the suffix is
            // empty, so a UID of 42 gives question_42 and no UID gives question_.
            output.WriteStringUnchecked(@"question_");
            XmlQueryOutput questionOutput = output;
            // MoveToAttribute moves this navigator onto the attribute, so it is re-synced to
            // context each time it is used rather than assumed to still stand on the element.
            questionNav = SyncToNavigator(questionNav, context);
            questionOutput.WriteStringUnchecked(questionNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNav.Value : "");
            output.WriteEndAttributeUnchecked();
                    // The walk starts from the document root, not from context. It goes from the
                    // root to its child elements with atomized name 0, then to their level_4
                    // children, then to level_6 children, visiting every matching element at each
                    // level in document order.
                    rootNav = SyncToNavigator(rootNav, context);
                    rootNav.MoveToRoot();
                    topIterator.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (topIterator.MoveNext()) {
                        level4Iterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        // N4 :				<xsl:apply-templates select="level_4" />
                        while (level4Iterator.MoveNext()) {
                                // N10 :					<xsl:apply-templates select="level_6" />
                                level6Iterator.Create(level4Iterator.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                                // The loop bodies only write output and carry no counters or flags
                                // between iterations, so an empty level at any depth simply writes
                                // nothing for that branch.
                                while (level6Iterator.MoveNext())
                                {
                                    // Every element child of a level_6 node is examined in order;
                                    // the node-kind filter skips text nodes and other node kinds.
                                    childIterator.Create(level6Iterator.Current, XPathNodeType.Element);
                                    while (childIterator.MoveNext()) {
                                        // name() is rebuilt as prefix:local when a prefix exists.
                                        // An element written as x:TEXT therefore fails the plain
                                        // TEXT test below, while an unprefixed TEXT passes it.
                                        string textPrefix = childIterator.Current.Prefix;
                                        string textLocalName = childIterator.Current.LocalName;
                                        // N11 :						<xsl:when test="name() = 'TEXT'">
                                        if (string.Equals((textPrefix.Length != 0) ? string.Concat(textPrefix, ":", textLocalName) : textLocalName, @"TEXT")) {
                                            output.WriteRaw(childIterator.Current.Value);
                                        }
                                        else {
                                            // Only a child that is not TEXT reaches this branch.
                                            // It is tested against BOX with the same prefix rule,
                                            // and a child that matches neither name writes nothing
                                            // at all.
                                            string boxPrefix = childIterator.Current.Prefix;
                                            string boxLocalName = childIterator.Current.LocalName;
                                            // N13 :						<xsl:when test="name() = 'BOX'">
                                            if (string.Equals((boxPrefix.Length != 0) ? string.Concat(boxPrefix, ":", boxLocalName) : boxLocalName, @"BOX")) {
                                                // N14 :							<div class="N610_elementNormal N610_inlineElement droppable ui-droppable" id="divDrop_{@UID}">
                                                output.WriteStartElementLocalName("div");
                                                // Opens the drop-target div for this BOX. The div
                                                // stays open while the fragment below is built and
                                                // is closed only after an has been called.
                                                output.WriteStartAttributeUnchecked("class");
                                                output.WriteStringUnchecked(@"N610_elementNormal N610_inlineElement droppable ui-droppable");
                                                output.WriteEndAttributeUnchecked();
                                                output.WriteStartAttributeUnchecked("id");
                                                output.WriteStringUnchecked(@"divDrop_");
                                                XmlQueryOutput dropOutput = output;
                                                // The drop id takes the BOX element's own UID, not
                                                // the question's, so each box gets a distinct
                                                // divDrop_ id as long as the UIDs differ.
                                                dropNav = SyncToNavigator(dropNav, childIterator.Current);
                                                dropOutput.WriteStringUnchecked(dropNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? dropNav.Value : "");
                                                output.WriteEndAttributeUnchecked();
                                                        // The runtime reference is saved before the fragment
                                                        // starts and is passed to an together with the
                                                        // finished fragment.
                                                        XmlQueryRuntime boxRuntime = runtime;
                                                        // From here until EndRtfConstruction, output is the
                                                        // fragment writer, so the in_ div and the hidden
                                                        // input below are collected into a fragment instead
                                                        // of being written straight into the drop div.
                                                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);
                                                        output.WriteStartElementLocalName("div");
                                                        output.WriteStartAttributeUnchecked("id");
                                                        output.WriteStringUnchecked(@"in_");
                                                        XmlQueryOutput inOutput = output;
                                                        inNav = SyncToNavigator(inNav, childIterator.Current);
                                                        inOutput.WriteStringUnchecked(inNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? inNav.Value : "");
                                                        output.WriteEndAttributeUnchecked();
                                                        output.WriteStartAttributeUnchecked("class");
                                                        // The class list is N610_fhw N610_samesize followed
                                                        // by the values of calculate_width and
                                                        // calculate_height, separated by a space. The
                                                        // trailing space in this literal keeps the width
                                                        // value from running into N610_samesize.
                                                        output.WriteStringUnchecked(@"N610_fhw N610_samesize ");
                                                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                                                        output.WriteStringUnchecked(@" ");
                                                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                                                        output.WriteEndAttributeUnchecked();
                                                            // aj is called while the in_ div is still open for
                                                            // attributes, with the BOX element and a box-sizing
                                                            // style string.
                                                            aj(runtime, childIterator.Current, @"-moz-box-sizing: border-box;");
                                                        // The empty comment gives the in_ div a child node,
                                                        // so the div is not serialized as an empty element.
                                                        output.WriteStartComment();
                                                        output.WriteEndComment();
                                                        output.WriteEndElement();
                                                        // N21 :							<input type="hidden" value="" id="hin_{@UID}"></input>
                                                        output.WriteStartElementLocalName("input");
                                                        output.WriteStartAttributeUnchecked("type");
                                                        output.WriteStringUnchecked(@"hidden");
                                                        output.WriteEndAttributeUnchecked();
                                                        output.WriteStartAttributeUnchecked("value");
                                                        output.WriteStringUnchecked(@"");
                                                        output.WriteEndAttributeUnchecked();
                                                        output.WriteStartAttributeUnchecked("id");
                                                        output.WriteStringUnchecked(@"hin_");
                                                        XmlQueryOutput hiddenOutput = output;
                                                        hiddenNav = SyncToNavigator(hiddenNav, childIterator.Current);
                                                        hiddenOutput.WriteStringUnchecked(hiddenNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? hiddenNav.Value : "");
                                                        output.WriteEndAttributeUnchecked();
                                                        output.WriteEndElement();
                                                        // EndRtfConstruction restores output to the page
                                                        // writer and returns the fragment, which an receives
                                                        // along with the saved runtime; the next line then
                                                        // closes the drop div on the restored writer.
                                                        an(boxRuntime, runtime.EndRtfConstruction(out output));
                                                        output.WriteEndElement();
                                            }
                                        }
                                    }
                                }
                        }
                    }
            // Closes the question div that was opened for the first cell.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // The second cell holds the parking div with the draggable answers.
            output.WriteStartElementUnchecked("td");
            // N26 :		<div class="parking">
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked(@"parking");
            output.WriteEndAttributeUnchecked();
                    // Uses the same walk from the root as the first cell, except that the third
                    // level is level_7 instead of level_6. Within each level_7, only child
                    // elements with atomized name 100 are taken.
                    parkingRootNav = SyncToNavigator(parkingRootNav, context);
                    parkingRootNav.MoveToRoot();
                    parkingTopIterator.Create(parkingRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (parkingTopIterator.MoveNext()) {
                        parkingLevel4Iterator.Create(parkingTopIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        // N28 :				<xsl:apply-templates select="level_4" />
                        while (parkingLevel4Iterator.MoveNext()) {
                                // N34 :					<xsl:apply-templates select="level_7" />
                                level7Iterator.Create(parkingLevel4Iterator.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                                while (level7Iterator.MoveNext())
                                {
                                    // Each matching element yields one draggable div, in document
                                    // order; a level_7 without such children yields nothing.
                                    textIterator.Create(level7Iterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                                    while (textIterator.MoveNext())
                                    {
                                        // N35 :						<div id="divDrag_{@UID}" class="N610_movingBoxDiv N610_inlineElement draggable ui-draggable">
                                        output.WriteStartElementLocalName("div");
                                        output.WriteStartAttributeUnchecked("id");
                                        output.WriteStringUnchecked(@"divDrag_");
                                        XmlQueryOutput dragOutput = output;
                                        // The drag div and the value div both take their ids from
                                        // this element's UID; for example, UID 7 gives divDrag_7
                                        // and divVal_7.
                                        dragNav = SyncToNavigator(dragNav, textIterator.Current);
                                        dragOutput.WriteStringUnchecked(dragNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? dragNav.Value : "");
                                        output.WriteEndAttributeUnchecked();
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked(@"N610_movingBoxDiv N610_inlineElement draggable ui-draggable");
                                        output.WriteEndAttributeUnchecked();
                                                XmlQueryRuntime dragRuntime = runtime;
                                                // As with the boxes, the value div is built as a
                                                // fragment and passed to an, and output points at
                                                // the fragment writer until EndRtfConstruction.
                                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);
                                                output.WriteStartElementLocalName("div");
                                                output.WriteStartAttributeUnchecked("id");
                                                output.WriteStringUnchecked(@"divVal_");
                                                XmlQueryOutput valueOutput = output;
                                                valueNav = SyncToNavigator(valueNav, textIterator.Current);
                                                valueOutput.WriteStringUnchecked(valueNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? valueNav.Value : "");
                                                output.WriteEndAttributeUnchecked();
                                                output.WriteStartAttributeUnchecked("class");
                                                output.WriteStringUnchecked(@"N610_fhw N610_samesize ");
                                                output.WriteStringUnchecked(calculate_width(runtime).Value);
                                                output.WriteStringUnchecked(@" ");
                                                output.WriteStringUnchecked(calculate_height(runtime).Value);
                                                output.WriteEndAttributeUnchecked();
                                                        aj(runtime, textIterator.Current, @"-moz-box-sizing: border-box;");
                                                // The element's string value is written with
                                                // WriteString, so it goes out as escaped text inside
                                                // the divVal_ div.
                                                output.WriteString(textIterator.Current.Value);
                                                output.WriteEndElement();
                                                an(dragRuntime, runtime.EndRtfConstruction(out output));
                                                // Closes the divDrag_ div on the page writer that
                                                // EndRtfConstruction restored.
                                                output.WriteEndElement();
                                    }
                                }
                        }
                    }
            // Closes the parking div; the lines that follow close the second cell, the row, the
            // table and finally the containment-wrapper div.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
        // N51 :	<script type="text/javascript">
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked(@"text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
// formatCheck builds a CHECK_EXERCISE node with one BOX child for each input whose id starts with
// hin_. substr(4) drops that four-character prefix, so hin_17 gives id 17, and answerID is
// whatever value the input holds when the function runs. On document ready,
// setup_Questions_MovingBox is called.
output.WriteCommentString("\n        function formatCheck(xml) {\n          xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n          xml.EndNode();\n          return xml;\n        }\n\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBox();\n        });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the checked exercise: the question text with each BOX rendered as an answer div whose
    /// class marks it correct or incorrect, with no parking area or script. As in the open
    /// exercise, the content comes from a walk from the document root, and only the question id
    /// comes from context.
    /// </summary>
    private static void WriteCheckedExercise(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNav = null;
        ElementContentIterator topIterator = default(ElementContentIterator);
        XPathNavigator rootNav = null;
        ElementContentIterator level4Iterator = default(ElementContentIterator), level6Iterator = default(ElementContentIterator);
        NodeKindContentIterator childIterator = default(NodeKindContentIterator);
        XPathNavigator inNav = null, correctNav = null;
        XmlQueryOutput output = runtime.Output;
        // N52 :	<div class="N610_Text_MissingSection">
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(@"N610_Text_MissingSection");
        output.WriteEndAttributeUnchecked();
        // The question div sits directly inside the outer div, with no table around it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(@"N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked(@"question_");
        XmlQueryOutput questionOutput = output;
        questionNav = SyncToNavigator(questionNav, context);
        questionOutput.WriteStringUnchecked(questionNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNav.Value : "");
        output.WriteEndAttributeUnchecked();
                // Follows the same path as the open exercise: root, elements with atomized name 0,
                // level_4, level_6, then every element child.
                rootNav = SyncToNavigator(rootNav, context);
                rootNav.MoveToRoot();
                topIterator.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (topIterator.MoveNext()) {
                    level4Iterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    // N55 :			<xsl:apply-templates select="level_4" />
                    while (level4Iterator.MoveNext()) {
                            // N61 :				<xsl:apply-templates select="level_6" />
                            level6Iterator.Create(level4Iterator.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                            while (level6Iterator.MoveNext())
                            {
                                childIterator.Create(level6Iterator.Current, XPathNodeType.Element);
                                while (childIterator.MoveNext()) {
                                    // TEXT children are copied raw and BOX children become answer
                                    // divs. Matching uses prefix:local, so only an unprefixed TEXT
                                    // or BOX matches, and any other element writes nothing.
                                    string textPrefix = childIterator.Current.Prefix;
                                    string textLocalName = childIterator.Current.LocalName;
                                    // N62 :					<xsl:when test="name() = 'TEXT'">
                                    if (string.Equals((textPrefix.Length != 0) ? string.Concat(textPrefix, ":", textLocalName) : textLocalName, @"TEXT")) {
                                        output.WriteRaw(childIterator.Current.Value);
                                    }
                                    else {
                                        string boxPrefix = childIterator.Current.Prefix;
                                        string boxLocalName = childIterator.Current.LocalName;
                                        // N64 :					<xsl:when test="name() = 'BOX'">
                                        if (string.Equals((boxPrefix.Length != 0) ? string.Concat(boxPrefix, ":", boxLocalName) : boxLocalName, @"BOX")) {
                                            // N65 :						<div class="N610_samesize" style="-moz-box-sizing: border-box;" id="in_{@UID}">
                                            output.WriteStartElementLocalName("div");
                                            // This div gets a class of N610_samesize, a style and
                                            // an id here; a second class attribute is written
                                            // below, after ai.
                                            output.WriteStartAttributeUnchecked("class");
                                            output.WriteStringUnchecked(@"N610_samesize");
                                            output.WriteEndAttributeUnchecked();
                                            output.WriteStartAttributeUnchecked("style");
                                            output.WriteStringUnchecked(@"-moz-box-sizing: border-box;");
                                            output.WriteEndAttributeUnchecked();
                                            output.WriteStartAttributeUnchecked("id");
                                            output.WriteStringUnchecked(@"in_");
                                            XmlQueryOutput inOutput = output;
                                            inNav = SyncToNavigator(inNav, childIterator.Current);
                                            inOutput.WriteStringUnchecked(inNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? inNav.Value : "");
                                            output.WriteEndAttributeUnchecked();
                                                        // ai is called on this BOX while the answer div
                                                        // still accepts attributes, with an empty string as
                                                        // its last argument.
                                                        ai(runtime, childIterator.Current, @"");
                                            correctNav = SyncToNavigator(correctNav, childIterator.Current);
                                            if (correctNav.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(correctNav.Value) == 1) {
                                                output.WriteStartAttributeLocalName("class");
                                                output.WriteStringUnchecked(@"N610_fhw N610_elementCorrect N610_samesize");
                                                output.WriteEndAttribute();
                                            }
                                            else {
                                                output.WriteStartAttributeLocalName("class");
                                                output.WriteStringUnchecked(@"N610_fhw N610_elementIncorrect N610_samesize");
                                                output.WriteEndAttribute();
                                            }
                                                    // The BOX's string value is wrapped in a plain div
                                                    // built as a fragment and passed to an with the
                                                    // saved runtime; output is the fragment writer until
                                                    // EndRtfConstruction restores it.
                                                    XmlQueryRuntime boxRuntime = runtime;
                                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);
                                                    output.WriteStartElementLocalName("div");
                                                    output.StartElementContentUnchecked();
                                                    output.WriteRawUnchecked(childIterator.Current.Value);
                                                    output.WriteEndElement();
                                            an(boxRuntime, runtime.EndRtfConstruction(out output));
                                            // Closes the answer div on the restored writer after
                                            // an returns.
                                            output.WriteEndElement();
                                        }
                                    }
                                }
                            }
                    }
                }
        // Closes the question div, then the outer N610_Text_MissingSection div.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the resolved exercise using the same walk and TEXT/BOX handling as the checked
    /// exercise. The difference is that every box gets the fixed N610_elementResolved class and no
    /// correctness attribute is read.
    /// </summary>
    private static void WriteResolvedExercise(XmlQueryRuntime runtime, XPathNavigator context) {
        XPathNavigator questionNav = null;
        ElementContentIterator topIterator = default(ElementContentIterator);
        XPathNavigator rootNav = null;
        ElementContentIterator level4Iterator = default(ElementContentIterator), level6Iterator = default(ElementContentIterator);
        NodeKindContentIterator childIterator = default(NodeKindContentIterator);
        XPathNavigator inNav = null;
        XmlQueryOutput output = runtime.Output;
        // N90 :	<div class="N610_Text_MissingSection">
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(@"N610_Text_MissingSection");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(@"N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked(@"question_");
        XmlQueryOutput questionOutput = output;
        questionNav = SyncToNavigator(questionNav, context);
        questionOutput.WriteStringUnchecked(questionNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNav.Value : "");
        output.WriteEndAttributeUnchecked();
                // Starts from the document root, as the other two writers do, so context supplies
                // only the question id.
                rootNav = SyncToNavigator(rootNav, context);
                rootNav.MoveToRoot();
                topIterator.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (topIterator.MoveNext()) {
                    level4Iterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    // N93 :			<xsl:apply-templates select="level_4" />
                    while (level4Iterator.MoveNext()) {
                            // N99 :				<xsl:apply-templates select="level_6" />
                            level6Iterator.Create(level4Iterator.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                            while (level6Iterator.MoveNext())
                            {
                                childIterator.Create(level6Iterator.Current, XPathNodeType.Element);
                                while (childIterator.MoveNext()) {
                                    string textPrefix = childIterator.Current.Prefix;
                                    string textLocalName = childIterator.Current.LocalName;
                                    // N100 :					<xsl:when test="name() = 'TEXT'">
                                    if (string.Equals((textPrefix.Length != 0) ? string.Concat(textPrefix, ":", textLocalName) : textLocalName, @"TEXT")) {
                                        output.WriteRaw(childIterator.Current.Value);
                                    }
                                    else {
                                        // Only non-TEXT children reach this branch, and only an
                                        // unprefixed BOX produces output.
                                        string boxPrefix = childIterator.Current.Prefix;
                                        string boxLocalName = childIterator.Current.LocalName;
                                        // N102 :					<xsl:when test="name() = 'BOX'">
                                        if (string.Equals((boxPrefix.Length != 0) ? string.Concat(boxPrefix, ":", boxLocalName) : boxLocalName, @"BOX")) {
                                            // N103 :						<div class="N610_samesize droppable ui-droppable N610_elementResolved" style="-moz-box-sizing: border-box;" id="in_{@UID}">
                                            output.WriteStartElementLocalName("div");
                                            // All class names are written in this one attribute,
                                            // unlike the checked exercise, which adds a class
                                            // after ai.
                                            output.WriteStartAttributeUnchecked("class");
                                            output.WriteStringUnchecked(@"N610_samesize droppable ui-droppable N610_elementResolved");
                                            output.WriteEndAttributeUnchecked();
                                            output.WriteStartAttributeUnchecked("style");
                                            output.WriteStringUnchecked(@"-moz-box-sizing: border-box;");
                                            output.WriteEndAttributeUnchecked();
                                            output.WriteStartAttributeUnchecked("id");
                                            output.WriteStringUnchecked(@"in_");
                                            XmlQueryOutput inOutput = output;
                                            // The id is in_ plus the BOX's UID, or just in_ when
                                            // the BOX has none.
                                            inNav = SyncToNavigator(inNav, childIterator.Current);
                                            inOutput.WriteStringUnchecked(inNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? inNav.Value : "");
                                            output.WriteEndAttributeUnchecked();
                                            // ai is called with the BOX and an empty string while
                                            // the div still accepts attributes, the same call the
                                            // checked exercise makes.
                                            ai(runtime, childIterator.Current, @"");
                                            XmlQueryRuntime boxRuntime = runtime;
                                                    // The BOX's value goes into a plain div inside a
                                                    // fragment, which an then receives with the saved
                                                    // runtime.
                                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Text_MissingSection.xsl", out output);
                                                    output.WriteStartElementLocalName("div");
                                                    output.StartElementContentUnchecked();
                                                    output.WriteRawUnchecked(childIterator.Current.Value);
                                                    output.WriteEndElement();
                                            an(boxRuntime, runtime.EndRtfConstruction(out output));
                                            // Closes the resolved answer div after
                                            // EndRtfConstruction has restored output to the page
                                            // writer.
                                            output.WriteEndElement();
                                        }
                                    }
                                }
                            }
                    }
                }
        // These two calls close the question div and then the outer div.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
