using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_apimobile {
    /// <summary>
    /// Writes the interactive exercise. First come draggable item boxes, each followed by a spacer.
    /// Then the question text with a drop target and a hidden answer input per BOX. Then the script
    /// that reads those inputs back.
    /// </summary>
    private static void dl(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator groupElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator itemElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator dragIdNavigator = null;
        System.Xml.XPath.XPathNavigator valueIdNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator textRootElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator textRootNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator textGroupElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator textSectionElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator dropIdNavigator = null;
        System.Xml.XPath.XPathNavigator innerIdNavigator = null;
        System.Xml.XPath.XPathNavigator hiddenIdNavigator = null;
        XmlQueryOutput output = runtime.Output;
        // This wrapper stays open until 193. Everything written in between, including both loops,
        // nests inside it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Text");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        // MoveToRoot makes the walk start from the document root whatever node contextNode points
        // at.
        rootNavigator.MoveToRoot();
        rootElements.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Every match at each level is visited, so several roots, groups or sections each add
        // their items in document order.
        while (rootElements.MoveNext()) {
            groupElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupElements.MoveNext()) {
                // Items come from the section named at index 93. The text walk at 113 uses index
                // 97, a different element, so items and drop targets are not paired by position.
                sectionElements.Create(groupElements.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    itemElements.Create(sectionElements.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (itemElements.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrag_");
                        XmlQueryOutput dragIdOutput = output;
                        dragIdNavigator = SyncToNavigator(dragIdNavigator, itemElements.Current);
                        // MoveToAttribute moves dragIdNavigator onto the attribute, which is why
                        // it is re-synced to the current item before each use. A missing attribute
                        // yields an empty suffix, giving the bare id "divDrag_" for every such
                        // item.
                        dragIdOutput.WriteStringUnchecked((!dragIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : dragIdNavigator.Value);

                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal N610_movingBoxDiv N610_movingBoxFont draggable ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        XmlQueryRuntime dragRuntime = runtime;
                        // StartRtfConstruction replaces the local output with a fragment writer,
                        // so everything up to EndRtfConstruction goes into a fragment, not the
                        // page. dragRuntime keeps the runtime for the call at 73. The drag div
                        // opened at 43 stays open on the outer writer and is closed at 74 only
                        // after the outer writer is handed back.
                        runtime.StartRtfConstruction(@"file:///d:/Work/Portal/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Text.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divVal_");
                        XmlQueryOutput valueIdOutput = output;
                        valueIdNavigator = SyncToNavigator(valueIdNavigator, itemElements.Current);
                        valueIdOutput.WriteStringUnchecked((!valueIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : valueIdNavigator.Value);

                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        // Width and height class names are recomputed for every item. The class
                        // reads "N610_fhw N610_samesize " + width + " " + height, and the trailing
                        // space in the literal keeps the first two names apart.
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        aj(runtime, itemElements.Current, "-moz-box-sizing: border-box;");
                        output.WriteString(itemElements.Current.Value);
                        output.WriteEndElement();
                        // EndRtfConstruction has to come before any further page write, because it
                        // restores output to the outer writer. The fragment goes to an together
                        // with the runtime captured before construction began.
                        an(dragRuntime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                        /* <div style="width:5px;float:left;height:30px;"/> */
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("width:5px;float:left;height:30px;");
                        output.WriteEndAttributeUnchecked();
                        // The empty comment gives the spacer div content, so it is not serialized
                        // as a self-closing tag, which HTML parsing would leave open.
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        /* <div class="N610_breaker"/> */
        output.WriteStartElementLocalName("div");
        // The breaker sits between the item list and the question text; it carries an empty
        // comment and a raw non-breaking space as content.
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        // Written raw so the entity reaches the page intact; WriteString would escape the
        // ampersand to &amp;.
        output.WriteRawUnchecked("&nbsp;");
        output.WriteEndElement();
        /* <div class="N610_question N610_mb10" id="question" style="z-index:1;"> */
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question N610_mb10");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("z-index:1;");
        output.WriteEndAttributeUnchecked();
        textRootNavigator = SyncToNavigator(textRootNavigator, contextNode);
        textRootNavigator.MoveToRoot();
        textRootElements.Create(textRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (textRootElements.MoveNext()) {
            textGroupElements.Create(textRootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (textGroupElements.MoveNext()) {
                textSectionElements.Create(textGroupElements.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (textSectionElements.MoveNext()) {
                    contentElements.Create(textSectionElements.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (contentElements.MoveNext()) {
                        // Only an unprefixed element named exactly TEXT matches; a prefixed one
                        // compares as "p:TEXT" and falls through. Elements that are neither TEXT
                        // nor BOX produce no output.
                        if (string.Equals(contentElements.Current.Prefix.Length != 0 ? contentElements.Current.Prefix + ":" + contentElements.Current.LocalName : contentElements.Current.LocalName, "TEXT")) {
                            // WriteRaw emits the element's string value without escaping, so
                            // markup inside TEXT becomes part of the page. The item values at 71
                            // go through WriteString and are escaped.
                            output.WriteRaw(contentElements.Current.Value);
                        }
                        else {
                            if (string.Equals(contentElements.Current.Prefix.Length != 0 ? contentElements.Current.Prefix + ":" + contentElements.Current.LocalName : contentElements.Current.LocalName, "BOX")) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("divDrop_");
                                XmlQueryOutput dropIdOutput = output;
                                dropIdNavigator = SyncToNavigator(dropIdNavigator, contentElements.Current);
                                // divDrop_, in_ and hin_ all take the BOX's own attribute at index
                                // 90. The drop target, its inner div and its hidden input
                                // therefore share one suffix, e.g. divDrop_5, in_5, hin_5.
                                dropIdOutput.WriteStringUnchecked((!dropIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : dropIdNavigator.Value);

                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_inlineElement N610_elementNormal N610_movingBoxFont droppable ui-droppable");
                                output.WriteEndAttributeUnchecked();
                                XmlQueryRuntime dropRuntime = runtime;
                                runtime.StartRtfConstruction(@"file:///d:/Work/Portal/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Text.xsl", out output);
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("in_");
                                XmlQueryOutput innerIdOutput = output;
                                innerIdNavigator = SyncToNavigator(innerIdNavigator, contentElements.Current);
                                innerIdOutput.WriteStringUnchecked((!innerIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : innerIdNavigator.Value);

                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw N610_samesize ");
                                output.WriteStringUnchecked(calculate_width(runtime).Value);
                                output.WriteStringUnchecked(" ");
                                output.WriteStringUnchecked(calculate_height(runtime).Value);
                                output.WriteEndAttributeUnchecked();
                                aj(runtime, contentElements.Current, "-moz-box-sizing: border-box;");
                                // Here the inner drop div holds only a non-breaking space, not the
                                // BOX text. The BOX text appears only in dm and dn.
                                output.WriteRaw("&nbsp;");
                                output.WriteEndElement();
                                /* <input type="hidden" value="" id="hin_{@ID}"/> */
                                output.WriteStartElementLocalName("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("hidden");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                output.WriteStringUnchecked("");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("hin_");
                                XmlQueryOutput hiddenIdOutput = output;
                                hiddenIdNavigator = SyncToNavigator(hiddenIdNavigator, contentElements.Current);
                                hiddenIdOutput.WriteStringUnchecked((!hiddenIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : hiddenIdNavigator.Value);

                                output.WriteEndAttributeUnchecked();
                                output.WriteEndElement();
                                an(dropRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        /* <div class="cls"/> */
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        /* <div class="N610_breaker"/> */
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        // This closes the question div opened at 97, and the next line closes containment-wrapper
        // opened at 26. Both breakers, the cls div and the question text sit inside the wrapper.
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
        // ag runs after the wrapper is closed, so anything it writes lands between the wrapper and
        // the script.
        ag(runtime, 1d, 1d);
        /* <script type="text/javascript"> */
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteCommentString(
"\n"+
"        function formatCheck(xml) {\n"+
"        xml.BeginNode(\"CHECK_EXERCISE\");\n"+
"        $(\"input[id ^= \'hin_\']\").each(function() {\n"+
"        xml.BeginNode(\"BOX\");\n"+
"        xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n"+
"        xml.Attrib(\"answerID\", $(this).val());\n"+
"        xml.EndNode();\n"+
"        });\n"+
"        xml.EndNode();\n"+
"        return xml;\n"+
"        }\n"+
"\n"+
"        jQuery(document).ready(function($) {\n"+
"        setup_Questions_MovingBox();\n"+
"        });\n"+
"      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same question text as dl without drag or drop markup. Each BOX is classed correct
    /// or incorrect from its attribute at index 94.
    /// </summary>
    private static void dm(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator groupElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator resultNavigator = null;
        System.Xml.XPath.XPathNavigator innerIdNavigator = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_MovingBox_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        rootElements.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootElements.MoveNext()) {
            groupElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupElements.MoveNext()) {
                sectionElements.Create(groupElements.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    contentElements.Create(sectionElements.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (contentElements.MoveNext()) {
                        if (string.Equals(contentElements.Current.Prefix.Length != 0 ? contentElements.Current.Prefix + ":" + contentElements.Current.LocalName : contentElements.Current.LocalName, "TEXT")) {
                            output.WriteRaw(contentElements.Current.Value);
                        }
                        else {
                            if (string.Equals(contentElements.Current.Prefix.Length != 0 ? contentElements.Current.Prefix + ":" + contentElements.Current.LocalName : contentElements.Current.LocalName, "BOX")) {
                                output.WriteStartElementLocalName("div");
                                resultNavigator = SyncToNavigator(resultNavigator, contentElements.Current);
                                // The attribute at atomized index 94 counts as correct only when
                                // it converts to the number 1, so "1" and "1.0" pass. A missing
                                // attribute fails the first test. Text such as "true" converts to
                                // NaN, which never equals 1. Both cases take the incorrect branch.
                                if (resultNavigator.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(resultNavigator.Value) == 1) {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_movingBoxFont");
                                    output.WriteEndAttributeUnchecked();
                                }
                                else {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_movingBoxFont");
                                    output.WriteEndAttributeUnchecked();
                                }
                                XmlQueryRuntime boxRuntime = runtime;
                                runtime.StartRtfConstruction(@"file:///d:/Work/Portal/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Text.xsl", out output);
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("in_");
                                XmlQueryOutput innerIdOutput = output;
                                innerIdNavigator = SyncToNavigator(innerIdNavigator, contentElements.Current);
                                innerIdOutput.WriteStringUnchecked((!innerIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : innerIdNavigator.Value);

                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fhw");
                                output.WriteEndAttributeUnchecked();
                                ai(runtime, contentElements.Current, "-moz-box-sizing: border-box;");
                                output.WriteString(contentElements.Current.Value);
                                // The trailing non-breaking space keeps the inner div non-empty
                                // even when the BOX has no text.
                                output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();
                                an(boxRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Same walk as dm, but every BOX gets the resolved class whatever its result attribute holds.
    /// </summary>
    private static void dn(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator groupElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator innerIdNavigator = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_MovingBox_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        rootElements.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootElements.MoveNext()) {
            groupElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupElements.MoveNext()) {
                sectionElements.Create(groupElements.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    contentElements.Create(sectionElements.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (contentElements.MoveNext()) {
                        if (string.Equals(contentElements.Current.Prefix.Length != 0 ? contentElements.Current.Prefix + ":" + contentElements.Current.LocalName : contentElements.Current.LocalName, "TEXT")) {
                            output.WriteRaw(contentElements.Current.Value);
                        }
                        else {
                            if (string.Equals(contentElements.Current.Prefix.Length != 0 ? contentElements.Current.Prefix + ":" + contentElements.Current.LocalName : contentElements.Current.LocalName, "BOX")) {
                                /* <div class="N610_inlineElement N610_elementResolved N610_movingBoxFont"> */
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
                                output.WriteEndAttributeUnchecked();
                                XmlQueryRuntime boxRuntime = runtime;
                                runtime.StartRtfConstruction(@"file:///d:/Work/Portal/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Text.xsl", out output);
                                // Unlike dm, the inner div here gets only an id and no class
                                // attribute.
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("in_");
                                XmlQueryOutput innerIdOutput = output;
                                innerIdNavigator = SyncToNavigator(innerIdNavigator, contentElements.Current);
                                innerIdOutput.WriteStringUnchecked((!innerIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : innerIdNavigator.Value);

                                output.WriteEndAttributeUnchecked();
                                ai(runtime, contentElements.Current, "-moz-box-sizing: border-box;");
                                output.WriteString(contentElements.Current.Value);
                                output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();
                                an(boxRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
