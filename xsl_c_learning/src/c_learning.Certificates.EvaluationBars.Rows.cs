/*
 * Writes HTML fragments into the runtime's output stream: a certificates table with one row per
 * matching node, horizontal evaluation bars and percent boxes whose CSS class is chosen by finding
 * a percentage inside range elements of the source document, and generic rows, fieldsets and
 * rounded boxes for arbitrary nodes. Every method writes through runtime.Output, so each element's
 * attributes must be written before its content starts, and tags must close in the reverse of the
 * order they opened. Several methods point __cur at a result-tree fragment with
 * StartRtfConstruction and read its string back with EndRtfConstruction, which lets computed text
 * join a single attribute value. aj, ak and an pass each attribute and child of the context node
 * to aq, so aq's output is interleaved into theirs.
 */
using System;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

public static partial class c_learning {

    /// <summary>
    /// Writes a "userdetailstable" table only when the document holding navCtxt has a descendant
    /// that passes name filter 1. Two separate descendant walks start from the root: the first is
    /// used only as an existence test, and the second emits one row per matching node. When nothing
    /// matches, nothing is written at all.
    /// </summary>
    private static void af(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        DescendantIterator ctx_descendant_lower_gtlt_certificates_gtgt__08 = default(DescendantIterator);
        XPathNavigator nav_3_0 = null;
        DescendantIterator ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08 = default(DescendantIterator);
        XPathNavigator nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__08 = null;
        XmlQueryNodeSequence ctx_root_7 = null;
        XPathNavigator nav_ctx_root_7_iter = null;
        ElementContentIterator ctx_parent_inventory_gtlt_image_gtgt__011 = default(ElementContentIterator);
        XPathNavigator nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__011 = null;
        ElementContentIterator ctx_descendant_lower_gtlt_certificates_gtgt__09 = default(ElementContentIterator);
        ElementContentIterator ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__09 = default(ElementContentIterator);
        ElementContentIterator ctx_parent_inventory_gtlt_image_gtgt__012 = default(ElementContentIterator);
        XPathNavigator nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__012 = null;
        ElementContentIterator ctx_descendant_lower_gtlt_certificates_gtgt__010 = default(ElementContentIterator);
        ElementContentIterator ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__010 = default(ElementContentIterator);
        XPathNavigator nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__19 = null;
        XPathNavigator nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__20 = null;
        XPathNavigator nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__21 = null;
        XmlQueryOutput __cur = runtime.Output;
        // The navigator is synced to navCtxt and then moved to the root, so the search covers the
        // whole document and not just the context's subtree.
        nav_3_0 = SyncToNavigator(nav_3_0, navCtxt);
        nav_3_0.MoveToRoot();
        // Passing false as the last argument leaves the root itself out, so only its descendants
        // are tested against filter 1.
        ctx_descendant_lower_gtlt_certificates_gtgt__08.Create(nav_3_0, runtime.GetNameFilter(1), false);
        // Only the first MoveNext is used, as a yes/no test. The iterator is not consumed any
        // further here.
        if (ctx_descendant_lower_gtlt_certificates_gtgt__08.MoveNext()) {
            {
                __cur.WriteStartElementLocalName("table");
                // The class attribute must be written before StartElementContentUnchecked.
                // Attributes cannot follow content in this output model.
                __cur.WriteStartAttributeUnchecked("class");
                __cur.WriteStringUnchecked("userdetailstable");
                __cur.WriteEndAttributeUnchecked();
                __cur.StartElementContentUnchecked();
                __cur.WriteStartElementUnchecked("tr");
                {
                    __cur.WriteStartElementLocalName("td");
                    // The heading cell spans both columns of the label/value rows below it. Its
                    // content comes from m with a fixed text argument.
                    __cur.WriteStartAttributeUnchecked("colspan");
                    __cur.WriteStringUnchecked("2");
                    __cur.WriteEndAttributeUnchecked();
                    m(runtime, "Certyfikaty");
                }

                // Closes the heading td and then its tr, in reverse order of opening.
                __cur.WriteEndElement();
                __cur.WriteEndElementUnchecked("tr");
                // Restarts from the root with the same filter as the existence test. Every node
                // that caused the table to appear therefore gets exactly one row.
                nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__08 = SyncToNavigator(nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__08, navCtxt);
                nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__08.MoveToRoot();
                ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Create(nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__08, runtime.GetNameFilter(1), false);
                while (ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.MoveNext()) {
                    __cur.WriteStartElementUnchecked("tr");
                    {
                        // Left cell of the row, classed "collbl". Its content comes from n with a
                        // fixed text argument.
                        __cur.WriteStartElementLocalName("td");
                        __cur.WriteStartAttributeUnchecked("class");
                        __cur.WriteStringUnchecked("collbl");
                        __cur.WriteEndAttributeUnchecked();
                        n(runtime, "Nazwa");
                    }

                    __cur.WriteEndElement();
                    {
                        // Right cell, classed "coledt". It holds the output of o followed by an
                        // image link for the current node.
                        __cur.WriteStartElementLocalName("td");
                        __cur.WriteStartAttributeUnchecked("class");
                        __cur.WriteStringUnchecked("coledt");
                        __cur.WriteEndAttributeUnchecked();
                        XmlQueryRuntime runtime_ctx_root_7 = runtime;
                        // CreateOrReuse hands back the same sequence object on every row instead
                        // of allocating a new one. After the step below it holds either the
                        // current node's attribute with atomized name 28 or nothing.
                        ctx_root_7 = XmlQueryNodeSequence.CreateOrReuse(ctx_root_7);
                        XmlQueryNodeSequence for_ctx_root_7 = ctx_root_7;
                        nav_ctx_root_7_iter = SyncToNavigator(nav_ctx_root_7_iter, ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Current);
                        // MoveToAttribute moves the navigator onto the attribute only when that
                        // attribute exists. If it is missing, the sequence stays empty, and o is
                        // still called with it.
                        if (nav_ctx_root_7_iter.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
                            for_ctx_root_7.AddClone(nav_ctx_root_7_iter);
                            for_ctx_root_7 = ctx_root_7;
                        }

                        o(runtime_ctx_root_7, ctx_root_7, "Cert_Name", "text", 1d);
                        // The src attribute is built from three pieces joined with no separator:
                        // two values looked up from the document, then a fixed image path.
                        __cur.WriteStartElementLocalName("img");
                        __cur.WriteStartAttributeUnchecked("src");
                        XmlQueryOutput __w_3 = __cur;
                        // Sets up a search over the root's children that have atomized name 0. It
                        // does not depend on which certificate row is being written.
                        nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__011 = SyncToNavigator(nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__011, ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Current);
                        nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__011.MoveToRoot();
                        ctx_parent_inventory_gtlt_image_gtgt__011.Create(nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__011, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        string __w_4_0 = "";
                        bool __w_4_found = false;
                        // Nested search: for each root child, its children named 17, then the
                        // first child named 18 under each of those. The found flag stops the outer
                        // loop, and break ends the inner one, so only the first hit in document
                        // order is used. For example, if the first name-17 element has no name-18
                        // child but the second does, the value comes from the second. With no hit
                        // at all, an empty string is written.
                        while (!__w_4_found && ctx_parent_inventory_gtlt_image_gtgt__011.MoveNext()) {
                            ctx_descendant_lower_gtlt_certificates_gtgt__09.Create(ctx_parent_inventory_gtlt_image_gtgt__011.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                            while (ctx_descendant_lower_gtlt_certificates_gtgt__09.MoveNext()) {
                                ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__09.Create(ctx_descendant_lower_gtlt_certificates_gtgt__09.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                                if (ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__09.MoveNext()) {
                                    __w_4_0 = ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__09.Current.Value;
                                    __w_4_found = true;
                                    break;
                                }
                            }
                        }

                        __w_3.WriteStringUnchecked(__w_4_0);
                        XmlQueryOutput __w_4 = __cur;
                        // Repeats the same walk, but the last step looks for atomized name 19. Its
                        // value is written straight after the name-18 value, before the fixed
                        // path.
                        nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__012 = SyncToNavigator(nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__012, ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Current);
                        nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__012.MoveToRoot();
                        ctx_parent_inventory_gtlt_image_gtgt__012.Create(nav_ctx_parent_2_Certificate_inventory_gtlt_image_gtgt__012, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        string __w_4_1 = "";
                        bool __w_4_1_found = false;
                        while (!__w_4_1_found && ctx_parent_inventory_gtlt_image_gtgt__012.MoveNext()) {
                            ctx_descendant_lower_gtlt_certificates_gtgt__010.Create(ctx_parent_inventory_gtlt_image_gtgt__012.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                            while (ctx_descendant_lower_gtlt_certificates_gtgt__010.MoveNext()) {
                                ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__010.Create(ctx_descendant_lower_gtlt_certificates_gtgt__010.Current, runtime.GetAtomizedName(19), runtime.GetAtomizedName(1));
                                if (ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__010.MoveNext()) {
                                    __w_4_1 = ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__010.Current.Value;
                                    __w_4_1_found = true;
                                    break;
                                }
                            }
                        }

                        __w_4.WriteStringUnchecked(__w_4_1);
                        __cur.WriteStringUnchecked("css/img/certyfikat.png");
                        __cur.WriteEndAttributeUnchecked();
                        // The onclick attribute wraps the current node's attribute 83 in a fixed
                        // script call. If that attribute is missing, the call gets an empty
                        // argument, "_goto('');".
                        __cur.WriteStartAttributeUnchecked("onclick");
                        __cur.WriteStringUnchecked("_goto('");
                        XmlQueryOutput __w_5 = __cur;
                        // Each attribute read uses its own navigator synced to the current node.
                        // MoveToAttribute moves the navigator away from the element, so it cannot
                        // be reused for the next read as is.
                        nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__19 = SyncToNavigator(nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__19, ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Current);
                        __w_5.WriteStringUnchecked(!nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__19.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)) ? "" : nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__19.Value);
                        __cur.WriteStringUnchecked("');");
                        __cur.WriteEndAttributeUnchecked();
                        // Both alt and title repeat attribute 28, the same attribute that was
                        // passed to o. Each is empty when the attribute is missing.
                        __cur.WriteStartAttributeUnchecked("alt");
                        XmlQueryOutput __w_6 = __cur;
                        nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__20 = SyncToNavigator(nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__20, ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Current);
                        __w_6.WriteStringUnchecked(!nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__20.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? "" : nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__20.Value);
                        __cur.WriteEndAttributeUnchecked();
                        __cur.WriteStartAttributeUnchecked("title");
                        XmlQueryOutput __w_7 = __cur;
                        nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__21 = SyncToNavigator(nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__21, ctx_descendant_2_iter_lower_gtlt_Certificate_gtgt__08.Current);
                        __w_7.WriteStringUnchecked(!nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__21.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? "" : nav_ctx_descendant_3_iter_lower_gtlt_Certificate_gtgt__21.Value);
                        __cur.WriteEndAttributeUnchecked();
                        // Fixed presentation attributes and an inline style that floats the image
                        // to the right of the cell.
                        __cur.WriteStartAttributeUnchecked("border");
                        __cur.WriteStringUnchecked("0");
                        __cur.WriteEndAttributeUnchecked();
                        __cur.WriteStartAttributeUnchecked("padding");
                        __cur.WriteStringUnchecked("0");
                        __cur.WriteEndAttributeUnchecked();
                        __cur.WriteStartAttributeUnchecked("margin");
                        __cur.WriteStringUnchecked("0");
                        __cur.WriteEndAttributeUnchecked();
                        __cur.WriteStartAttributeUnchecked("style");
                        __cur.WriteStringUnchecked("float:right;margin-right:20px;");
                        __cur.WriteEndAttributeUnchecked();
                        // Closes img, then the right-hand td, then the row. The final
                        // WriteEndElement after the loop closes the table.
                        __cur.WriteEndElement();
                    }

                    __cur.WriteEndElement();
                    __cur.WriteEndElementUnchecked("tr");
                }

                __cur.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Draws a bar as an outer div of the given width and height with an inner div floated left.
    /// The inner width is a percentage of width, or the full width when constWidth is 1. The inner
    /// class lists the 1-based positions of every range element that brackets a value in
    /// percentPoints. When showText is 1, the first percentage is printed either outside the inner
    /// div or inside it, depending on whether a value is at most 30 or above 30.
    /// </summary>
    private static void T_evalEvalutionBarH(XmlQueryRuntime runtime, XPathNavigator navCtxt, IList<XPathItem> maxPoints, IList<XPathNavigator> points, IList<XPathNavigator> percentPoints, double width, double height, double constWidth, double showText) {
        ElementContentIterator ctx_parent_table_gtlt_tr_gtlt_td___08 = default(ElementContentIterator);
        ElementContentIterator ctx_parent_table_gtlt_tr_gtlt_td__09 = default(ElementContentIterator);
        ElementContentIterator ctx_parent_table_gtlt_tr_gtlt_td__010 = default(ElementContentIterator);
        XPathNavigator nav_ctx_parent_table_gtlt_tr_gtlt_td__011 = null;
        XPathNavigator nav_ctx_parent_table_gtlt_tr_gtlt_td__012 = null;
        XmlQueryOutput __cur = runtime.Output;
        __cur.WriteStartElementLocalName("div");
        __cur.WriteStartAttributeUnchecked("style");
        __cur.WriteStringUnchecked("width:");
        // XsltConvert.ToString uses XPath number formatting. For width 200 and height 20 the style
        // becomes "width:200px;height:20px;".
        __cur.WriteStringUnchecked(XsltConvert.ToString(width));
        __cur.WriteStringUnchecked("px;height:");
        __cur.WriteStringUnchecked(XsltConvert.ToString(height));
        __cur.WriteStringUnchecked("px;");
        __cur.WriteEndAttributeUnchecked();
        __cur.WriteStartAttributeUnchecked("class");
        __cur.WriteStringUnchecked("EvaluationBox EvaluationBoxText");
        __cur.WriteEndAttributeUnchecked();
        // Only an exact value of 1 turns text on. Zero or any other number suppresses both text
        // blocks.
        if (showText == 1) {
            bool __w_3_match = false;
            // This follows XPath general-comparison rules: the test holds if any item is at most
            // 30. For example, "25" and "80" match because of 25. A non-numeric value converts to
            // NaN and never matches.
            for (int __w_3_ctx_parent_point_1_iter___wh2 = 0; __w_3_ctx_parent_point_1_iter___wh2 < percentPoints.Count; __w_3_ctx_parent_point_1_iter___wh2++) {
                XPathNavigator __w_4_ctx_parent_point_1_iter = percentPoints[__w_3_ctx_parent_point_1_iter___wh2];
                if (XsltConvert.ToDouble(__w_4_ctx_parent_point_1_iter.Value) <= 30d) {
                    __w_3_match = true;
                    break;
                }
            }

            if (__w_3_match) {
                // Content starts here only when text is printed. Otherwise the next thing written
                // to the outer div is the inner div, through the checked
                // WriteStartElementLocalName call.
                __cur.StartElementContentUnchecked();
                {
                    XmlQueryOutput __w_5_05 = __cur;
                    // The printed text is always the first item, even when a later item caused the
                    // match. The Count check returns an empty string for an empty list, although
                    // an empty list never matches above.
                    __w_5_05.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
                    __cur.WriteStringUnchecked("%\n        ");
                }
            }
        }

        __cur.WriteStartElementLocalName("div");
        __cur.WriteStartAttributeUnchecked("style");
        __cur.WriteStringUnchecked("width:");
        // __w_10 keeps the real output because __cur is about to be pointed at a temporary
        // fragment. The fragment's text is later added to this style attribute.
        XmlQueryOutput __w_10 = __cur;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out __cur);
        // For constWidth 0 the width is round(first percentage × width / 100), using XPath
        // rounding. For example, "45" with width 200 gives 90, and "33.3" with width 150 gives
        // 49.95, which rounds to 50. An empty list converts "" to NaN and produces "NaN".
        if (constWidth == 0) {
            XmlQueryOutput __w_11 = __cur;
            __w_11.WriteStringUnchecked(XsltConvert.ToString(XsltFunctions.Round(XsltConvert.ToDouble(percentPoints.Count > 0 ? percentPoints[0].Value : "") * width / 100)));
        }

        // For constWidth 1 the inner div is as wide as the outer one. Any value other than 0 or 1
        // leaves the fragment empty, which gives "width:px;".
        if (constWidth == 1) {
            __cur.WriteStringUnchecked(XsltConvert.ToString(width));
        }

        // EndRtfConstruction gives __cur back the real output and returns the fragment. Its string
        // value is appended to the style.
        __w_10.WriteStringUnchecked(runtime.EndRtfConstruction(out __cur).Value);
        __cur.WriteStringUnchecked("px;height:");
        __cur.WriteStringUnchecked(XsltConvert.ToString(height));
        __cur.WriteStringUnchecked("px;float:left;");
        __cur.WriteEndAttributeUnchecked();
        __cur.WriteStartAttributeUnchecked("class");
        // The class value is assembled in another fragment. It starts with a newline, spaces and
        // "UnitSquer", followed by the position numbers of matching range elements.
        XmlQueryOutput __w_14 = __cur;
        // Counts every range element visited, whether or not it matches. The number written is
        // therefore its 1-based position in document order.
        int __w_15_ctx_parent_point_1_iter = 0;
        XPathNavigator nav_ctx_parent_table_gtlt_tr_gtlt_td___08_iter = null;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out __cur);
        __cur.WriteStringUnchecked("\n      UnitSquer");
        nav_ctx_parent_table_gtlt_tr_gtlt_td___08_iter = SyncToNavigator(nav_ctx_parent_table_gtlt_tr_gtlt_td___08_iter, navCtxt);
        nav_ctx_parent_table_gtlt_tr_gtlt_td___08_iter.MoveToRoot();
        // The range elements are found along the path root children named 0, their children named
        // 84, then those children's children named 85.
        ctx_parent_table_gtlt_tr_gtlt_td___08.Create(nav_ctx_parent_table_gtlt_tr_gtlt_td___08_iter, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (ctx_parent_table_gtlt_tr_gtlt_td___08.MoveNext()) {
            ctx_parent_table_gtlt_tr_gtlt_td__09.Create(ctx_parent_table_gtlt_tr_gtlt_td___08.Current, runtime.GetAtomizedName(84), runtime.GetAtomizedName(1));
            while (ctx_parent_table_gtlt_tr_gtlt_td__09.MoveNext()) {
                ctx_parent_table_gtlt_tr_gtlt_td__010.Create(ctx_parent_table_gtlt_tr_gtlt_td__09.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
                while (ctx_parent_table_gtlt_tr_gtlt_td__010.MoveNext()) {
                    // The counter is incremented before the tests, so the first range element is
                    // numbered 1.
                    __w_15_ctx_parent_point_1_iter++;
                    bool __w_16_min_match = false;
                    // Lower-bound test: some percentage is at least the range element's attribute
                    // 86. If attribute 86 is missing, the test fails for every item.
                    for (int __w_16_ctx_parent_point_1_iter_0___wh5 = 0; __w_16_ctx_parent_point_1_iter_0___wh5 < percentPoints.Count; __w_16_ctx_parent_point_1_iter_0___wh5++) {
                        XPathNavigator nav_5_0 = percentPoints[__w_16_ctx_parent_point_1_iter_0___wh5];
                        nav_ctx_parent_table_gtlt_tr_gtlt_td__011 = SyncToNavigator(nav_ctx_parent_table_gtlt_tr_gtlt_td__011, ctx_parent_table_gtlt_tr_gtlt_td__010.Current);
                        if (nav_ctx_parent_table_gtlt_tr_gtlt_td__011.MoveToAttribute(runtime.GetAtomizedName(86), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(nav_5_0.Value) >= XsltConvert.ToDouble(nav_ctx_parent_table_gtlt_tr_gtlt_td__011.Value)) {
                            __w_16_min_match = true;
                            break;
                        }
                    }

                    if (__w_16_min_match) {
                        nav_ctx_parent_table_gtlt_tr_gtlt_td__012 = SyncToNavigator(nav_ctx_parent_table_gtlt_tr_gtlt_td__012, ctx_parent_table_gtlt_tr_gtlt_td__010.Current);
                        // Upper-bound test: attribute 87 is at least some percentage. The two
                        // tests may be satisfied by different items in percentPoints.
                        if (nav_ctx_parent_table_gtlt_tr_gtlt_td__012.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                            bool __w_17_max_match = false;
                            for (int __w_17_ctx_parent_point_1_iter_0___wh6 = 0; __w_17_ctx_parent_point_1_iter_0___wh6 < percentPoints.Count; __w_17_ctx_parent_point_1_iter_0___wh6++) {
                                if (XsltConvert.ToDouble(nav_ctx_parent_table_gtlt_tr_gtlt_td__012.Value) >= XsltConvert.ToDouble(percentPoints[__w_17_ctx_parent_point_1_iter_0___wh6].Value)) {
                                    __w_17_max_match = true;
                                    break;
                                }
                            }

                            if (__w_17_max_match) {
                                // Example: with one percentage "45", a third range element with
                                // 86="30" and 87="60" passes both tests (45 ≥ 30 and 60 ≥ 45), and
                                // "3" is appended. If positions 2 and 3 both match, "23" is
                                // written with no separator.
                                __cur.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(__w_15_ctx_parent_point_1_iter)));
                            }
                        }
                    }
                }
            }
        }

        // Gives __cur back the real output, then writes the collected class text followed by "
        // EvaluationBoxText".
        __w_14.WriteStringUnchecked(runtime.EndRtfConstruction(out __cur).Value);
        __cur.WriteStringUnchecked(" EvaluationBoxText");
        __cur.WriteEndAttributeUnchecked();
        // This mirrors the earlier test with > 30. For a single percentage exactly one place shows
        // text: 25 prints before the inner div, and 45 prints inside it. With several items, both
        // places can show text.
        if (showText == 1) {
            bool __w_19_match = false;
            for (int __w_19_ctx_parent_point_1_iter___wh6 = 0; __w_19_ctx_parent_point_1_iter___wh6 < percentPoints.Count; __w_19_ctx_parent_point_1_iter___wh6++) {
                XPathNavigator __w_20_ctx_parent_point_1_iter = percentPoints[__w_19_ctx_parent_point_1_iter___wh6];
                if (XsltConvert.ToDouble(__w_20_ctx_parent_point_1_iter.Value) > 30d) {
                    __w_19_match = true;
                    break;
                }
            }

            if (__w_19_match) {
                __cur.StartElementContentUnchecked();
                {
                    XmlQueryOutput __w_21_05 = __cur;
                    __w_21_05.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
                    __cur.WriteStringUnchecked("%\n          ");
                }
            }
        }

        // An empty comment is written as the inner div's content, so the div has content even when
        // no text was printed.
        __cur.WriteStartComment();
        __cur.WriteEndComment();
        // The first call closes the inner div and the second closes the outer div.
        __cur.WriteEndElement();
        __cur.WriteEndElement();
    }

    /// <summary>
    /// Writes a two-row, 100px-wide table only when the context node has a non-empty attribute 88.
    /// The first row shows attribute 88. The second shows attribute 89 in bold followed by "%". The
    /// table class collects the positions of range elements whose attribute 86 to attribute 87 span
    /// includes attribute 89.
    /// </summary>
    private static void T_evalEvalutionBarHPerc(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        XPathNavigator nav_ctx_gt_Text = null;
        XPathNavigator nav_ctx_gt_Value = null;
        ElementContentIterator ctx_1_iter_descendant_gtlt_table_gtgt__07 = default(ElementContentIterator);
        XPathNavigator nav_ctx_1_iter_root = null;
        ElementContentIterator ctx_descendant_2_iter_gtlt_table_gtgt__08 = default(ElementContentIterator);
        ElementContentIterator ctx_descendant_2_iter_gtlt_point_gtgt__09 = default(ElementContentIterator);
        XPathNavigator nav_ctx_descendant_3_iter_gtlt_table_gtgt__010 = null;
        XPathNavigator nav_ctx_descendant_3_iter_gtlt_table_gtgt__012 = null;
        XPathNavigator __w_8_ctx_gt_Value = null;
        XPathNavigator __w_10_ctx_gt_Value = null;
        XmlQueryOutput __cur = runtime.Output;
        nav_ctx_gt_Text = SyncToNavigator(nav_ctx_gt_Text, navCtxt);
        // A missing attribute and an empty one both read as "". Either way the method writes
        // nothing.
        if ((!nav_ctx_gt_Text.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1)) ? "" : nav_ctx_gt_Text.Value).Length > 0) {
            XmlQueryRuntime runtime_ctx_gt_Value = runtime;
            nav_ctx_gt_Value = SyncToNavigator(nav_ctx_gt_Value, navCtxt);
            // Attribute 89's text is wrapped in a text fragment so the range loop can read its
            // Value on every pass. If the attribute is missing, the value is "", which converts to
            // NaN and matches no range.
            XPathNavigator __w_0_ctx___w_1_Value__08 = runtime_ctx_gt_Value.TextRtfConstruction(!nav_ctx_gt_Value.MoveToAttribute(runtime.GetAtomizedName(89), runtime.GetAtomizedName(1)) ? "" : nav_ctx_gt_Value.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl");
            __cur.WriteStartElementLocalName("table");
            __cur.WriteStartAttributeUnchecked("style");
            __cur.WriteStringUnchecked("border:0px;width:100px;");
            __cur.WriteEndAttributeUnchecked();
            __cur.WriteStartAttributeUnchecked("class");
            XmlQueryOutput __w_2 = __cur;
            // The class is built in a fragment that starts with a newline, spaces and "UnitSquer".
            // Unlike the bar, no fixed class name is appended after it.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out __cur);
            __cur.WriteStringUnchecked("\n        UnitSquer");
            // This is the 1-based position counter. It is incremented for every element with name
            // 85, matched or not.
            int __w_3_ctx_1_iter___wh1 = 0;
            nav_ctx_1_iter_root = SyncToNavigator(nav_ctx_1_iter_root, navCtxt);
            nav_ctx_1_iter_root.MoveToRoot();
            ctx_1_iter_descendant_gtlt_table_gtgt__07.Create(nav_ctx_1_iter_root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (ctx_1_iter_descendant_gtlt_table_gtgt__07.MoveNext()) {
                ctx_descendant_2_iter_gtlt_table_gtgt__08.Create(ctx_1_iter_descendant_gtlt_table_gtgt__07.Current, runtime.GetAtomizedName(84), runtime.GetAtomizedName(1));
                while (ctx_descendant_2_iter_gtlt_table_gtgt__08.MoveNext()) {
                    ctx_descendant_2_iter_gtlt_point_gtgt__09.Create(ctx_descendant_2_iter_gtlt_table_gtgt__08.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
                    while (ctx_descendant_2_iter_gtlt_point_gtgt__09.MoveNext()) {
                        __w_3_ctx_1_iter___wh1++;
                        nav_ctx_descendant_3_iter_gtlt_table_gtgt__010 = SyncToNavigator(nav_ctx_descendant_3_iter_gtlt_table_gtgt__010, ctx_descendant_2_iter_gtlt_point_gtgt__09.Current);
                        // Both bounds are inclusive. For example, value "45" and a second range
                        // element with 86="40" and 87="59" append "2". A value of 59 with
                        // neighbouring ranges 40–59 and 59–79 appends both of their positions.
                        if (nav_ctx_descendant_3_iter_gtlt_table_gtgt__010.MoveToAttribute(runtime.GetAtomizedName(86), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(nav_ctx_descendant_3_iter_gtlt_table_gtgt__010.Value) <= XsltConvert.ToDouble(__w_0_ctx___w_1_Value__08.Value)) {
                            nav_ctx_descendant_3_iter_gtlt_table_gtgt__012 = SyncToNavigator(nav_ctx_descendant_3_iter_gtlt_table_gtgt__012, ctx_descendant_2_iter_gtlt_point_gtgt__09.Current);
                            if (nav_ctx_descendant_3_iter_gtlt_table_gtgt__012.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(nav_ctx_descendant_3_iter_gtlt_table_gtgt__012.Value) >= XsltConvert.ToDouble(__w_0_ctx___w_1_Value__08.Value)) {
                                __cur.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(__w_3_ctx_1_iter___wh1)));
                            }
                        }
                    }
                }
            }

            // Gives __cur back the real output and closes the class attribute before the table
            // content starts.
            __w_2.WriteStringUnchecked(runtime.EndRtfConstruction(out __cur).Value);
            __cur.WriteEndAttributeUnchecked();
            __cur.StartElementContentUnchecked();
            {
                __cur.WriteStartElementUnchecked("tr");
                {
                    __cur.StartElementContentUnchecked();
                    {
                        // First row: a single cell with dark text showing attribute 88.
                        __cur.WriteStartElementUnchecked("td");
                        __cur.WriteStartAttributeUnchecked("style");
                        __cur.WriteStringUnchecked("color:#111;border:0px;");
                        __cur.WriteEndAttributeUnchecked();
                        {
                            __cur.StartElementContentUnchecked();
                            {
                                XmlQueryOutput __w_7_6 = __cur;
                                // A fresh navigator is synced here because nav_ctx_gt_Text was
                                // left on the attribute by the guard above.
                                __w_8_ctx_gt_Value = SyncToNavigator(__w_8_ctx_gt_Value, navCtxt);
                                __w_7_6.WriteStringUnchecked(!__w_8_ctx_gt_Value.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1)) ? "" : __w_8_ctx_gt_Value.Value);
                            }

                            __cur.WriteEndElementUnchecked("td");
                        }

                        __cur.WriteEndElementUnchecked("tr");
                    }

                    __cur.WriteStartElementUnchecked("tr");
                    {
                        __cur.StartElementContentUnchecked();
                        {
                            // Second row: attribute 89 in bold, then a literal "%" and whitespace.
                            __cur.WriteStartElementUnchecked("td");
                            __cur.WriteStartAttributeUnchecked("style");
                            __cur.WriteStringUnchecked("border:0px;");
                            __cur.WriteEndAttributeUnchecked();
                            {
                                __cur.StartElementContentUnchecked();
                                {
                                    __cur.WriteStartElementUnchecked("b");
                                    {
                                        __cur.StartElementContentUnchecked();
                                        {
                                            XmlQueryOutput __w_9_6 = __cur;
                                            __w_10_ctx_gt_Value = SyncToNavigator(__w_10_ctx_gt_Value, navCtxt);
                                            // Reads attribute 89 again from navCtxt rather than
                                            // from the fragment built at the start. Both hold the
                                            // same string, or "" when the attribute is missing.
                                            __w_9_6.WriteStringUnchecked(!__w_10_ctx_gt_Value.MoveToAttribute(runtime.GetAtomizedName(89), runtime.GetAtomizedName(1)) ? "" : __w_10_ctx_gt_Value.Value);
                                        }

                                        __cur.WriteEndElementUnchecked("b");
                                    }

                                    __cur.WriteStringUnchecked("%\n          ");
                                    __cur.WriteEndElementUnchecked("td");
                                }

                                __cur.WriteEndElementUnchecked("tr");
                            }

                            // Closes the table opened at the start of the guarded block.
                            __cur.WriteEndElement();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the same guard on attribute 88 as T_evalEvalutionBarHPerc, but writes only a one-row,
    /// white-background table with attribute 88 in it. Attribute 89 is neither shown nor used, and
    /// no range class is computed.
    /// </summary>
    private static void T_evalEvalutionBarHPerc_NoBackground(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        XPathNavigator nav_ctx_gt_Text = null;
        XPathNavigator nav_ctx_gt_Value = null;
        XmlQueryOutput __cur = runtime.Output;
        nav_ctx_gt_Text = SyncToNavigator(nav_ctx_gt_Text, navCtxt);
        // A missing or empty attribute 88 means nothing is written.
        if ((!nav_ctx_gt_Text.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1)) ? "" : nav_ctx_gt_Text.Value).Length > 0) {
            {
                __cur.WriteStartElementLocalName("table");
                __cur.WriteStartAttributeUnchecked("style");
                __cur.WriteStringUnchecked("border:0px;width:100px;background-color:#fff;");
                __cur.WriteEndAttributeUnchecked();
                __cur.StartElementContentUnchecked();
                {
                    __cur.WriteStartElementUnchecked("tr");
                    {
                        __cur.StartElementContentUnchecked();
                        {
                            __cur.WriteStartElementUnchecked("td");
                            __cur.WriteStartAttributeUnchecked("style");
                            __cur.WriteStringUnchecked("color:#111;border:0px;");
                            __cur.WriteEndAttributeUnchecked();
                            {
                                __cur.StartElementContentUnchecked();
                                {
                                    XmlQueryOutput __w_1_4 = __cur;
                                    // A separate navigator is used because nav_ctx_gt_Text now
                                    // sits on the attribute after the guard.
                                    nav_ctx_gt_Value = SyncToNavigator(nav_ctx_gt_Value, navCtxt);
                                    __w_1_4.WriteStringUnchecked(!nav_ctx_gt_Value.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1)) ? "" : nav_ctx_gt_Value.Value);
                                }

                                __cur.WriteEndElementUnchecked("td");
                            }

                            __cur.WriteEndElementUnchecked("tr");
                        }

                        // Closes the table. The row and cell were already closed with the
                        // unchecked calls above.
                        __cur.WriteEndElement();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes a two-cell row: a header with the context node's qualified name, and a cell filled by
    /// aq for each child node. The node's attributes are passed to aq before the row opens, so
    /// whatever aq writes for them goes to the element the caller has open at that moment.
    /// </summary>
    private static void aj(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        XmlQueryOutput __cur = runtime.Output;
        AttributeIterator ctx_parent_1_iter_attribute___08 = default(AttributeIterator);
        // Iterates the attributes of navCtxt in document order. If there are none, the loop ends
        // at once and aq is never called.
        ctx_parent_1_iter_attribute___08.Create(navCtxt);
        while (true) {
            if (!ctx_parent_1_iter_attribute___08.MoveNext()) {
                break;
            }

            aq(runtime, ctx_parent_1_iter_attribute___08.Current);
        }

        __cur.WriteStartElementLocalName("tr");
        __cur.StartElementContentUnchecked();
        {
            __cur.WriteStartElementUnchecked("th");
            __cur.StartElementContentUnchecked();
            {
                // The prefix and a colon are written only when a prefix exists. For example,
                // "xs:element" shows as "xs:element", and an unprefixed "element" shows as
                // "element".
                __cur.WriteString(!string.IsNullOrEmpty(navCtxt.Prefix) ? string.Concat(Convert.ToString(navCtxt.Prefix), ":") : "");
                __cur.WriteString(navCtxt.LocalName);
            }

            __cur.WriteEndElementUnchecked("th");
            __cur.WriteStartElementLocalName("td");
            ContentIterator ctx_parent_1_iter_content___08 = default(ContentIterator);
            // Iterates the direct child nodes of navCtxt. Each one goes to aq, whose output lands
            // inside the td.
            ctx_parent_1_iter_content___08.Create(navCtxt);
            while (true) {
                if (!ctx_parent_1_iter_content___08.MoveNext()) {
                    break;
                }

                aq(runtime, ctx_parent_1_iter_content___08.Current);
            }

            // The first call closes the td and the second closes the tr.
            __cur.WriteEndElement();
        }

        __cur.WriteEndElement();
    }

    /// <summary>
    /// Writes a row with one cell spanning two columns. The cell holds a fieldset whose legend is
    /// the context node's qualified name, and a 100%-wide table filled by aq. Unlike aj, the
    /// attributes go to aq inside that table, before the child nodes.
    /// </summary>
    private static void ak(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        XmlQueryOutput __cur = runtime.Output;
        __cur.WriteStartElementLocalName("tr");
        __cur.StartElementContentUnchecked();
        {
            __cur.WriteStartElementUnchecked("td");
            __cur.WriteStartAttributeUnchecked("colspan");
            __cur.WriteStringUnchecked("2");
            __cur.WriteEndAttributeUnchecked();
            __cur.StartElementContentUnchecked();
            {
                __cur.WriteStartElementUnchecked("fieldset");
                {
                    __cur.StartElementContentUnchecked();
                    {
                        __cur.WriteStartElementUnchecked("legend");
                        {
                            __cur.StartElementContentUnchecked();
                            {
                                // The prefix and a colon are written only when the prefix is
                                // non-empty, so unprefixed nodes show just their local name.
                                __cur.WriteString(!string.IsNullOrEmpty(navCtxt.Prefix) ? string.Concat(Convert.ToString(navCtxt.Prefix), ":") : "");
                                __cur.WriteString(navCtxt.LocalName);
                            }

                            __cur.WriteEndElementUnchecked("legend");
                        }

                        __cur.WriteStartElementLocalName("table");
                        __cur.WriteStartAttributeUnchecked("width");
                        __cur.WriteStringUnchecked("100%");
                        __cur.WriteEndAttributeUnchecked();
                        AttributeIterator ctx_parent_1_iter_attribute___08 = default(AttributeIterator);
                        // Attributes are handled first, so anything aq writes for them comes
                        // before the output for child nodes.
                        ctx_parent_1_iter_attribute___08.Create(navCtxt);
                        while (true) {
                            if (!ctx_parent_1_iter_attribute___08.MoveNext()) {
                                break;
                            }

                            aq(runtime, ctx_parent_1_iter_attribute___08.Current);
                        }

                        ContentIterator ctx_parent_1_iter_content___08 = default(ContentIterator);
                        // Child nodes follow the attributes inside the same table.
                        ctx_parent_1_iter_content___08.Create(navCtxt);
                        while (true) {
                            if (!ctx_parent_1_iter_content___08.MoveNext()) {
                                break;
                            }

                            aq(runtime, ctx_parent_1_iter_content___08.Current);
                        }

                        // Closes the inner table, then the fieldset, the td and finally the tr.
                        __cur.WriteEndElement();
                    }

                    __cur.WriteEndElementUnchecked("fieldset");
                }

                __cur.WriteEndElementUnchecked("td");
            }

            __cur.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes a row with the context node's qualified name in italics in the header and its string
    /// value in the data cell. For example, an attribute id="7" gives "id" and "7". An element
    /// gives the concatenated text of all its descendants.
    /// </summary>
    private static void al(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        XmlQueryOutput __cur = runtime.Output;
        __cur.WriteStartElementLocalName("tr");
        __cur.StartElementContentUnchecked();
        {
            __cur.WriteStartElementUnchecked("th");
            __cur.StartElementContentUnchecked();
            {
                __cur.WriteStartElementUnchecked("em");
                {
                    __cur.StartElementContentUnchecked();
                    {
                        __cur.WriteString(!string.IsNullOrEmpty(navCtxt.Prefix) ? string.Concat(Convert.ToString(navCtxt.Prefix), ":") : "");
                        __cur.WriteString(navCtxt.LocalName);
                    }

                    __cur.WriteEndElementUnchecked("em");
                }

                __cur.WriteEndElementUnchecked("th");
            }

            __cur.WriteStartElementUnchecked("td");
            __cur.StartElementContentUnchecked();
            {
                // Value is written as plain text, so any markup inside navCtxt is flattened to
                // text in the cell.
                __cur.WriteStringUnchecked(navCtxt.Value);
                __cur.WriteEndElementUnchecked("td");
            }

            __cur.WriteEndElement();
        }
    }

    /// <summary>
    /// Wraps content in a "round_box" table of decorative cells classed for corners and edges
    /// around a center cell. The decorative cells hold only an empty comment or an empty-comment
    /// div, so none of them is left empty.
    /// </summary>
    private static void am(XmlQueryRuntime runtime, XPathNavigator content) {
        XmlQueryOutput __cur = runtime.Output;
        __cur.WriteStartElementLocalName("table");
        __cur.WriteStartAttributeUnchecked("class");
        __cur.WriteStringUnchecked("round_box");
        __cur.WriteEndAttributeUnchecked();
        __cur.WriteStartAttributeUnchecked("cellspacing");
        __cur.WriteStringUnchecked("0");
        __cur.WriteEndAttributeUnchecked();
        __cur.WriteStartAttributeUnchecked("cellpadding");
        __cur.WriteStringUnchecked("0");
        __cur.WriteEndAttributeUnchecked();
        __cur.WriteStartAttributeUnchecked("border");
        __cur.WriteStringUnchecked("0");
        __cur.WriteEndAttributeUnchecked();
        __cur.StartElementContentUnchecked();
        {
            __cur.WriteStartElementUnchecked("tr");
            {
                __cur.StartElementContentUnchecked();
                {
                    __cur.WriteStartElementUnchecked("td");
                    __cur.WriteStartAttributeUnchecked("class");
                    __cur.WriteStringUnchecked("top_left");
                    __cur.WriteEndAttributeUnchecked();
                    // An empty comment gives the corner cell content without adding any visible
                    // text.
                    __cur.WriteStartComment();
                    __cur.WriteEndComment();
                    __cur.WriteEndElementUnchecked("td");
                }

                __cur.WriteStartElementUnchecked("td");
                __cur.WriteStartAttributeUnchecked("class");
                __cur.WriteStringUnchecked("top");
                __cur.WriteEndAttributeUnchecked();
                __cur.WriteStartComment();
                __cur.WriteEndComment();
                __cur.WriteEndElementUnchecked("td");
            }
        }

        __cur.WriteStartElementUnchecked("td");
        __cur.WriteStartAttributeUnchecked("class");
        __cur.WriteStringUnchecked("top_right");
        __cur.WriteEndAttributeUnchecked();
        __cur.WriteStartComment();
        __cur.WriteEndComment();
        __cur.WriteEndElementUnchecked("td");
        __cur.WriteEndElementUnchecked("tr");
        __cur.WriteStartElementUnchecked("tr");
        {
            __cur.StartElementContentUnchecked();
            {
                __cur.WriteStartElementUnchecked("td");
                __cur.WriteStartAttributeUnchecked("class");
                __cur.WriteStringUnchecked("left");
                __cur.WriteEndAttributeUnchecked();
                {
                    __cur.StartElementContentUnchecked();
                    {
                        __cur.WriteStartElementUnchecked("div");
                        __cur.WriteStartAttributeUnchecked("class");
                        __cur.WriteStringUnchecked("left");
                        __cur.WriteEndAttributeUnchecked();
                        __cur.WriteStartComment();
                        __cur.WriteEndComment();
                        __cur.WriteEndElementUnchecked("div");
                    }

                    __cur.WriteEndElementUnchecked("td");
                }

                __cur.WriteStartElementUnchecked("td");
                __cur.WriteStartAttributeUnchecked("class");
                __cur.WriteStringUnchecked("center");
                __cur.WriteEndAttributeUnchecked();
                {
                    __cur.WriteStartElementLocalName("div");
                    __cur.WriteStartAttributeUnchecked("class");
                    __cur.WriteStringUnchecked("box_content");
                    __cur.WriteEndAttributeUnchecked();
                    // XsltCopyOf copies the content node with all of its subtree into the center
                    // div.
                    __cur.XsltCopyOf(content);
                    // Tests the string value of content through a text fragment. If it is empty, a
                    // non-breaking space is added after the copy. For example, content holding
                    // only an empty img has an empty string value and gets the space.
                    if (string.IsNullOrEmpty(runtime.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value)) {
                        __cur.WriteString("\u00A0");
                    }

                    __cur.WriteStartComment();
                    __cur.WriteEndComment();
                    __cur.WriteEndElement();
                }
            }
        }

        // Closes the center cell. The right edge cell follows, and its empty-comment div mirrors
        // the left one.
        __cur.WriteEndElementUnchecked("td");
        __cur.WriteStartElementUnchecked("td");
        __cur.WriteStartAttributeUnchecked("class");
        __cur.WriteStringUnchecked("right");
        __cur.WriteEndAttributeUnchecked();
        {
            __cur.StartElementContentUnchecked();
            {
                __cur.WriteStartElementUnchecked("div");
                __cur.WriteStartAttributeUnchecked("class");
                __cur.WriteStringUnchecked("right");
                __cur.WriteEndAttributeUnchecked();
                __cur.WriteStartComment();
                __cur.WriteEndComment();
                __cur.WriteEndElementUnchecked("div");
            }

            __cur.WriteEndElementUnchecked("td");
        }

        __cur.WriteEndElementUnchecked("tr");
        // The bottom row has three decorative cells: bottom_left, bottom, bottom_right.
        __cur.WriteStartElementUnchecked("tr");
        {
            __cur.StartElementContentUnchecked();
            {
                __cur.WriteStartElementUnchecked("td");
                __cur.WriteStartAttributeUnchecked("class");
                __cur.WriteStringUnchecked("bottom_left");
                __cur.WriteEndAttributeUnchecked();
                __cur.WriteStartComment();
                __cur.WriteEndComment();
                __cur.WriteEndElementUnchecked("td");
            }

            __cur.WriteStartElementUnchecked("td");
            __cur.WriteStartAttributeUnchecked("class");
            __cur.WriteStringUnchecked("bottom");
            __cur.WriteEndAttributeUnchecked();
            __cur.WriteStartComment();
            __cur.WriteEndComment();
            __cur.WriteEndElementUnchecked("td");
            __cur.WriteStartElementUnchecked("td");
            __cur.WriteStartAttributeUnchecked("class");
            __cur.WriteStringUnchecked("bottom_right");
            __cur.WriteEndAttributeUnchecked();
            __cur.WriteStartComment();
            __cur.WriteEndComment();
            __cur.WriteEndElementUnchecked("td");
        }

        __cur.WriteEndElementUnchecked("tr");
        // Closes the round_box table.
        __cur.WriteEndElement();
    }

    /// <summary>
    /// Produces the same output as aj, and in the same order.
    /// </summary>
    private static void an(XmlQueryRuntime runtime, XPathNavigator navCtxt) {
        // Attributes go to aq before the tr is started, so their output lands on whatever element
        // the caller has open.
        XmlQueryOutput __cur = runtime.Output;
        AttributeIterator ctx_parent_1_iter_attribute___08 = default(AttributeIterator);
        ctx_parent_1_iter_attribute___08.Create(navCtxt);
        while (true) {
            if (!ctx_parent_1_iter_attribute___08.MoveNext()) {
                break;
            }

            aq(runtime, ctx_parent_1_iter_attribute___08.Current);
        }

        __cur.WriteStartElementLocalName("tr");
        __cur.StartElementContentUnchecked();
        {
            __cur.WriteStartElementUnchecked("th");
            __cur.StartElementContentUnchecked();
            {
                // Writes the qualified name, adding the prefix and a colon only when a prefix is
                // present.
                __cur.WriteString(!string.IsNullOrEmpty(navCtxt.Prefix) ? string.Concat(Convert.ToString(navCtxt.Prefix), ":") : "");
                __cur.WriteString(navCtxt.LocalName);
            }

            __cur.WriteEndElementUnchecked("th");
            __cur.WriteStartElementLocalName("td");
            ContentIterator ctx_parent_1_iter_content___08 = default(ContentIterator);
            // Child nodes go to aq one by one, and their output becomes the content of the td.
            ctx_parent_1_iter_content___08.Create(navCtxt);
            while (true) {
                if (!ctx_parent_1_iter_content___08.MoveNext()) {
                    break;
                }

                aq(runtime, ctx_parent_1_iter_content___08.Current);
            }

            // The first call closes the td and the second closes the tr.
            __cur.WriteEndElement();
        }

        __cur.WriteEndElement();
    }
}
