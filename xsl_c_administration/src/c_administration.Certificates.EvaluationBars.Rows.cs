/*
 * Renders HTML fragments for a results page by writing elements, attributes and text through the
 * runtime's output writer. The pieces are a table of certificates with a clickable image per
 * certificate, horizontal evaluation bars and their labels, generic table rows that show an XML
 * node's name and contents, and a rounded box made of a three-by-three table around copied
 * content. The bar and label methods compute some attribute values by redirecting `output` into a
 * result-tree fragment, writing into it, and copying the fragment's string value back into the
 * attribute. None of these methods call each other; aq and ar pass attributes and children on to
 * av.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_administration {
    /// <summary>
    /// Writes the certificate table, with one row per node that matches name filter 3 anywhere
    /// below the document root, in document order. Each row holds a label cell and an edit cell,
    /// and the edit cell ends with an image that floats right.
    /// </summary>
    private static void am(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.DescendantIterator iters0_d = default(System.Xml.Xsl.Runtime.DescendantIterator);
        System.Xml.XPath.XPathNavigator cur0_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.DescendantIterator iters1_d = default(System.Xml.Xsl.Runtime.DescendantIterator);
        System.Xml.XPath.XPathNavigator cur1_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq0 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator cur2_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator cur3_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters4_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters6_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters7_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cur4_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters8_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters9_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters2_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cur5_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator cur6_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator cur7_n = default(System.Xml.XPath.XPathNavigator);
        // The whole document is searched from its root no matter where `current` sits, so the
        // result is the same for any context node in the same document.
        cur0_n = SyncToNavigator(cur0_n, current);
        cur0_n.MoveToRoot();
        iters0_d.Create(cur0_n, runtime.GetNameFilter(3), false);
        // When no node matches, the method returns before writing anything, so no empty table with
        // only a header is produced.
        if (!iters0_d.MoveNext()) {
            return;
        }
        // The table's start tag gets only its class attribute before its content begins. Its end
        // tag is written at the very end of the method, after the loop.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // The header row has a single cell that spans both columns. The heading text is produced
        // by u from the literal it is given.
        u(runtime, "Certyfikaty");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // The same filter is run again from the root. The first search only tested whether a match
        // exists; this one walks every match to build the rows.
        cur1_n = SyncToNavigator(cur1_n, current);
        cur1_n.MoveToRoot();
        iters1_d.Create(cur1_n, runtime.GetNameFilter(3), false);
        while (iters1_d.MoveNext()) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            v(runtime, "Nazwa");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            // The sequence is reused across rows and filled with zero or one node: the row's
            // attribute 29 when it is present. For a row without that attribute, w receives an
            // empty sequence.
            seq0 = XmlQueryNodeSequence.CreateOrReuse(seq0);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSequence = seq0;
            cur2_n = SyncToNavigator(cur2_n, iters1_d.Current);
            if (cur2_n.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1))) {
                nameSequence.AddClone(cur2_n);
            }
            // w receives the row's attribute sequence along with the literals "Cert_Name", "text"
            // and 1.0. Its output lands inside the edit cell, before the image.
            w(runtime, seq0, "Cert_Name", "text", 1.0);
            output.WriteStartElementLocalName("img");
            output.WriteStartAttributeUnchecked("src");
            System.Xml.Xsl.Runtime.XmlQueryOutput srcOutput = output;
            // This lookup starts at the document root, not at the current certificate. That makes
            // the src prefix identical on every row.
            cur3_n = SyncToNavigator(cur3_n, iters1_d.Current);
            cur3_n.MoveToRoot();
            iters4_d.Create(cur3_n, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
            string srcPart0 = "";
            bool srcPart0Found = false;
            // `break` leaves only the inner loop. The outer loop stops on the found flag, so the
            // value comes from the first 24 child in document order. When nothing matches, an
            // empty string is written.
            while (!srcPart0Found && iters4_d.MoveNext()) {
                iters6_d.Create(iters4_d.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                while (iters6_d.MoveNext()) {
                    iters7_d.Create(iters6_d.Current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
                    if (iters7_d.MoveNext()) {
                        srcPart0 = iters7_d.Current.Value;
                        srcPart0Found = true;
                        break;
                    }
                }
            }
            srcOutput.WriteStringUnchecked(srcPart0);
            System.Xml.Xsl.Runtime.XmlQueryOutput srcOutput2 = output;
            // The same search runs again, but it looks for child 25 in place of 24. Its first
            // match, or an empty string, becomes the second part of src.
            cur4_n = SyncToNavigator(cur4_n, iters1_d.Current);
            cur4_n.MoveToRoot();
            iters8_d.Create(cur4_n, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
            string srcPart1 = "";
            bool srcPart1Found = false;
            while (!srcPart1Found && iters8_d.MoveNext()) {
                iters9_d.Create(iters8_d.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                while (iters9_d.MoveNext()) {
                    iters2_d.Create(iters9_d.Current, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
                    if (iters2_d.MoveNext()) {
                        srcPart1 = iters2_d.Current.Value;
                        srcPart1Found = true;
                        break;
                    }
                }
            }
            srcOutput2.WriteStringUnchecked(srcPart1);
            // The fixed relative path goes last, so any missing part makes the src shorter but the
            // attribute is still written.
            output.WriteStringUnchecked("css/img/certyfikat.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick opens the certificate by its identifier attribute; a missing attribute
            // yields "_goto('');". A backslash or quote in the value is escaped, so it stays
            // inside the script string.
            output.WriteStringUnchecked("_goto('");
            System.Xml.Xsl.Runtime.XmlQueryOutput idOutput = output;
            cur5_n = SyncToNavigator(cur5_n, iters1_d.Current);
            // Backslashes are doubled before quotes are escaped. If the order were reversed, the
            // backslash added in front of each quote would be doubled too. For example, a'b
            // becomes a\'b, but the reversed order would give a\\'b, which ends the script string
            // early.
            idOutput.WriteStringUnchecked(cur5_n.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1)) ? cur5_n.Value.Replace("\\", "\\\\").Replace("'", "\\'") : "");
            output.WriteStringUnchecked("');");
            output.WriteEndAttributeUnchecked();
            // alt and title both repeat the row's attribute 29, the same value placed in the
            // sequence given to w. Either one becomes empty when the attribute is missing.
            output.WriteStartAttributeUnchecked("alt");
            System.Xml.Xsl.Runtime.XmlQueryOutput altOutput = output;
            cur6_n = SyncToNavigator(cur6_n, iters1_d.Current);
            altOutput.WriteStringUnchecked(cur6_n.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? cur6_n.Value : "");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            System.Xml.Xsl.Runtime.XmlQueryOutput titleOutput = output;
            cur7_n = SyncToNavigator(cur7_n, iters1_d.Current);
            titleOutput.WriteStringUnchecked(cur7_n.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? cur7_n.Value : "");
            output.WriteEndAttributeUnchecked();
            // border, padding and margin are written as plain attributes set to "0". The float and
            // right margin come from the inline style that follows.
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("padding");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("margin");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("float:right;margin-right:20px;");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            // The first end closes the image and the second closes the edit cell that was opened
            // before the call to w.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table opened before the loop. This happens only on the path where at least
        // one match exists.
        output.WriteEndElement();
    }
    /// <summary>
    /// Draws one evaluation bar: an outer box of the given width and height, holding a coloured
    /// inner bar. The inner bar's width and class depend on the percentages in percentPoints, and
    /// the first percentage is used as the text value. constWidth selects between a scaled width
    /// (0) and the full width (1). showText set to 1 turns on the "N%" label.
    /// </summary>
    private static void an(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, System.Collections.Generic.IList<XPathItem> maxPoints, System.Collections.Generic.IList<XPathNavigator> points, System.Collections.Generic.IList<XPathNavigator> percentPoints, double width, double height, double constWidth, double showText) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator iters0_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cur0_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters1_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator iters2_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cur1_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator cur2_n = default(System.Xml.XPath.XPathNavigator);
        // The outer div's size is written from width and height as they are, for example
        // "width:200px;height:12px;".
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        output.WriteStringUnchecked(XsltConvert.ToString(width));
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("EvaluationBox EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        // The label goes outside the inner bar when any percentage is 30 or less, because the
        // filled part would be too short to hold it. The label text is always the first
        // percentage, whichever value triggered the test.
        if (showText == 1) {
            bool lowPercent = false;
            for (int pos0 = 0; pos0 < percentPoints.Count; pos0++) {
                if (XsltConvert.ToDouble(percentPoints[pos0].Value) <= 30) {
                    lowPercent = true;
                    break;
                }
            }
            // With a single value, this branch and the later one above 30 exclude each other. With
            // several values both can fire, and the label then appears twice. A value that does
            // not convert to a number passes neither test.
            if (lowPercent) {
                output.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput percentOutput = output;
                percentOutput.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
                output.WriteStringUnchecked("%\n        ");
            }
        }
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        System.Xml.Xsl.Runtime.XmlQueryOutput widthOutput = output;
        // From here until EndRtfConstruction, `output` points to a fragment writer, and
        // widthOutput keeps the writer for the style attribute. This lets the width text be
        // computed conditionally and then inserted as one string.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        // With a constWidth of 0 the width scales by the first percentage, rounded to a whole
        // number: 45 percent of 200 gives 90, so the style holds "width:90px". With no percentages
        // the empty string becomes NaN, and the text becomes "NaN".
        if (constWidth == 0) {
            System.Xml.Xsl.Runtime.XmlQueryOutput scaledOutput = output;
            scaledOutput.WriteStringUnchecked(XsltConvert.ToString(XsltFunctions.Round(XsltConvert.ToDouble(percentPoints.Count > 0 ? percentPoints[0].Value : "") * width / 100)));
        }
        // Any constWidth other than 0 or 1 writes nothing into the fragment, and the style then
        // reads "width:px;".
        if (constWidth == 1) {
            output.WriteStringUnchecked(XsltConvert.ToString(width));
        }
        // EndRtfConstruction puts the outer writer back into `output`, so the writes that follow
        // go to the style attribute again.
        widthOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;float:left;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
        // The class value is collected in a second fragment. It starts with whitespace and
        // "UnitSquer", then adds the 1-based position of every range element that the percentages
        // fall into.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        output.WriteStringUnchecked("\n      UnitSquer");
        // number0 counts every element on the root path 12/31/32, including those skipped below.
        // That keeps each number tied to the element's position and not to the count of matches.
        int number0 = 0;
        cur0_n = SyncToNavigator(cur0_n, current);
        cur0_n.MoveToRoot();
        iters0_d.Create(cur0_n, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        while (iters0_d.MoveNext()) {
            iters1_d.Create(iters0_d.Current, runtime.GetAtomizedName(31), runtime.GetAtomizedName(1));
            while (iters1_d.MoveNext()) {
                iters2_d.Create(iters1_d.Current, runtime.GetAtomizedName(32), runtime.GetAtomizedName(1));
                while (iters2_d.MoveNext()) {
                    number0++;
                    // The lower bound passes when any percentage is at least the element's
                    // attribute 34. An element without attribute 34 never passes and is skipped.
                    bool minReached = false;
                    for (int pos4 = 0; pos4 < percentPoints.Count; pos4++) {
                        System.Xml.XPath.XPathNavigator point = percentPoints[pos4];
                        cur1_n = SyncToNavigator(cur1_n, iters2_d.Current);
                        if (cur1_n.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(point.Value) >= XsltConvert.ToDouble(cur1_n.Value)) {
                            minReached = true;
                            break;
                        }
                    }
                    if (!minReached) {
                        continue;
                    }
                    // The upper bound passes when attribute 35 is at least any percentage. For
                    // ranges 0–30, 31–60 and 61–100 with the value 45, only the second element
                    // passes both tests, which gives "UnitSquer2".
                    cur2_n = SyncToNavigator(cur2_n, iters2_d.Current);
                    if (cur2_n.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                        for (int pos5 = 0; pos5 < percentPoints.Count; pos5++) {
                            if (XsltConvert.ToDouble(cur2_n.Value) >= XsltConvert.ToDouble(percentPoints[pos5].Value)) {
                                // Positions are appended with no separator, so matches at
                                // positions 2 and 3 yield "UnitSquer23". The `break` stops one
                                // element from being added twice.
                                output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(number0)));
                                break;
                            }
                        }
                    }
                }
            }
        }
        // The computed class is written first, and " EvaluationBoxText" is then added to the same
        // attribute.
        classOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked(" EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        if (showText == 1) {
            bool highPercent = false;
            for (int pos7 = 0; pos7 < percentPoints.Count; pos7++) {
                if (XsltConvert.ToDouble(percentPoints[pos7].Value) > 30) {
                    highPercent = true;
                    break;
                }
            }
            // When any percentage is above 30, the label is placed inside the inner bar, for
            // example "45%".
            if (highPercent) {
                output.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput percentOutput = output;
                percentOutput.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
                output.WriteStringUnchecked("%\n          ");
            }
        }
        // The empty comment gives the inner div content even when no label is written.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteEndElement();
    }
    /// <summary>
    /// Renders the small percentage box, but only when the context node has a non-empty attribute
    /// 61. The box is a table whose class marks the range containing attribute 62's value, followed
    /// by a row for the label and a row for the bold percentage.
    /// </summary>
    private static void ao(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.XPath.XPathNavigator cur0_n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator cur1_n = default(System.Xml.XPath.XPathNavigator);
        cur0_n = SyncToNavigator(cur0_n, current);
        if (((cur0_n.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1)) ? cur0_n.Value : "").Length > 0)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime rtfRuntime = runtime;
            cur1_n = SyncToNavigator(cur1_n, current);
            // Attribute 62's value, or an empty string when it is missing, is wrapped as a text
            // fragment. Its string value then serves as the one number compared against every
            // range.
            System.Xml.XPath.XPathNavigator percentValue = rtfRuntime.TextRtfConstruction((cur1_n.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)) ? cur1_n.Value : ""), "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl");
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("border:0px;width:100px;");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
            // The class is built the same way as in an, except that a single value must lie within
            // the closed range attribute 34 to attribute 35. For example, 30 fits 0–30 and so
            // yields "UnitSquer1".
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
            output.WriteStringUnchecked("\n        UnitSquer");
            // The counter goes up for every range element on the root path 12/31/32 before the
            // bounds are tested, so the numbers stay positional.
            int number0 = 0;
            System.Xml.Xsl.Runtime.ElementContentIterator iters0_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.XPath.XPathNavigator cur2_n = default(System.Xml.XPath.XPathNavigator);
            System.Xml.Xsl.Runtime.ElementContentIterator iters1_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator iters2_d = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.XPath.XPathNavigator cur3_n = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator cur4_n = default(System.Xml.XPath.XPathNavigator);
            cur2_n = SyncToNavigator(cur2_n, current);
            cur2_n.MoveToRoot();
            iters0_d.Create(cur2_n, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
            while (iters0_d.MoveNext()) {
                iters1_d.Create(iters0_d.Current, runtime.GetAtomizedName(31), runtime.GetAtomizedName(1));
                while (iters1_d.MoveNext()) {
                    iters2_d.Create(iters1_d.Current, runtime.GetAtomizedName(32), runtime.GetAtomizedName(1));
                    while (iters2_d.MoveNext()) {
                        number0++;
                        cur3_n = SyncToNavigator(cur3_n, iters2_d.Current);
                        if (cur3_n.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(cur3_n.Value) <= XsltConvert.ToDouble(percentValue.Value)) {
                            cur4_n = SyncToNavigator(cur4_n, iters2_d.Current);
                            // When the value is empty or not numeric it converts to NaN, both
                            // comparisons fail, and the class keeps only its "UnitSquer" prefix.
                            if (cur4_n.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(cur4_n.Value) >= XsltConvert.ToDouble(percentValue.Value)) {
                                output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(number0)));
                            }
                        }
                    }
                }
            }
            // Closes the fragment, restores `output`, and writes the class before the table
            // content begins.
            classOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("color:#111;border:0px;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The first row shows attribute 61's text, the same attribute that had to be non-empty
            // to get here.
            System.Xml.Xsl.Runtime.XmlQueryOutput labelOutput = output;
            System.Xml.XPath.XPathNavigator cur7_n = default(System.Xml.XPath.XPathNavigator);
            cur7_n = SyncToNavigator(cur7_n, current);
            labelOutput.WriteStringUnchecked((cur7_n.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1)) ? cur7_n.Value : ""));
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("border:0px;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            // The second row shows attribute 62 in bold followed by a percent sign. When the
            // attribute is missing, only "%" appears.
            System.Xml.Xsl.Runtime.XmlQueryOutput valueOutput = output;
            System.Xml.XPath.XPathNavigator cur8_n = default(System.Xml.XPath.XPathNavigator);
            cur8_n = SyncToNavigator(cur8_n, current);
            valueOutput.WriteStringUnchecked((cur8_n.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)) ? cur8_n.Value : ""));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked("%\n          ");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Writes a white, borderless table with one label row holding attribute 61. It writes nothing
    /// when that attribute is missing or empty.
    /// </summary>
    private static void ap(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.XPath.XPathNavigator cur0_n = default(System.Xml.XPath.XPathNavigator);
        cur0_n = SyncToNavigator(cur0_n, current);
        System.Xml.XPath.XPathNavigator cur1_n = default(System.Xml.XPath.XPathNavigator);
        if (((cur0_n.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1)) ? cur0_n.Value : "").Length > 0)) {
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("border:0px;width:100px;background-color:#fff;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("color:#111;border:0px;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput labelOutput = output;
            cur1_n = SyncToNavigator(cur1_n, current);
            labelOutput.WriteStringUnchecked((cur1_n.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1)) ? cur1_n.Value : ""));
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Writes a two-cell row for an element: a header cell with its qualified name, then a data
    /// cell filled by calling av on each child node.
    /// </summary>
    private static void aq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.AttributeIterator iters0_d = default(System.Xml.Xsl.Runtime.AttributeIterator);
        // av runs for every attribute before the row is opened, so whatever it writes for
        // attributes comes before the `tr`.
        iters0_d.Create(current);
        while (iters0_d.MoveNext()) {
            av(runtime, iters0_d.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
        // The name includes its prefix when one exists: a node x:item shows "x:item", and an
        // unprefixed node shows just "item".
        nameOutput.WriteStringUnchecked((current.Prefix.Length != 0 ? current.Prefix + ":" + current.LocalName : current.LocalName));
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        // Children are visited in document order, and each one's output goes into the data cell.
        System.Xml.Xsl.Runtime.ContentIterator iters1_d = default(System.Xml.Xsl.Runtime.ContentIterator);
        iters1_d.Create(current);
        while (iters1_d.MoveNext()) {
            av(runtime, iters1_d.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes a row with a single cell spanning both columns, holding a fieldset whose legend is
    /// the element's qualified name. A full-width table inside the fieldset gets the output for its
    /// attributes and then for its children.
    /// </summary>
    private static void ar(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fieldset");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("legend");
        output.StartElementContentUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
        nameOutput.WriteStringUnchecked((current.Prefix.Length != 0 ? current.Prefix + ":" + current.LocalName : current.LocalName));
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        // The attributes are handled inside the inner table, unlike in aq, so their output lands
        // inside the fieldset.
        System.Xml.Xsl.Runtime.AttributeIterator iters0_d = default(System.Xml.Xsl.Runtime.AttributeIterator);
        iters0_d.Create(current);
        while (iters0_d.MoveNext()) {
            av(runtime, iters0_d.Current);
        }
        System.Xml.Xsl.Runtime.ContentIterator iters1_d = default(System.Xml.Xsl.Runtime.ContentIterator);
        iters1_d.Create(current);
        while (iters1_d.MoveNext()) {
            av(runtime, iters1_d.Current);
        }
        // The closing tags go in reverse order: inner table, fieldset, cell, then row.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes a row with the node's qualified name in italics in the header cell and its string
    /// value in the data cell. For an element, that value is the joined text of all its
    /// descendants.
    /// </summary>
    private static void at(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
        nameOutput.WriteStringUnchecked((current.Prefix.Length != 0 ? current.Prefix + ":" + current.LocalName : current.LocalName));
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(current.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    /// <summary>
    /// Wraps the given content in a rounded-corner frame built from a three-by-three table. The
    /// eight edge and corner cells are empty and styled by class, and the centre cell holds a deep
    /// copy of the content.
    /// </summary>
    private static void au(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator content) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("round_box");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_left");
        output.WriteEndAttributeUnchecked();
        // Each decorative cell gets an empty comment so that it is never written as an element
        // with no content.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("center");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("box_content");
        output.WriteEndAttributeUnchecked();
        // The content is copied whole, node by node, into the box_content div.
        output.XsltCopyOf(content);
        // When the content's string value is empty, such as an element with no text, a no-break
        // space is added after the copy so the centre cell keeps some height.
        if ((runtime.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value.Length == 0)) {
            output.WriteString("\u00A0");
        }
        // The empty comment comes after any copied content and closes out the box_content div.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_left");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Closes the outer round_box table opened at the start of the method.
        output.WriteEndElement();
    }
}
