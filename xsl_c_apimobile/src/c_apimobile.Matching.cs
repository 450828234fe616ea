/*
 * Renders a drag-and-drop matching exercise as HTML through the XSLT query runtime in two forms:
 * ds emits the answerable form and dt emits a form that shows results. Both methods walk the
 * source from its root down a fixed chain of child elements. Each item element found becomes a div
 * in a left or right column, and the two columns differ only in the element name at the fourth
 * step. Each item's text is wrapped in a small table that is built as a result tree fragment and
 * passed to an. A closing script then calls setup_Matching with a value from cw. In ds the left
 * items get hidden inputs with empty values plus a formatCheck function that collects them, while
 * dt fills those inputs from item attributes and marks each left item correct or incorrect.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {

    /// <summary>
    /// Emits the answerable layout. A containment-wrapper div holds an empty drawing-wrapper div
    /// and a one-row, two-cell table, with draggable items in the left cell and droppable items in
    /// the right cell. A script element follows the wrapper, and ah runs last.
    /// </summary>
    private static void ds(XmlQueryRuntime runtime, XPathNavigator context) {
        // Iterators and navigators are declared once and reinitialised where they are used. Create
        // restarts an iterator on each new parent node, and each SyncToNavigator result is
        // reassigned before use, so nothing carries over between loop passes.
        ElementContentIterator iter_CN0 = default(ElementContentIterator);
        XPathNavigator var_CNv1 = default(XPathNavigator);
        ElementContentIterator iter_CN1 = default(ElementContentIterator);
        ElementContentIterator iter_CN2 = default(ElementContentIterator);
        ElementContentIterator iter_CN3 = default(ElementContentIterator);
        ElementContentIterator iter_CN4 = default(ElementContentIterator);
        XPathNavigator var_CNv2 = default(XPathNavigator);
        XPathNavigator var_CNv3 = default(XPathNavigator);
        ElementContentIterator iter_CN8 = default(ElementContentIterator);
        XPathNavigator var_CNv4 = default(XPathNavigator);
        ElementContentIterator iter_CN9 = default(ElementContentIterator);
        ElementContentIterator iter_CN10 = default(ElementContentIterator);
        ElementContentIterator iter_CN11 = default(ElementContentIterator);
        ElementContentIterator iter_CN12 = default(ElementContentIterator);
        XPathNavigator var_CNv5 = default(XPathNavigator);
        // Output is a local because the fragment blocks below reassign it through out parameters;
        // it must point back at the page writer before any element of the page is closed.
        XmlQueryOutput output = runtime.Output;
        // This wrapper is closed by the WriteEndElement just before the script, so the script
        // element ends up as its sibling, not its child.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Matching");
        output.WriteEndAttributeUnchecked();
        // The id and class attributes have to be written before StartElementContentUnchecked,
        // because after that call only child content can follow.
        output.StartElementContentUnchecked();
        // The drawing-wrapper div is opened and closed at once, so it is always emitted empty.
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("drawing-wrapper");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("div");
        // The layout table always has exactly one row with two cells: left items go in the first
        // cell and right items in the second.
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        {
            // The left_sentences div stays open across the whole loop nest below, so every left
            // item div and hidden input becomes its child; the first WriteEndElement after the
            // loops closes it.
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("left_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fleft ");
            output.WriteEndAttributeUnchecked();
            // The navigator is synced to the context node and then moved to the root, so the walk
            // below always starts at the document root, wherever the context node lies.
            var_CNv1 = SyncToNavigator(var_CNv1, context);
            var_CNv1.MoveToRoot();
            // Each level visits only the child elements whose local name and namespace match the
            // atomized names passed in, here index 0 with namespace index 1. The chain then goes
            // through indexes 5, 103 and 104 to the item elements at 102. If any level is absent,
            // no items are produced and the column div stays empty.
            iter_CN0.Create(var_CNv1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (iter_CN0.MoveNext()) {
                iter_CN1.Create(
                iter_CN0.Current,
                runtime.GetAtomizedName(5),
                runtime.GetAtomizedName(1)
            );
                while (iter_CN1.MoveNext()) {
                    iter_CN2.Create(
                    iter_CN1.Current,
                    runtime.GetAtomizedName(103),
                    runtime.GetAtomizedName(1)
                );
                    while (iter_CN2.MoveNext()) {
                        // Index 104 is the one step that sets the left column apart; the right
                        // column walks through index 105 at this level instead.
                        iter_CN3.Create(iter_CN2.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                        while (iter_CN3.MoveNext()) {
                            iter_CN4.Create(iter_CN3.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                            while (iter_CN4.MoveNext()) {
                                // Each item gets one div whose id is SENTENCE_LEFT_ followed by
                                // the item's attribute at atomized index 90. A value of 7 gives
                                // SENTENCE_LEFT_7, and a missing attribute leaves just
                                // SENTENCE_LEFT_.
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_LEFT_");
                                XmlQueryOutput VAR_5_output = output;
                                // var_CNv2 is reused for every item, and MoveToAttribute leaves it
                                // on the attribute. Re-syncing it to the current item first makes
                                // each lookup start from the element.
                                var_CNv2 = SyncToNavigator(var_CNv2, iter_CN4.Current);
                                VAR_5_output.WriteStringUnchecked(
                                        !var_CNv2.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : var_CNv2.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                // The fixed class list ends in a space so that the width and
                                // height values appended after it become separate tokens. For
                                // values w and h the attribute ends in N610_elementNormal w h.
                                output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementNormal ");
                                output.WriteStringUnchecked(
                                calculate_width(runtime).Value
                            );
                                output.WriteStringUnchecked(" ");
                                output.WriteStringUnchecked(
                                calculate_height(runtime).Value
                            );
                                output.WriteEndAttributeUnchecked();
                                // al is called with the item node and an empty string, after the
                                // div's attributes and before its content.
                                al(runtime, iter_CN4.Current, "");
                                {
                                    XmlQueryRuntime VAR_5_runtime = runtime;
                                    // StartRtfConstruction points output at a new fragment writer,
                                    // so the table below is not written straight into the item
                                    // div. EndRtfConstruction later returns the finished fragment
                                    // and sets output back to the enclosing writer.
                                    runtime.StartRtfConstruction(
                                            "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N61" +
                                            "0/ELearning_Exercise_Matching.xsl"
                                        , out output);
                                    // The inner table has a single row and a single cell, with
                                    // padding and spacing set to 0 and the item's text as its only
                                    // content.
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
                                    // The item's string value is written raw, so any markup in the
                                    // source text comes out as markup rather than as escaped text.
                                    output.WriteRawUnchecked(
                                iter_CN4.Current.Value
                            );
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteEndElementUnchecked("tr");
                                    output.WriteEndElement();
                                    // EndRtfConstruction has to complete before the
                                    // WriteEndElement that follows. It restores output to the page
                                    // writer, which then closes the item div. The completed
                                    // fragment goes to an together with the saved runtime.
                                    an(VAR_5_runtime, runtime.EndRtfConstruction(out output));
                                }
                                output.WriteEndElement();
                                // This hidden input follows the item div as its sibling inside
                                // left_sentences. Its value starts empty, and its id pairs it with
                                // the item through the same attribute used for SENTENCE_LEFT_.
                                output.WriteStartElementUnchecked("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("hidden");
                                output.WriteEndAttributeUnchecked();
                                // The value is always empty in this layout; formatCheck reads
                                // whatever value the input holds when it runs.
                                output.WriteStartAttributeUnchecked("value");
                                output.WriteStringUnchecked("");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("hin_");
                                XmlQueryOutput VAR_9_output = output;
                                // var_CNv3 is separate from var_CNv2 and is synced afresh, so this
                                // read does not depend on where the id lookup left the other
                                // navigator.
                                var_CNv3 = SyncToNavigator(var_CNv3, iter_CN4.Current);
                                VAR_9_output.WriteStringUnchecked(
                                        !var_CNv3.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : var_CNv3.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteEndElementUnchecked("input");
                            }
                        }
                    }
                }
            }
        }
        // Closes left_sentences, the div opened inside this cell, before the cell itself is
        // closed.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // The right cell repeats the root-anchored walk and differs only at the fourth step, which
        // uses atomized index 105 instead of 104. Its items become droppable divs with no hidden
        // input.
        output.WriteStartElementUnchecked("td");
        {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("right_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fright ");
            output.WriteEndAttributeUnchecked();
            // A fresh navigator is anchored at the root again, so the right column does not depend
            // on how far the left walk advanced.
            var_CNv4 = SyncToNavigator(var_CNv4, context);
            var_CNv4.MoveToRoot();
            iter_CN8.Create(var_CNv4, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (iter_CN8.MoveNext()) {
                iter_CN9.Create(
                iter_CN8.Current,
                runtime.GetAtomizedName(5),
                runtime.GetAtomizedName(1)
            );
                while (iter_CN9.MoveNext()) {
                    iter_CN10.Create(
                    iter_CN9.Current,
                    runtime.GetAtomizedName(103),
                    runtime.GetAtomizedName(1)
                );
                    while (iter_CN10.MoveNext()) {
                        // This is the only point where the right walk differs from the left one;
                        // every other level uses the same atomized names.
                        iter_CN11.Create(
                        iter_CN10.Current,
                        runtime.GetAtomizedName(105),
                        runtime.GetAtomizedName(1)
                    );
                        while (iter_CN11.MoveNext()) {
                            iter_CN12.Create(iter_CN11.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                            while (iter_CN12.MoveNext()) {
                                // Right item ids are SENTENCE_RIGHT_ plus attribute index 90, so a
                                // left and a right item that share that value still get distinct
                                // ids.
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_RIGHT_");
                                XmlQueryOutput VAR_14_output = output;
                                var_CNv5 = SyncToNavigator(var_CNv5, iter_CN12.Current);
                                VAR_14_output.WriteStringUnchecked(
                                        !var_CNv5.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : var_CNv5.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                // The class list carries droppable markers where the left items
                                // carry draggable ones, and it also ends in a space so the size
                                // values append as separate tokens.
                                output.WriteStringUnchecked("N610_fhw droppable N610_droppableMatching N610_elementNormal ");
                                output.WriteStringUnchecked(
                                calculate_width(runtime).Value
                            );
                                output.WriteStringUnchecked(" ");
                                output.WriteStringUnchecked(
                                calculate_height(runtime).Value
                            );
                                output.WriteEndAttributeUnchecked();
                                // Right items call am instead of al, with the same argument
                                // pattern: the item node and an empty string.
                                am(runtime, iter_CN12.Current, "");
                                {
                                    XmlQueryRuntime VAR_14_runtime = runtime;
                                    // The same fragment round trip as on the left: output is
                                    // swapped for a fragment writer here and restored by
                                    // EndRtfConstruction before the item div is closed.
                                    runtime.StartRtfConstruction(
                                            "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N61" +
                                            "0/ELearning_Exercise_Matching.xsl"
                                        , out output);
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
                                    // Written raw, as on the left, so markup in the item text is
                                    // kept.
                                    output.WriteRawUnchecked(
                                iter_CN12.Current.Value
                            );
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteEndElementUnchecked("tr");
                                    output.WriteEndElement();
                                    an(VAR_14_runtime, runtime.EndRtfConstruction(out output));
                                }
                                // Closes the right item div; unlike the left column, no hidden
                                // input follows it.
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // These calls close, in order, right_sentences, its cell, the row, the layout table and
        // the containment-wrapper div.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
        // The script is written after the wrapper is closed, so it comes after every item element
        // in the output.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // formatCheck builds one CHECK_EXERCISE node holding one SECTION per input whose id starts
        // with hin_, in document order. Each SECTION id is the text after the last underscore of
        // the input id, and answerID is the input's current value. For id hin_7 holding value 3 it
        // records id 7 and answerID 3; an attribute value that itself contains an underscore
        // contributes only its last segment. It relies on the xml object it receives to provide
        // BeginNode, Attrib and EndNode.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n        $(\"input[id " +
                "^= \'hin_\']\").each(function() {\n          xml.BeginNode(\"SECTION\");\n            xml.Attrib(\"id\", $(this)" +
                ".attr(\"id\").substring($(this).attr(\"id\").lastIndexOf(\"_\")+1));\n            xml.Attrib(\"answerID\", $(this).val(" +
                "));\n          xml.EndNode();\n        });\n        xml.EndNode();\n        return xml;\n      }\n      jQuery(docume" +
                "nt).ready(function($) {\n        setup_Matching(true,false,");
        // The cw value is inserted unquoted as the third argument of setup_Matching, so it becomes
        // part of the script text as it stands. The first two arguments here are true and false,
        // while dt passes false and false.
        output.WriteStringUnchecked(
        cw(runtime).Value
    );
        // This string closes the setup_Matching call and the ready handler; the text before the cw
        // value and the text after it must stay in step.
        output.WriteStringUnchecked(");\n      });\n    ");
        output.WriteEndElement();
        // ah runs last with the original context node, after the script element has been closed.
        ah(runtime, context);
    }

    /// <summary>
    /// Emits the results layout with the same wrapper, two-column table and root-anchored walk as
    /// ds. The difference is that each left item's class and hidden input are taken from the item's
    /// attributes instead of being fixed placeholders. The script here only calls setup_Matching
    /// and defines no formatCheck.
    /// </summary>
    private static void dt(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator iter_CN0 = default(ElementContentIterator);
        XPathNavigator var_CNv1 = default(XPathNavigator);
        ElementContentIterator iter_CN1 = default(ElementContentIterator);
        ElementContentIterator iter_CN2 = default(ElementContentIterator);
        ElementContentIterator iter_CN3 = default(ElementContentIterator);
        ElementContentIterator iter_CN4 = default(ElementContentIterator);
        XPathNavigator var_CNv2 = default(XPathNavigator);
        XPathNavigator var_CNv3 = default(XPathNavigator);
        XPathNavigator var_CNv4 = default(XPathNavigator);
        XPathNavigator var_CNv5 = default(XPathNavigator);
        XPathNavigator var_CNv6 = default(XPathNavigator);
        ElementContentIterator iter_CN8 = default(ElementContentIterator);
        XPathNavigator var_CNv7 = default(XPathNavigator);
        ElementContentIterator iter_CN9 = default(ElementContentIterator);
        ElementContentIterator iter_CN10 = default(ElementContentIterator);
        ElementContentIterator iter_CN11 = default(ElementContentIterator);
        ElementContentIterator iter_CN12 = default(ElementContentIterator);
        XPathNavigator var_CNv8 = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        // The wrapper structure matches ds exactly, so both layouts share the same
        // containment-wrapper and drawing-wrapper ids.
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
        {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("left_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            // Unlike ds, the column classes here have no trailing space, and no width or height
            // tokens are added to the items.
            output.WriteStringUnchecked("N610_fleft");
            output.WriteEndAttributeUnchecked();
            // The walk goes from root through indexes 0, 5, 103 and 104 to items at 102, the same
            // left-column path as in ds.
            var_CNv1 = SyncToNavigator(var_CNv1, context);
            var_CNv1.MoveToRoot();
            iter_CN0.Create(var_CNv1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (iter_CN0.MoveNext()) {
                iter_CN1.Create(
                iter_CN0.Current,
                runtime.GetAtomizedName(5),
                runtime.GetAtomizedName(1)
            );
                while (iter_CN1.MoveNext()) {
                    iter_CN2.Create(
                    iter_CN1.Current,
                    runtime.GetAtomizedName(103),
                    runtime.GetAtomizedName(1)
                );
                    while (iter_CN2.MoveNext()) {
                        iter_CN3.Create(iter_CN2.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                        while (iter_CN3.MoveNext()) {
                            iter_CN4.Create(iter_CN3.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                            while (iter_CN4.MoveNext()) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                // The id scheme matches ds, so a given item gets the same
                                // SENTENCE_LEFT_ id in both layouts.
                                output.WriteStringUnchecked("SENTENCE_LEFT_");
                                XmlQueryOutput VAR_5_output = output;
                                var_CNv2 = SyncToNavigator(var_CNv2, iter_CN4.Current);
                                VAR_5_output.WriteStringUnchecked(
                                        !var_CNv2.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : var_CNv2.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                // ai is called with the item and a box-sizing string before the
                                // class attribute is written, whereas ds calls al after the class.
                                ai(runtime, iter_CN4.Current, "-moz-box-sizing: border-box;");
                                var_CNv3 = SyncToNavigator(var_CNv3, iter_CN4.Current);
                                if (var_CNv3.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1))
                            && XsltConvert.ToDouble(var_CNv3.Value) == 1) {
                                    // Both branches write the class through the checked attribute
                                    // writer, and the strings differ only in the last token.
                                    output.WriteStartAttributeLocalName("class");
                                    output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementCorrect");
                                    output.WriteEndAttribute();
                                } else {
                                    output.WriteStartAttributeLocalName("class");
                                    output.WriteStringUnchecked("N610_fhw draggable N610_draggableMatching N610_elementIncorrect");
                                    output.WriteEndAttribute();
                                }
                                {
                                    XmlQueryRuntime VAR_5_runtime = runtime;
                                    // The same fragment round trip as in ds: output is redirected
                                    // here and restored by EndRtfConstruction before the item div
                                    // is closed.
                                    runtime.StartRtfConstruction(
                                            "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N61" +
                                            "0/ELearning_Exercise_Matching.xsl"
                                        , out output);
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
                                    // The item text is written raw into the fragment cell, as in
                                    // ds.
                                    output.WriteRawUnchecked(
                                iter_CN4.Current.Value
                            );
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteEndElementUnchecked("tr");
                                    output.WriteEndElement();
                                    an(VAR_5_runtime, runtime.EndRtfConstruction(out output));
                                }
                                output.WriteEndElement();
                                // The hidden input again follows the item div as a sibling inside
                                // left_sentences.
                                output.WriteStartElementUnchecked("input");
                                output.WriteStartAttributeUnchecked("type");
                                output.WriteStringUnchecked("hidden");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("value");
                                // The hidden value is attribute 106, an underscore, then attribute
                                // 94. With 106 equal to 3 and 94 equal to 1 it reads 3_1, and with
                                // both attributes missing it is just _. Each attribute read uses
                                // its own navigator synced to the item.
                                XmlQueryOutput VAR_11_output = output;
                                var_CNv4 = SyncToNavigator(var_CNv4, iter_CN4.Current);
                                VAR_11_output.WriteStringUnchecked(
                                        !var_CNv4.MoveToAttribute(
                                            runtime.GetAtomizedName(106),
                                            runtime.GetAtomizedName(1)
                                        ) ? "" : var_CNv4.Value
                                    );
                                // The underscore is always written, even when either attribute is
                                // absent.
                                output.WriteStringUnchecked("_");
                                XmlQueryOutput VAR_13_output = output;
                                var_CNv5 = SyncToNavigator(var_CNv5, iter_CN4.Current);
                                VAR_13_output.WriteStringUnchecked(
                                        !var_CNv5.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) ? "" : var_CNv5.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                // The id is hin_ plus attribute 90, the same as in ds, so each
                                // input lines up with its SENTENCE_LEFT_ item.
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("hin_");
                                XmlQueryOutput VAR_15_output = output;
                                var_CNv6 = SyncToNavigator(var_CNv6, iter_CN4.Current);
                                VAR_15_output.WriteStringUnchecked(
                                        !var_CNv6.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : var_CNv6.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteEndElementUnchecked("input");
                            }
                        }
                    }
                }
            }
        }
        // Closes left_sentences before its cell is closed.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Right items match ds except in four ways: the class has no trailing space or size
        // tokens, ai replaces am, ai is called after the class attribute, and the fragment table's
        // class ends with a space.
        output.WriteStartElementUnchecked("td");
        {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("right_sentences");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_fright");
            output.WriteEndAttributeUnchecked();
            // The right walk is anchored at the root again and goes through index 105 at the
            // fourth step.
            var_CNv7 = SyncToNavigator(var_CNv7, context);
            var_CNv7.MoveToRoot();
            iter_CN8.Create(var_CNv7, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (iter_CN8.MoveNext()) {
                iter_CN9.Create(
                iter_CN8.Current,
                runtime.GetAtomizedName(5),
                runtime.GetAtomizedName(1)
            );
                while (iter_CN9.MoveNext()) {
                    iter_CN10.Create(
                    iter_CN9.Current,
                    runtime.GetAtomizedName(103),
                    runtime.GetAtomizedName(1)
                );
                    while (iter_CN10.MoveNext()) {
                        // Index 105 is the only point where the right path departs from the left
                        // path.
                        iter_CN11.Create(
                        iter_CN10.Current,
                        runtime.GetAtomizedName(105),
                        runtime.GetAtomizedName(1)
                    );
                        while (iter_CN11.MoveNext()) {
                            iter_CN12.Create(iter_CN11.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                            while (iter_CN12.MoveNext()) {
                                // Right ids use SENTENCE_RIGHT_ plus attribute 90, the same scheme
                                // as in ds.
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("SENTENCE_RIGHT_");
                                XmlQueryOutput VAR_17_output = output;
                                var_CNv8 = SyncToNavigator(var_CNv8, iter_CN12.Current);
                                VAR_17_output.WriteStringUnchecked(
                                        !var_CNv8.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? "" : var_CNv8.Value
                                    );
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                // Right items always get N610_elementNormal; only left items are
                                // marked correct or incorrect.
                                output.WriteStringUnchecked("N610_fhw droppable N610_droppableMatching N610_elementNormal");
                                output.WriteEndAttributeUnchecked();
                                // ai gets the same box-sizing string as for left items, but here
                                // it is called after the class attribute.
                                ai(runtime, iter_CN12.Current, "-moz-box-sizing: border-box;");
                                {
                                    XmlQueryRuntime VAR_17_runtime = runtime;
                                    // Output is swapped for a fragment writer here and must be
                                    // restored by EndRtfConstruction before the item div is
                                    // closed.
                                    runtime.StartRtfConstruction(
                                            "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N61" +
                                            "0/ELearning_Exercise_Matching.xsl"
                                        , out output);
                                    output.WriteStartElementLocalName("table");
                                    output.WriteStartAttributeUnchecked("class");
                                    // This table class ends with a space, unlike the left
                                    // fragment's class.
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
                                    // The item text is written raw, so any markup in it is kept.
                                    output.WriteRawUnchecked(
                                iter_CN12.Current.Value
                            );
                                    output.WriteEndElementUnchecked("td");
                                    output.WriteEndElementUnchecked("tr");
                                    output.WriteEndElement();
                                    an(VAR_17_runtime, runtime.EndRtfConstruction(out output));
                                }
                                // Closes the right item div; no hidden input follows it.
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // These calls close, in order, right_sentences, its cell, the row, the layout table and
        // the wrapper div.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
        // The script comes after the closed wrapper, as in ds.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Only setup_Matching is called, with false as its first argument, and this output defines
        // no formatCheck.
        output.WriteStringUnchecked("\n      jQuery(document).ready(function($) {\n         setup_Matching(false,false,");
        // The cw value goes in unquoted as the third argument, the same as in ds.
        output.WriteStringUnchecked(
        cw(runtime).Value
    );
        output.WriteStringUnchecked(");\n      });\n    ");
        output.WriteEndElement();
        // ah runs last with the original context, as at the end of ds.
        ah(runtime, context);
    }
}
