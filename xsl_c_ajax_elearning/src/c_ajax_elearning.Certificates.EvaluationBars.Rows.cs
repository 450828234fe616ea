public static partial class c_ajax_elearning {
    
    /// <summary>
    /// Writes a table of certificate rows, or nothing at all. A descendant iterator started at the
    /// document root with name filter 1 is used only as a probe: if it finds no match, the method
    /// returns before any output. Otherwise a header row is written whose two-column cell content
    /// comes from g. Then a second iterator walks the same descendants, and each match becomes one
    /// row. That row has a label cell filled by h and a value cell filled by i, followed by a
    /// clickable image. The second iterator is needed because the probe has already consumed its
    /// first match.
    /// </summary>
    private static void z(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.DescendantIterator certificateProbe = default;
        System.Xml.XPath.XPathNavigator probeRoot = default;
        System.Xml.Xsl.Runtime.DescendantIterator certificates = default;
        System.Xml.XPath.XPathNavigator certificatesRoot = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSequence = default;
        System.Xml.XPath.XPathNavigator nameAttribute = default;
        System.Xml.Xsl.Runtime.ElementContentIterator courseRoots = default;
        System.Xml.XPath.XPathNavigator courseRoot = default;
        System.Xml.Xsl.Runtime.ElementContentIterator courseEducations = default;
        System.Xml.Xsl.Runtime.ElementContentIterator courseIds = default;
        System.Xml.Xsl.Runtime.ElementContentIterator scriptRoots = default;
        System.Xml.XPath.XPathNavigator scriptRoot = default;
        System.Xml.Xsl.Runtime.ElementContentIterator scriptEducations = default;
        System.Xml.Xsl.Runtime.ElementContentIterator scriptUrls = default;
        System.Xml.XPath.XPathNavigator variantAttribute = default;
        System.Xml.XPath.XPathNavigator altAttribute = default;
        System.Xml.XPath.XPathNavigator titleAttribute = default;
        // All writes go to the runtime's current output writer, so whatever g, h and i write lands
        // at the point in the table where they are called.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        probeRoot = SyncToNavigator(probeRoot, contextNode);
        probeRoot.MoveToRoot();
        certificateProbe.Create(probeRoot, runtime.GetNameFilter(1), false);
        if (!certificateProbe.MoveNext()) {
            return;
        }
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
        // The fixed heading string is passed to g, which writes the header cell's content; the
        // cell is closed right after.
        g(runtime, "Certyfikaty");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        certificatesRoot = SyncToNavigator(certificatesRoot, contextNode);
        certificatesRoot.MoveToRoot();
        certificates.Create(certificatesRoot, runtime.GetNameFilter(1), false);
        // There is one iteration per matching descendant, in document order, and each iteration
        // writes exactly one row.
        while (certificates.MoveNext()) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            // The fixed label string is passed to h, which writes the content of the left cell of
            // the row.
            h(runtime, "Nazwa");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            // CreateOrReuse empties the sequence for each row, so a name found on an earlier
            // certificate never carries over. The sequence then holds one node if the current
            // certificate has attribute 23 and none if it does not; i receives it either way.
            nameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSequence);
            nameAttribute = SyncToNavigator(nameAttribute, certificates.Current);
            if (nameAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
                nameSequence.AddClone(nameAttribute);
            }
            // i writes the name content into the value cell; the image below is written into the
            // same cell after it.
            i(runtime, nameSequence, "Cert_Name", "text", 1);
            output.WriteStartElementLocalName("img");
            output.WriteStartAttributeUnchecked("src");
            // The src value is three strings joined with no separator: the first text found at one
            // child path from the root, the first text found at a second path, then the fixed
            // image path. For example, "7" and "files/" give "7files/css/img/certyfikat.png".
            courseRoot = SyncToNavigator(courseRoot, certificates.Current);
            courseRoot.MoveToRoot();
            // Both lookups start at the document root and not at the certificate, so every row
            // gets the same two src prefixes.
            courseRoots.Create(courseRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string courseId = "";
            bool courseIdFound = false;
            // The search takes the first match in document order. The inner break ends the inner
            // loop and the flag stops the outer loop. If nothing is found, courseId stays empty
            // and the src begins directly with the next part.
            while (!courseIdFound && courseRoots.MoveNext()) {
                courseEducations.Create(courseRoots.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                while (courseEducations.MoveNext()) {
                    courseIds.Create(courseEducations.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                    if (courseIds.MoveNext()) {
                        courseId = courseIds.Current.Value;
                        courseIdFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(courseId);
            scriptRoot = SyncToNavigator(scriptRoot, certificates.Current);
            scriptRoot.MoveToRoot();
            scriptRoots.Create(scriptRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string scriptUrl = "";
            bool scriptUrlFound = false;
            // This uses the same first-match search as above over the same outer and middle
            // children, but reads child name 22 instead of 21. If it finds nothing, the empty
            // string is written.
            while (!scriptUrlFound && scriptRoots.MoveNext()) {
                scriptEducations.Create(scriptRoots.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                while (scriptEducations.MoveNext()) {
                    scriptUrls.Create(scriptEducations.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                    if (scriptUrls.MoveNext()) {
                        scriptUrl = scriptUrls.Current.Value;
                        scriptUrlFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(scriptUrl);
            output.WriteStringUnchecked("css/img/certyfikat.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The variant value goes inside single quotes of a script call, with a backslash or
            // quote in it escaped so it does not end the string early.
            output.WriteStringUnchecked("_goto(\'");
            variantAttribute = SyncToNavigator(variantAttribute, certificates.Current);
            // If the certificate has no attribute 52, the call becomes _goto(''), with an empty
            // argument.
            if (!(variantAttribute.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)))) {
                output.WriteStringUnchecked("");
            } else {
                // Backslashes are doubled before quotes are escaped; in the other order, the
                // backslash added before each quote would be doubled again. For example, a\b'c
                // becomes a\\b\'c.
                output.WriteStringUnchecked(variantAttribute.Value.Replace("\\", "\\\\").Replace("'", "\\'"));
            }
            output.WriteStringUnchecked("\');");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            // alt and title read the same attribute as the name cell, attribute 23, and write its
            // raw value. When it is missing, both attributes are still written with empty values.
            altAttribute = SyncToNavigator(altAttribute, certificates.Current);
            if (!(altAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)))) {
                output.WriteStringUnchecked("");
            } else {
                output.WriteStringUnchecked(altAttribute.Value);
            }
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            titleAttribute = SyncToNavigator(titleAttribute, certificates.Current);
            if (!(titleAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)))) {
                output.WriteStringUnchecked("");
            } else {
                output.WriteStringUnchecked(titleAttribute.Value);
            }
            output.WriteEndAttributeUnchecked();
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
            // The first call closes the img element, the second closes the value cell, and the row
            // is then ended by name.
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // This closes the table opened after the probe succeeded. It is reached only when at least
        // one certificate exists.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Draws a fixed-size box as a div that contains a bar div. The bar width depends on the first
    /// value in percentPoints, and the bar class lists the positions of matching range items taken
    /// from the document. Both style strings and the bar class are assembled through temporary
    /// result-tree fragments, so computed text can be placed inside attribute values. The showText
    /// flag, compared with exactly 1, decides whether the first percentage is printed as text. The
    /// text goes before the bar when any value is at most 30, and inside the bar when any value is
    /// above 30. With a single value, exactly one of these two cases applies. maxPoints and points
    /// are not read here.
    /// </summary>
    private static void aa(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> maxPoints, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> points, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> percentPoints, double width, double height, double constWidth, double showText) {
        System.Xml.Xsl.Runtime.ElementContentIterator roots = default;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator pointGroups = default;
        System.Xml.Xsl.Runtime.ElementContentIterator pointItems = default;
        System.Xml.XPath.XPathNavigator statusAttribute = default;
        System.Xml.XPath.XPathNavigator maxAttribute = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        // XsltConvert.ToString formats doubles the XPath way, so 120.0 is written as "120" with no
        // decimal point.
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("EvaluationBox EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        if (showText == 1) {
            bool hasLowPercent = false;
            // This only checks whether some value is at most 30, but the text printed is always
            // the first value.
            for (int index = 0; index < percentPoints.Count; index++) {
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[index].Value) <= 30) {
                    hasLowPercent = true;
                    break;
                }
            }
            if (hasLowPercent) {
                output.StartElementContentUnchecked();
                // An empty list writes an empty string, so the text is just "%" followed by a
                // newline.
                output.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
                output.WriteStringUnchecked("%\n        ");
            }
        }
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        // The real writer is kept in widthOutput. StartRtfConstruction then points output at a
        // temporary writer, and EndRtfConstruction later restores it and returns the captured
        // text. That text is written through the saved writer, so it lands inside the open style
        // attribute.
        System.Xml.Xsl.Runtime.XmlQueryOutput widthOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        if (constWidth == 0) {
            // For percent "45" and width 200, this gives 45*200/100 = 90, so the bar is
            // "width:90px". For 33 and 150, it gives 49.5, which XPath round takes up to 50. An
            // empty or non-numeric value converts to NaN and writes "NaN".
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltFunctions.Round((System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints.Count > 0 ? percentPoints[0].Value : "") * width) / 100)));
        }
        // constWidth 1 gives the full box width. Any value other than 0 or 1 leaves the width text
        // empty, giving "width:px".
        if (constWidth == 1) {
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
        }
        widthOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;float:left;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        // The class value is built the same way as the width: it is captured in a fragment and
        // then written through the saved writer.
        System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        output.WriteStringUnchecked("\n      UnitSquer");
        int position = 0;
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        // position counts every item reached under the root's children and the group children, in
        // document order, including items that fail the tests. The number written for a match is
        // therefore its place among all items, not among matches.
        roots.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (roots.MoveNext()) {
            pointGroups.Create(roots.Current, runtime.GetAtomizedName(53), runtime.GetAtomizedName(1));
            while (pointGroups.MoveNext()) {
                pointItems.Create(pointGroups.Current, runtime.GetAtomizedName(54), runtime.GetAtomizedName(1));
                while (pointItems.MoveNext()) {
                    position = (position + 1);
                    bool statusReached = false;
                    // An item passes this test when some percentage is at least its attribute 55
                    // value. An item without that attribute, or whose comparison involves NaN,
                    // never passes and is skipped.
                    for (int index = 0; index < percentPoints.Count; index++) {
                        statusAttribute = SyncToNavigator(statusAttribute, pointItems.Current);
                        if (statusAttribute.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1)) && (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[index].Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(statusAttribute.Value))) {
                            statusReached = true;
                            break;
                        }
                    }
                    if (!statusReached) {
                        continue;
                    }
                    maxAttribute = SyncToNavigator(maxAttribute, pointItems.Current);
                    // An item without attribute 56 writes nothing even after passing the lower
                    // test. If it has the attribute, it needs some percentage at or below that
                    // value.
                    if (maxAttribute.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) {
                        bool withinMax = false;
                        for (int index = 0; index < percentPoints.Count; index++) {
                            if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(maxAttribute.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[index].Value)) {
                                withinMax = true;
                                break;
                            }
                        }
                        if (withinMax) {
                            // Matched positions are written right after "UnitSquer" with no
                            // separator. For example, items with ranges 0–30, 31–60 and 61–100 and
                            // a percentage of 45 give only the second item, so the class is
                            // "UnitSquer2".
                            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(position)));
                        }
                    }
                }
            }
        }
        // The captured class text is written into the class attribute and is followed by the fixed
        // suffix.
        classOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked(" EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        if (showText == 1) {
            bool hasHighPercent = false;
            for (int index = 0; index < percentPoints.Count; index++) {
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[index].Value) > 30) {
                    hasHighPercent = true;
                    break;
                }
            }
            // When this branch writes text, it becomes content of the bar div, after the class
            // attribute has been closed.
            if (hasHighPercent) {
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
                output.WriteStringUnchecked("%\n          ");
            }
        }
        // An empty XML comment is always written as the last content of the bar div, whether or
        // not the percentage text was written.
        output.WriteStartComment();
        output.WriteEndComment();
        // The first call closes the bar div and the second closes the outer box div.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a 100px borderless table showing a title and a percentage, but only when the context
    /// node has a non-empty attribute 57. The percentage comes from attribute 58. The table's class
    /// is "UnitSquer" followed by the position of every range item under the document root whose
    /// bounds enclose that percentage. Both bounds are inclusive.
    /// </summary>
    private static void ab(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.XPath.XPathNavigator titleProbe = default;
        System.Xml.XPath.XPathNavigator decimalProbe = default;
        System.Xml.Xsl.Runtime.ElementContentIterator roots = default;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator pointGroups = default;
        System.Xml.Xsl.Runtime.ElementContentIterator pointItems = default;
        System.Xml.XPath.XPathNavigator statusAttribute = default;
        System.Xml.XPath.XPathNavigator maxAttribute = default;
        System.Xml.XPath.XPathNavigator titleAttribute = default;
        System.Xml.XPath.XPathNavigator decimalAttribute = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        titleProbe = SyncToNavigator(titleProbe, contextNode);
        // A missing attribute and an empty one are treated alike: in both cases nothing is
        // written.
        string pointsTitle = titleProbe.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1)) ? titleProbe.Value : "";
        if (pointsTitle.Length > 0) {
            decimalProbe = SyncToNavigator(decimalProbe, contextNode);
            // The percentage is wrapped as a text fragment and converted to a number for each
            // comparison. A missing or non-numeric value becomes NaN, so no item matches and the
            // class is just "UnitSquer".
            System.Xml.XPath.XPathNavigator percentValue = runtime.TextRtfConstruction(decimalProbe.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1)) ? decimalProbe.Value : "", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl");
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("border:0px;width:100px;");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
            output.WriteStringUnchecked("\n        UnitSquer");
            // The position counts all items under the root's children and the group children in
            // document order, just as the bar-drawing method above does.
            int position = 0;
            rootNavigator = SyncToNavigator(rootNavigator, contextNode);
            rootNavigator.MoveToRoot();
            roots.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (roots.MoveNext()) {
                pointGroups.Create(roots.Current, runtime.GetAtomizedName(53), runtime.GetAtomizedName(1));
                while (pointGroups.MoveNext()) {
                    pointItems.Create(pointGroups.Current, runtime.GetAtomizedName(54), runtime.GetAtomizedName(1));
                    while (pointItems.MoveNext()) {
                        position = (position + 1);
                        statusAttribute = SyncToNavigator(statusAttribute, pointItems.Current);
                        // This requires attribute 55 to be at most the percentage and attribute 56
                        // to be at least it. If either attribute is missing, the item is skipped.
                        // For example, a percentage of 30 with ranges 0–30 and 30–60 matches both
                        // items, giving "UnitSquer12".
                        if (statusAttribute.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1)) && (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(statusAttribute.Value) <= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentValue.Value))) {
                            maxAttribute = SyncToNavigator(maxAttribute, pointItems.Current);
                            if (maxAttribute.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) && (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(maxAttribute.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentValue.Value))) {
                                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(position)));
                            }
                        }
                    }
                }
            }
            // The captured class text is written through the saved writer before the attribute is
            // closed and the rows begin.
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
            // Attribute 57 is read again for display. It is known to be present here because the
            // outer test passed.
            titleAttribute = SyncToNavigator(titleAttribute, contextNode);
            if (!(titleAttribute.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1)))) {
                output.WriteStringUnchecked("");
            } else {
                output.WriteStringUnchecked(titleAttribute.Value);
            }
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
            // The percentage is shown in bold, followed by a "%" sign outside the bold element.
            decimalAttribute = SyncToNavigator(decimalAttribute, contextNode);
            if (!(decimalAttribute.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1)))) {
                output.WriteStringUnchecked("");
            } else {
                output.WriteStringUnchecked(decimalAttribute.Value);
            }
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked("%\n          ");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    
    /// <summary>
    /// When the context node has a non-empty attribute 57, writes a white 100px table with one row
    /// that holds that attribute's value. Otherwise it writes nothing. It is a simpler form of the
    /// title-and-percentage table above, with no percentage row and no computed class.
    /// </summary>
    private static void ac(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.XPath.XPathNavigator titleProbe = default;
        System.Xml.XPath.XPathNavigator titleAttribute = default;
        titleProbe = SyncToNavigator(titleProbe, contextNode);
        string pointsTitle = titleProbe.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1)) ? titleProbe.Value : "";
        if (pointsTitle.Length > 0) {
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
            titleAttribute = SyncToNavigator(titleAttribute, contextNode);
            if (!(titleAttribute.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1)))) {
                output.WriteStringUnchecked("");
            } else {
                output.WriteStringUnchecked(titleAttribute.Value);
            }
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Turns the context element into one table row. The header cell holds its qualified name, and
    /// the data cell holds whatever fb writes for each of its child nodes. The attributes are
    /// passed to fb before the row is started, so anything fb writes for them comes ahead of the
    /// row's start tag.
    /// </summary>
    private static void ad(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default;
        attributes.Create(contextNode);
        while (attributes.MoveNext()) {
            fb(runtime, attributes.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        string prefix = contextNode.Prefix;
        string localName = contextNode.LocalName;
        // The name is the local name alone when there is no prefix, and "prefix:local" otherwise.
        // For example, prefix "x" and local name "item" give "x:item".
        if ((prefix.Length == 0)) {
            output.WriteStringUnchecked(localName);
        }
        else {
            output.WriteStringUnchecked((prefix + (":" + localName)));
        }
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        // Only child nodes are visited here; attributes were handled above, before the row.
        System.Xml.Xsl.Runtime.ContentIterator children = default;
        children.Create(contextNode);
        while (children.MoveNext()) {
            fb(runtime, children.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Turns the context element into a full-width row whose cell holds a fieldset. The legend is
    /// the element's qualified name, and below it is a 100%-wide table. The attributes and then the
    /// children are all passed to fb inside that table, so each one's output becomes content of the
    /// nested table, in that order.
    /// </summary>
    private static void ae(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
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
        string prefix = contextNode.Prefix;
        string localName = contextNode.LocalName;
        if ((prefix.Length == 0)) {
            output.WriteStringUnchecked(localName);
        }
        else {
            output.WriteStringUnchecked((prefix + (":" + localName)));
        }
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        // Unlike the row form above, the attributes are processed after the table's width
        // attribute is written, so whatever fb writes for them lands inside the table.
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default;
        attributes.Create(contextNode);
        while (attributes.MoveNext()) {
            fb(runtime, attributes.Current);
        }
        System.Xml.Xsl.Runtime.ContentIterator children = default;
        children.Create(contextNode);
        while (children.MoveNext()) {
            fb(runtime, children.Current);
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes one row for the context node: its qualified name in emphasis in the header cell, and
    /// its string value in the data cell. For an element, that string value is all of its
    /// descendant text joined together.
    /// </summary>
    private static void af(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        string prefix = contextNode.Prefix;
        string localName = contextNode.LocalName;
        if ((prefix.Length == 0)) {
            output.WriteStringUnchecked(localName);
        }
        else {
            output.WriteStringUnchecked((prefix + (":" + localName)));
        }
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(contextNode.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a script block that runs the bw and bh script strings inside a jQuery ready handler.
    /// Each string is included only when its flag equals exactly 1. The block is written only when
    /// at least one selected string is non-empty. A selected but empty string adds nothing to it.
    /// </summary>
    private static void ag(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, double isbh, double isbw) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        if ((bw(runtime).Value.Length > 0 && isbw == 1) || (bh(runtime).Value.Length > 0 && isbh == 1)) {
            output.WriteStartElementLocalName("script");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("text/javascript");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n        jQuery(document).ready(function($) {\n          ");
            if (isbw == 1) {
                // bw and bh are called again here, not reused from the test above, so each one is
                // evaluated twice whenever the block is written.
                output.WriteStringUnchecked(bw(runtime).Value);
            }
            if (isbh == 1) {
                output.WriteStringUnchecked(bh(runtime).Value);
            }
            output.WriteStringUnchecked("\n        });\n      ");
            output.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Writes a hidden input with id "__oo" whose value is the first attribute 59 found on child
    /// elements 5 of the root's children. If no such attribute exists, or its value is empty,
    /// nothing is written.
    /// </summary>
    private static void ah(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator probeRoots = default;
        System.Xml.XPath.XPathNavigator probeRoot = default;
        System.Xml.Xsl.Runtime.ElementContentIterator probeVersions = default;
        System.Xml.XPath.XPathNavigator probeAttribute = default;
        System.Xml.Xsl.Runtime.ElementContentIterator valueRoots = default;
        System.Xml.XPath.XPathNavigator valueRoot = default;
        System.Xml.Xsl.Runtime.ElementContentIterator valueVersions = default;
        System.Xml.XPath.XPathNavigator valueAttribute = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        probeRoot = SyncToNavigator(probeRoot, contextNode);
        probeRoot.MoveToRoot();
        probeRoots.Create(probeRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string scriptVariants = "";
        bool variantsFound = false;
        // The search takes the first match in document order. The inner break ends the child loop
        // and the flag stops the outer loop.
        while (!variantsFound && probeRoots.MoveNext()) {
            probeVersions.Create(probeRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (probeVersions.MoveNext()) {
                probeAttribute = SyncToNavigator(probeAttribute, probeVersions.Current);
                if (probeAttribute.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
                    scriptVariants = probeAttribute.Value;
                    variantsFound = true;
                    break;
                }
            }
        }
        if (scriptVariants.Length == 0) {
            return;
        }
        output.WriteStartElementLocalName("input");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("hidden");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("__oo");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        // The same search is repeated to produce the value, starting again from the root, so it
        // returns the same text that passed the check above.
        valueRoot = SyncToNavigator(valueRoot, contextNode);
        valueRoot.MoveToRoot();
        valueRoots.Create(valueRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string variantsValue = "";
        bool valueFound = false;
        while (!valueFound && valueRoots.MoveNext()) {
            valueVersions.Create(valueRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (valueVersions.MoveNext()) {
                valueAttribute = SyncToNavigator(valueAttribute, valueVersions.Current);
                if (valueAttribute.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
                    variantsValue = valueAttribute.Value;
                    valueFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(variantsValue);
        output.WriteEndAttributeUnchecked();
        output.WriteEndElement();
    }
}
