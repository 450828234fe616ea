/*
 * Writes HTML markup for a box-sorting exercise by streaming elements and attributes into an
 * XmlQueryOutput taken from the XmlQueryRuntime. df first lists every box from one branch of the
 * input as a draggable div, then renders each area with its text and its boxes, each box marked
 * correct or incorrect by a numeric attribute. dg renders only the areas and marks every box
 * resolved, and dh writes a single question div holding the first value found along a fixed
 * element path. All three routines start from the root of the input navigator and share no static
 * state. Nested fragments are written by swapping the local output between StartRtfConstruction
 * and EndRtfConstruction, and those calls must stay paired and properly nested.
 */
using System;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using System.Xml.Schema;

public static partial class c_ajax_elearning {
    
    /// <summary>
    /// Renders the interactive form of the exercise in two passes from the document root: a
    /// draggable div per box element, then a container per area whose boxes are classed correct or
    /// incorrect, followed by the setup script.
    /// </summary>
    private static void df(XmlQueryRuntime runtime, XPathNavigator input) {
        // The iterator locals are default-initialised and only become usable after their Create
        // call inside the loops. Each navigator local serves exactly one attribute lookup site, so
        // moving it to an attribute never disturbs the iterator's current node.
        ElementContentIterator iter0 = default(ElementContentIterator);
        XPathNavigator nav0 = default(XPathNavigator);
        ElementContentIterator iter1 = default(ElementContentIterator);
        ElementContentIterator iter2 = default(ElementContentIterator);
        ElementContentIterator iter3 = default(ElementContentIterator);
        XPathNavigator nav1 = default(XPathNavigator);
        XPathNavigator nav2 = default(XPathNavigator);
        XPathNavigator nav3 = default(XPathNavigator);
        ElementContentIterator iter4 = default(ElementContentIterator);
        XPathNavigator nav4 = default(XPathNavigator);
        ElementContentIterator iter5 = default(ElementContentIterator);
        ElementContentIterator iter6 = default(ElementContentIterator);
        ElementContentIterator iter7 = default(ElementContentIterator);
        NodeKindContentIterator iter8 = default(NodeKindContentIterator);
        XPathNavigator nav8 = default(XPathNavigator);
        NodeKindContentIterator iter9 = default(NodeKindContentIterator);
        XPathNavigator nav9 = default(XPathNavigator);
        XPathNavigator nav10 = default(XPathNavigator);
        XPathNavigator nav11 = default(XPathNavigator);
        XPathNavigator nav12 = default(XPathNavigator);
        XPathNavigator nav13 = default(XPathNavigator);

        // Kept in a local rather than read from runtime.Output each time, because
        // StartRtfConstruction and EndRtfConstruction reassign this variable through their out
        // parameters.
        XmlQueryOutput output = runtime.Output;
        // This wrapper div stays open across both passes and the breaker divs, and the
        // WriteEndElement call after the second pass closes it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Areas");
        output.WriteEndAttributeUnchecked();
        // Moving to the root makes the walk independent of where the input navigator is positioned
        // when df is called.
        nav0 = SyncToNavigator(nav0, input);
        nav0.MoveToRoot();
        // The four nested loops follow a fixed path of child element names given by atomized-name
        // indices, and every level passes name index 1 as the namespace. If any level has no
        // match, the inner levels are skipped and the wrapper ends up with no box divs.
        iter0.Create(nav0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (iter0.MoveNext()) {
            iter1.Create(iter0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

            while (iter1.MoveNext()) {
                iter2.Create(iter1.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));

                while (iter2.MoveNext()) {
                    iter3.Create(iter2.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));

                    while (iter3.MoveNext()) {
                        // One draggable div is written per element reached at the fourth level, in
                        // document order.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        // The id is the literal prefix followed by the element's attribute at name
                        // index 101. A value of "7" gives "divBox_7", and a missing attribute
                        // gives just "divBox_".
                        output.WriteStringUnchecked("divBox_");
                        XmlQueryOutput vmf0 = output;
                        nav1 = SyncToNavigator(nav1, iter3.Current);
                        // MoveToAttribute returns false when the attribute is absent, and the
                        // empty string is written in that case. The same attribute feeds the
                        // "hin_" and "divVal_" ids, so all three ids of a box share one suffix.
                        vmf0.WriteStringUnchecked(nav1.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav1.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal draggable N610_movingBoxDiv ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        // Closes the div's start tag so that the hidden input can follow as a
                        // child.
                        output.StartElementContentUnchecked();
                        // A hidden input with an empty value, whose id carries the same suffix as
                        // the surrounding box div.
                        output.WriteStartElementUnchecked("input");
                        output.WriteStartAttributeUnchecked("type");
                        output.WriteStringUnchecked("hidden");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("value");
                        output.WriteStringUnchecked("");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("hin_");
                        XmlQueryOutput vmf1 = output;
                        nav2 = SyncToNavigator(nav2, iter3.Current);
                        vmf1.WriteStringUnchecked(nav2.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav2.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("input");
                        // The runtime is saved before the redirect. From here until
                        // EndRtfConstruction, every write goes into a separate fragment instead of
                        // the page output.
                        XmlQueryRuntime vmf2 = runtime;
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                        // The table is built inside the fragment, so it reaches the page only
                        // through the call to an.
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divVal_");
                        XmlQueryOutput vmf3 = output;
                        nav3 = SyncToNavigator(nav3, iter3.Current);
                        vmf3.WriteStringUnchecked(nav3.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav3.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_movingBoxTable N610_fhw N610_samesize");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("cellpadding");
                        output.WriteStringUnchecked("0");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("cellspacing");
                        output.WriteStringUnchecked("0");
                        output.WriteEndAttributeUnchecked();
                        // Called while the table's start tag is still open, with the runtime, the
                        // current box element and a style text.
                        ai(runtime, iter3.Current, "-moz-box-sizing: border-box;");
                        output.WriteStartElementLocalName("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        // The element's string value is the concatenation of all its descendant
                        // text, written as escaped text.
                        output.WriteStringUnchecked(iter3.Current.Value);
                        output.WriteEndElementUnchecked("td");
                        // These two calls close tr and then table. The td was already closed
                        // explicitly on the line before.
                        output.WriteEndElement();
                        output.WriteEndElement();
                        // EndRtfConstruction returns the finished fragment and restores the outer
                        // output into the local variable. The fragment and the saved runtime are
                        // then passed to an. The following WriteEndElement must come after this
                        // call so that it closes the divBox_ div on the restored output.
                        an(vmf2, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }

        // Two identical breaker divs separate the box list from the areas. One is written with the
        // checked call and the other with the unchecked call.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives the div a child node, so the div is not written as an empty
        // element.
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
        // The second pass restarts from the root. It shares the first two path names with the
        // first pass but then follows indices 106 and 99 instead of 104 and 100.
        nav4 = SyncToNavigator(nav4, input);
        nav4.MoveToRoot();
        iter4.Create(nav4, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (iter4.MoveNext()) {
            iter5.Create(iter4.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

            while (iter5.MoveNext()) {
                iter6.Create(iter5.Current, runtime.GetAtomizedName(106), runtime.GetAtomizedName(1));

                while (iter6.MoveNext()) {
                    iter7.Create(iter6.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));

                    while (iter7.MoveNext()) {
                        // One container div is written per area element.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_movingbox_area_container");
                        output.WriteEndAttributeUnchecked();
                        // Visits every element child of the area, regardless of name. The name
                        // test below keeps only those named TEXT.
                        iter8.Create(iter7.Current, XPathNodeType.Element);

                        while (iter8.MoveNext()) {
                            String vmf4 = iter8.Current.Prefix;
                            String vmf5 = iter8.Current.LocalName;

                            // The qualified name is "prefix:local", or just "local" when there is
                            // no prefix, and it is compared ordinally. "TEXT" matches, while
                            // "x:TEXT" and "text" do not.
                            if (string.Equals(((0 == vmf4.Length) ? vmf5 : (vmf4 + (":" + vmf5))), "TEXT")) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_areaName N610_mb10");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                // Written raw, so any markup characters in the TEXT value reach
                                // the page unescaped, unlike box values, which are written as
                                // escaped text.
                                output.WriteRawUnchecked(iter8.Current.Value);
                                output.WriteEndElement();
                            }
                        }
                        // Opens a fragment for the area div, and all of the area's boxes are
                        // written inside it. Because of this, the TEXT headings come before the
                        // area div even when TEXT and BOX elements are interleaved in the input.
                        XmlQueryRuntime vmf6 = runtime;
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("exerciseArea_");
                        XmlQueryOutput vmf7 = output;
                        nav8 = SyncToNavigator(nav8, iter7.Current);
                        // The area id is "exerciseArea_" followed by the area element's attribute
                        // at index 101, or just the prefix when that attribute is missing.
                        vmf7.WriteStringUnchecked(nav8.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav8.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_area N610_fhw");
                        output.WriteEndAttributeUnchecked();
                        ai(runtime, iter7.Current, "-moz-box-sizing: border-box;");
                        // A second scan over the same children, this time keeping only elements
                        // named BOX, matched in the same way as TEXT.
                        iter9.Create(iter7.Current, XPathNodeType.Element);

                        while (iter9.MoveNext()) {
                            String vmf8 = iter9.Current.Prefix;
                            String vmf9 = iter9.Current.LocalName;

                            if (string.Equals(((0 == vmf8.Length) ? vmf9 : (vmf8 + (":" + vmf9))), "BOX")) {
                                // A separate navigator is used so that moving to the attribute
                                // leaves iter9 on the box element.
                                nav9 = SyncToNavigator(nav9, iter9.Current);

                                // A box counts as correct only when its attribute at index 105
                                // exists and converts to the number 1. "1" and "1.0" both give 1.0
                                // and take the else branch. A missing attribute, "0" or
                                // non-numeric text such as "yes" (which converts to NaN) take this
                                // branch.
                                if (!(nav9.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(nav9.Value) == 1d)) {
                                    // The incorrect branch differs from the correct branch only in
                                    // its class names.
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("divBox_");
                                    XmlQueryOutput vmf10 = output;
                                    nav10 = SyncToNavigator(nav10, iter9.Current);
                                    vmf10.WriteStringUnchecked(nav10.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav10.Value : "");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_movingBoxDiv N610_elementIncorrect");
                                    output.WriteEndAttributeUnchecked();
                                    XmlQueryRuntime vmf11 = runtime;
                                    // This fragment starts while the area fragment opened at 165
                                    // is still active. Its EndRtfConstruction must therefore run
                                    // before the area's own EndRtfConstruction at 273, so the
                                    // restored output is the area fragment.
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                                    output.WriteStartElementLocalName("table");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("divVal_");
                                    XmlQueryOutput vmf12 = output;
                                    nav11 = SyncToNavigator(nav11, iter9.Current);
                                    vmf12.WriteStringUnchecked(nav11.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav11.Value : "");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_movingBoxTable N610_elementIncorrect N610_fhw");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("cellpadding");
                                    output.WriteStringUnchecked("0");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("cellspacing");
                                    output.WriteStringUnchecked("0");
                                    output.WriteEndAttributeUnchecked();
                                    // Called with the current box element while the table start
                                    // tag is open, as in the first pass.
                                    ai(runtime, iter9.Current, "-moz-box-sizing: border-box;");
                                    output.WriteStartElementLocalName("tr");
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("td");
                                    output.StartElementContentUnchecked();
                                    // The box text is written escaped in a single cell.
                                    output.WriteStringUnchecked(iter9.Current.Value);
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteEndElement();
                                    output.WriteEndElement();
                                    // Restores the area fragment as the output, and the next
                                    // WriteEndElement closes this box's divBox_ div inside it.
                                    an(vmf11, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();
                                }
                                else {
                                    // The correct branch writes the same structure, with
                                    // N610_elementCorrect in place of N610_elementIncorrect.
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("divBox_");
                                    XmlQueryOutput vmf13 = output;
                                    nav12 = SyncToNavigator(nav12, iter9.Current);
                                    vmf13.WriteStringUnchecked(nav12.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav12.Value : "");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_movingBoxDiv N610_elementCorrect");
                                    output.WriteEndAttributeUnchecked();
                                    XmlQueryRuntime vmf14 = runtime;
                                    // Follows the same fragment pairing as the incorrect branch,
                                    // which is closed again at 265.
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                                    output.WriteStartElementLocalName("table");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("divVal_");
                                    XmlQueryOutput vmf15 = output;
                                    nav13 = SyncToNavigator(nav13, iter9.Current);
                                    vmf15.WriteStringUnchecked(nav13.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav13.Value : "");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_movingBoxTable N610_elementCorrect N610_fhw");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("cellpadding");
                                    output.WriteStringUnchecked("0");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("cellspacing");
                                    output.WriteStringUnchecked("0");
                                    output.WriteEndAttributeUnchecked();
                                    ai(runtime, iter9.Current, "-moz-box-sizing: border-box;");
                                    output.WriteStartElementLocalName("tr");
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("td");
                                    output.StartElementContentUnchecked();
                                    output.WriteStringUnchecked(iter9.Current.Value);
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteEndElement();
                                    output.WriteEndElement();
                                    an(vmf14, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();
                                }
                            }
                        }
                        // The empty comment keeps the area div from being written as an empty
                        // element when the area has no BOX children.
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElement();
                        // Ends the area fragment and restores the page output. The container div
                        // is closed right after, on that restored output.
                        an(vmf6, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }

        // Closes the containment-wrapper div opened at the start of df.
        output.WriteEndElement();
        // The script element comes after the wrapper, so it is a sibling of the wrapper.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        // The script body is emitted as a comment wrapping a jQuery ready handler, which calls
        // setup_Questions_MovingBoxArea_Check once the DOM is loaded.
        output.WriteCommentString("\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBoxArea_Check();\n        });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Renders the areas only, without the draggable list, and gives every box the resolved classes
    /// without testing any attribute. Its walk follows the same name indices as the second pass of
    /// df.
    /// </summary>
    private static void dg(XmlQueryRuntime runtime, XPathNavigator input) {
        ElementContentIterator iter0 = default(ElementContentIterator);
        XPathNavigator nav0 = default(XPathNavigator);
        ElementContentIterator iter1 = default(ElementContentIterator);
        ElementContentIterator iter2 = default(ElementContentIterator);
        ElementContentIterator iter3 = default(ElementContentIterator);
        NodeKindContentIterator iter4 = default(NodeKindContentIterator);
        XPathNavigator nav3 = default(XPathNavigator);
        NodeKindContentIterator iter5 = default(NodeKindContentIterator);
        XPathNavigator nav6 = default(XPathNavigator);
        XPathNavigator nav7 = default(XPathNavigator);

        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Areas");
        output.WriteEndAttributeUnchecked();
        // Unlike df, dg closes the wrapper's start tag before writing its first child.
        output.StartElementContentUnchecked();
        // A single breaker div is written before the areas, whereas df writes two breakers between
        // its passes.
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        nav0 = SyncToNavigator(nav0, input);
        nav0.MoveToRoot();
        // The walk restarts from the document root, so the input navigator's position does not
        // matter.
        iter0.Create(nav0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (iter0.MoveNext()) {
            iter1.Create(iter0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

            while (iter1.MoveNext()) {
                iter2.Create(iter1.Current, runtime.GetAtomizedName(106), runtime.GetAtomizedName(1));

                while (iter2.MoveNext()) {
                    // The fourth-level name index 99 matches df's area pass, so both routines
                    // render the same set of areas.
                    iter3.Create(iter2.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));

                    while (iter3.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_movingbox_area_container");
                        output.WriteEndAttributeUnchecked();
                        // Scans all element children of the area. Only those whose qualified name
                        // equals "TEXT" produce a heading.
                        iter4.Create(iter3.Current, XPathNodeType.Element);

                        while (iter4.MoveNext()) {
                            String vmf16 = iter4.Current.Prefix;
                            String vmf17 = iter4.Current.LocalName;

                            // Uses the same exact, case-sensitive qualified-name comparison as df,
                            // so a prefixed name never matches.
                            if (string.Equals(((0 == vmf16.Length) ? vmf17 : (vmf16 + (":" + vmf17))), "TEXT")) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_areaName N610_mb10");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                // Written raw, as in df.
                                output.WriteRawUnchecked(iter4.Current.Value);
                                output.WriteEndElement();
                            }
                        }
                        XmlQueryRuntime vmf18 = runtime;
                        // The area div is built in a fragment, and each box fragment below is
                        // nested inside it.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("exerciseArea_");
                        XmlQueryOutput vmf19 = output;
                        nav3 = SyncToNavigator(nav3, iter3.Current);
                        // A missing attribute at index 101 leaves the id as "exerciseArea_".
                        vmf19.WriteStringUnchecked(nav3.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav3.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_area N610_fhw");
                        output.WriteEndAttributeUnchecked();
                        ai(runtime, iter3.Current, "-moz-box-sizing: border-box;");
                        iter5.Create(iter3.Current, XPathNodeType.Element);

                        while (iter5.MoveNext()) {
                            String vmf20 = iter5.Current.Prefix;
                            String vmf21 = iter5.Current.LocalName;

                            // Every BOX child is rendered, with no check of the attribute at index
                            // 105.
                            if (string.Equals(((0 == vmf20.Length) ? vmf21 : (vmf20 + (":" + vmf21))), "BOX")) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("divBox_");
                                XmlQueryOutput vmf22 = output;
                                nav6 = SyncToNavigator(nav6, iter5.Current);
                                vmf22.WriteStringUnchecked(nav6.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav6.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                // The resolved class appears on the div, the table and also the
                                // td, which is the only td in this file that carries a class.
                                output.WriteStringUnchecked("N610_movingBoxDiv N610_elementResolved N610_fhw");
                                output.WriteEndAttributeUnchecked();
                                XmlQueryRuntime vmf23 = runtime;
                                // This nested fragment must end at 413, before the area fragment
                                // ends at 420.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                                output.WriteStartElementLocalName("table");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("divVal_");
                                XmlQueryOutput vmf24 = output;
                                nav7 = SyncToNavigator(nav7, iter5.Current);
                                vmf24.WriteStringUnchecked(nav7.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? nav7.Value : "");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_movingBoxTable N610_elementResolved N610_fhw");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("cellpadding");
                                output.WriteStringUnchecked("0");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("cellspacing");
                                output.WriteStringUnchecked("0");
                                output.WriteEndAttributeUnchecked();
                                // Receives the box element while the table start tag is open.
                                ai(runtime, iter5.Current, "-moz-box-sizing: border-box;");
                                output.WriteStartElementLocalName("tr");
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("td");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_elementResolved");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                // The box's full string value is written as escaped text.
                                output.WriteStringUnchecked(iter5.Current.Value);
                                output.WriteEndElementUnchecked("td");
                                output.WriteEndElement();
                                output.WriteEndElement();
                                // Restores the area fragment, and the next call closes this box's
                                // div inside it.
                                an(vmf23, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                        // The empty comment keeps an area with no boxes from producing an empty
                        // div.
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElement();
                        // Restores the page output before the container div is closed.
                        an(vmf18, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }

        // Closes the containment-wrapper div.
        output.WriteEndElement();
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        // This is the same ready handler that df emits.
        output.WriteCommentString("\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBoxArea_Check();\n        });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes one question div holding the value of the first element found along a fixed
    /// three-level path from the root.
    /// </summary>
    private static void dh(XmlQueryRuntime runtime, XPathNavigator input) {
        ElementContentIterator iter0 = default(ElementContentIterator);
        XPathNavigator nav0 = default(XPathNavigator);
        ElementContentIterator iter1 = default(ElementContentIterator);
        ElementContentIterator iter2 = default(ElementContentIterator);

        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        // The id is always "question_0" and does not depend on the input.
        output.WriteStringUnchecked("question_0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The output is captured before the search, and the value is written into it once the
        // search has finished.
        XmlQueryOutput vmf30 = output;
        nav0 = SyncToNavigator(nav0, input);
        nav0.MoveToRoot();
        iter0.Create(nav0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        // If no element along the path exists, the empty string stays and the question div is
        // written empty.
        String vmf31 = "";
        bool found = false;
        // The found flag stops the outer loop once the inner loop has broken out. Break leaves
        // only the inner while, so without the flag the outer loop would continue.
        while (!found && iter0.MoveNext()) {
            iter1.Create(iter0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));

            while (iter1.MoveNext()) {
                iter2.Create(iter1.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));

                // Uses if rather than while, because only the first matching child of the first
                // parent that has one is needed.
                if (iter2.MoveNext()) {
                    // Value is the concatenated text of the element and all its descendants.
                    vmf31 = iter2.Current.Value;
                    found = true;
                    break;
                }
            }
        }

        // Written raw, so markup in the value is inserted into the div as markup.
        vmf30.WriteRawUnchecked(vmf31);
        // Closes the question div on the same output captured before the search.
        output.WriteEndElement();
    }
}
