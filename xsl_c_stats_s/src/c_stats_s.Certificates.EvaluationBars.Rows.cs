public static partial class c_stats_s {
    /// <summary>
    /// Writes the class list panel: a heading block, then a fixed table whose body has one row per
    /// child element of area0 that matches atomized name 5 in namespace name 1. Each row shows that
    /// element's attribute 6 value, its attribute 19 value, and a button whose click handler
    /// carries attribute 6 again. Output is redirected to a temporary fragment while each cell's
    /// parameter is built, so every Start/End pair below must stay matched.
    /// </summary>
    private static void an(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator area0) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
        // This heading div is closed by the untyped WriteEndElement at the end of this block. The
        // second div opened after it wraps the table and stays open until the method's last
        // WriteEndElement.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("table_header_name");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("h2");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Lista klas");
        output.WriteEndElementUnchecked("h2");
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("FixedTables");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("ClassListPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Id");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwa");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        // The empty comment gives the third header cell a child node even though it shows no text.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // tbody opens here and is closed by the WriteEndElement after the loop, so every row the
        // loop writes lands inside it.
        output.WriteStartElementLocalName("tbody");
        // This text node holds the given literal as its value and is built once, before the loop.
        // The same navigator is handed to am for both the id cell and the name cell of every row.
        System.Xml.XPath.XPathNavigator editNote = rt.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // Only direct child elements of area0 with this local name and namespace are visited. When
        // there are none, the body stays empty but the header is still written.
        classIterator.Create(area0, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        // These navigators start null and are reused across iterations. Each is re-pointed at the
        // current class element just before use, so reading an attribute for one cell never moves
        // the navigator another cell reads from.
        System.Xml.XPath.XPathNavigator idNode0 = null, idNode1 = null, idNode2 = null, tipNode = null, idNode3 = null;
        while (classIterator.MoveNext()) {
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            // The arguments for am are captured before StartRtfConstruction swaps the output
            // writer. am therefore gets the runtime, the current class element and the shared note
            // whatever the fragment build does.
            System.Xml.Xsl.Runtime.XmlQueryRuntime idRuntime = rt;
            System.Xml.XPath.XPathNavigator idSource = classIterator.Current;
            System.Xml.XPath.XPathNavigator idNote = editNote;
            // Until EndRtfConstruction, writes go into a temporary fragment instead of the page.
            // The out parameter replaces the local output writer, so the writes that follow build
            // the fragment text.
            rt.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // The fragment reads "classid=" followed by attribute 6, or just "classid=" when the
            // attribute is missing. An attribute value of 12 gives "classid=12".
            output.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput idParamOutput = output;
            idNode0 = SyncToNavigator(idNode0, classIterator.Current);
            idParamOutput.WriteStringUnchecked(!idNode0.MoveToAttribute(rt.GetAtomizedName(6), rt.GetAtomizedName(1)) ? "" : idNode0.Value);
            // EndRtfConstruction is evaluated as an argument, so output points back at the page
            // writer before am runs. Whatever am writes goes into the open td, ahead of the plain
            // id text written next.
            am(idRuntime, idSource, idNote, rt.EndRtfConstruction(out output));
            System.Xml.Xsl.Runtime.XmlQueryOutput idOutput = output;
            idNode1 = SyncToNavigator(idNode1, classIterator.Current);
            // The visible cell text is the same attribute 6 value, written through the escaping
            // WriteString instead of the unchecked call. It is empty when the attribute is
            // missing.
            idOutput.WriteString(!idNode1.MoveToAttribute(rt.GetAtomizedName(6), rt.GetAtomizedName(1)) ? "" : idNode1.Value);
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = rt;
            System.Xml.XPath.XPathNavigator nameSource = classIterator.Current;
            System.Xml.XPath.XPathNavigator nameNote = editNote;
            // Same fragment pattern as the id cell: a second "classid=..." fragment is built from
            // its own navigator and passed to am. After that, the cell shows attribute 19 instead
            // of the id.
            rt.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput nameParamOutput = output;
            idNode2 = SyncToNavigator(idNode2, classIterator.Current);
            nameParamOutput.WriteStringUnchecked(!idNode2.MoveToAttribute(rt.GetAtomizedName(6), rt.GetAtomizedName(1)) ? "" : idNode2.Value);
            am(nameRuntime, nameSource, nameNote, rt.EndRtfConstruction(out output));
            System.Xml.Xsl.Runtime.XmlQueryOutput tipOutput = output;
            tipNode = SyncToNavigator(tipNode, classIterator.Current);
            // When attribute 19 is missing, the cell gets an empty string after whatever am wrote.
            tipOutput.WriteString(!tipNode.MoveToAttribute(rt.GetAtomizedName(19), rt.GetAtomizedName(1)) ? "" : tipNode.Value);
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            // The onclick value comes from three writes inside one attribute: the prefix,
            // attribute 6 inserted as-is without quotes, and the suffix. Id 12 gives
            // "_certyfikatClass(12);return false;", and a missing id gives
            // "_certyfikatClass();return false;".
            output.WriteStartAttributeUnchecked("onclick");
            output.WriteStringUnchecked("_certyfikatClass(");
            System.Xml.Xsl.Runtime.XmlQueryOutput clickOutput = output;
            idNode3 = SyncToNavigator(idNode3, classIterator.Current);
            clickOutput.WriteStringUnchecked(!idNode3.MoveToAttribute(rt.GetAtomizedName(6), rt.GetAtomizedName(1)) ? "" : idNode3.Value);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            // This closes the tr opened at the top of the iteration. The three td elements were
            // each closed before this, the last one with the typed end call.
            output.WriteEndElement();
        }
        // Closing order matters: tbody first, then the table, then the tableDiv wrapper opened
        // before the table.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes a certificates table only when the document holding area has at least one descendant
    /// matching name filter 2. The search starts at the document root, not at area. The table has a
    /// two-column header row, then one row per matching descendant, each with a label cell and an
    /// edit cell holding a value editor and a clickable image.
    /// </summary>
    private static void ao(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator area) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
        System.Xml.XPath.XPathNavigator checkRoot = null;
        checkRoot = SyncToNavigator(checkRoot, area);
        // Because of the move to the root, both the existence check and the row loop cover the
        // whole document, not just the subtree under area.
        checkRoot.MoveToRoot();
        System.Xml.Xsl.Runtime.DescendantIterator checkIterator = default(System.Xml.Xsl.Runtime.DescendantIterator);
        checkIterator.Create(checkRoot, rt.GetNameFilter(2), false);
        // Only the first MoveNext is used, as an emptiness test. When nothing matches, neither the
        // table nor its header row is written.
        if (checkIterator.MoveNext()) {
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
            // This header cell spans both columns, and all of its content comes from w.
            w(rt, "Certyfikaty");
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            System.Xml.XPath.XPathNavigator certRoot = null;
            certRoot = SyncToNavigator(certRoot, area);
            certRoot.MoveToRoot();
            System.Xml.Xsl.Runtime.DescendantIterator certIterator = default(System.Xml.Xsl.Runtime.DescendantIterator);
            // The rows use a fresh iterator over the same descendants. Reusing the one consumed by
            // the existence check would skip the first match.
            certIterator.Create(certRoot, rt.GetNameFilter(2), false);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tipSequence = null;
            // These navigators and iterators are declared once outside the row loop and re-created
            // or re-pointed for each row. Nothing carries over between rows except the reused
            // objects themselves.
            System.Xml.XPath.XPathNavigator tipNode = null, lastRoot = null, ustRoot = null, linkNode = null, altNode = null, titleNode = null;
            System.Xml.Xsl.Runtime.ElementContentIterator lastRootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator lastListIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator lastValueIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator ustRootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator ustListIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator ustValueIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            while (certIterator.MoveNext()) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("collbl");
                output.WriteEndAttributeUnchecked();
                x(rt, "Nazwa");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("coledt");
                output.WriteEndAttributeUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = rt;
                // CreateOrReuse returns an empty sequence, reusing the previous row's instance
                // when one exists. Without it, the previous row's attribute clone would still be
                // in the sequence.
                tipSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(tipSequence);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = tipSequence;
                tipNode = SyncToNavigator(tipNode, certIterator.Current);
                // A clone of attribute 19 is added only when the attribute exists; otherwise y
                // receives an empty sequence.
                if (tipNode.MoveToAttribute(rt.GetAtomizedName(19), rt.GetAtomizedName(1))) {
                    sequence.AddClone(tipNode);
                    sequence = tipSequence;
                }
                // Output is not redirected here, so whatever y writes lands in the coledt cell
                // ahead of the image.
                y(nameRuntime, tipSequence, "Cert_Name", "text", 1.0);
                output.WriteStartElementLocalName("img");
                // The src value is built from three writes in a row: the first value found under
                // name 16, then the first found under name 17, then the fixed image path. The two
                // looked-up values therefore act as a prefix to the path.
                output.WriteStartAttributeUnchecked("src");
                System.Xml.Xsl.Runtime.XmlQueryOutput lastOutput = output;
                lastRoot = SyncToNavigator(lastRoot, certIterator.Current);
                // The lookup restarts from the document root for every row, so every row gets the
                // same prefix. It walks root elements named 0, then their children named 2, and
                // takes the first child named 16 it finds.
                lastRoot.MoveToRoot();
                lastRootIterator.Create(lastRoot, rt.GetAtomizedName(0), rt.GetAtomizedName(1));
                string lastValue = "";
                bool lastFound = false;
                // The outer condition stops after the first hit, and the inner break leaves the
                // list loop, so later matches are ignored. With no match the prefix stays empty
                // and src is just the image path.
                while (!lastFound && lastRootIterator.MoveNext()) {
                    lastListIterator.Create(lastRootIterator.Current, rt.GetAtomizedName(2), rt.GetAtomizedName(1));
                    while (lastListIterator.MoveNext()) {
                        lastValueIterator.Create(lastListIterator.Current, rt.GetAtomizedName(16), rt.GetAtomizedName(1));
                        if (lastValueIterator.MoveNext()) {
                            lastValue = lastValueIterator.Current.Value;
                            lastFound = true;
                            break;
                        }
                    }
                }
                lastOutput.WriteStringUnchecked(lastValue);
                System.Xml.Xsl.Runtime.XmlQueryOutput ustOutput = output;
                ustRoot = SyncToNavigator(ustRoot, certIterator.Current);
                ustRoot.MoveToRoot();
                ustRootIterator.Create(ustRoot, rt.GetAtomizedName(0), rt.GetAtomizedName(1));
                string ustValue = "";
                bool ustFound = false;
                // This is the same search for name 17. For example, found values "a/" and "b/"
                // give src "a/b/css/img/certyfikat.png".
                while (!ustFound && ustRootIterator.MoveNext()) {
                    ustListIterator.Create(ustRootIterator.Current, rt.GetAtomizedName(2), rt.GetAtomizedName(1));
                    while (ustListIterator.MoveNext()) {
                        ustValueIterator.Create(ustListIterator.Current, rt.GetAtomizedName(17), rt.GetAtomizedName(1));
                        if (ustValueIterator.MoveNext()) {
                            ustValue = ustValueIterator.Current.Value;
                            ustFound = true;
                            break;
                        }
                    }
                }
                ustOutput.WriteStringUnchecked(ustValue);
                output.WriteStringUnchecked("css/img/certyfikat.png");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                // The click handler wraps attribute 71 in single quotes as "_goto('value');",
                // inserting the value as-is. A missing attribute gives "_goto('');".
                output.WriteStringUnchecked("_goto('");
                System.Xml.Xsl.Runtime.XmlQueryOutput linkOutput = output;
                linkNode = SyncToNavigator(linkNode, certIterator.Current);
                linkOutput.WriteStringUnchecked(!linkNode.MoveToAttribute(rt.GetAtomizedName(71), rt.GetAtomizedName(1)) ? "" : linkNode.Value);
                output.WriteStringUnchecked("');");
                output.WriteEndAttributeUnchecked();
                // alt and title both repeat attribute 19, the same attribute that was fed to y
                // above.
                output.WriteStartAttributeUnchecked("alt");
                System.Xml.Xsl.Runtime.XmlQueryOutput altOutput = output;
                altNode = SyncToNavigator(altNode, certIterator.Current);
                altOutput.WriteStringUnchecked(!altNode.MoveToAttribute(rt.GetAtomizedName(19), rt.GetAtomizedName(1)) ? "" : altNode.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                System.Xml.Xsl.Runtime.XmlQueryOutput titleOutput = output;
                titleNode = SyncToNavigator(titleNode, certIterator.Current);
                titleOutput.WriteStringUnchecked(!titleNode.MoveToAttribute(rt.GetAtomizedName(19), rt.GetAtomizedName(1)) ? "" : titleNode.Value);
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
                // The first WriteEndElement closes the img, the second closes the coledt td, and
                // then the row is closed.
                output.WriteEndElement();
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
            // This closes the certificates table. It sits inside the guard, so it only runs when
            // the table was opened.
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Writes a horizontal bar of width by height pixels: an outer box, plus an inner div whose
    /// width reflects the first value in percentPoints. The inner div's class lists the scale
    /// points the values fall into. When showText is 1, the first value is also shown as text,
    /// before the inner bar for low values or inside it for high ones.
    /// </summary>
    private static void ap(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator area, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> maxPoints, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> points, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> percentPoints, double width, double height, double constWidth, double showText) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        // Numbers are formatted by XPath number-to-string rules, so 200.0 is written as "200".
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("EvaluationBox EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        // The low-text check scans every value, but the text written is always the first one. With
        // a single value of 20, "20%" goes into the outer box before the inner bar.
        if (showText == 1) {
            bool lowFound = false;
            for (int lowIndex = 0; lowIndex < percentPoints.Count; lowIndex++) {
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[lowIndex].Value) <= 30) {
                    lowFound = true;
                    break;
                }
            }
            if (lowFound) {
                output.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput lowTextOutput = output;
                int firstIndex = 0;
                // firstIndex is always 0, so this is empty only when percentPoints is empty. The
                // "%" after it is written either way.
                lowTextOutput.WriteStringUnchecked(firstIndex >= percentPoints.Count ? "" : percentPoints[firstIndex].Value);
                output.WriteStringUnchecked("%\n        ");
            }
        }
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        System.Xml.Xsl.Runtime.XmlQueryOutput widthOutput = output;
        // The width is built in a temporary fragment and read back as a string, so each branch can
        // write or skip on its own. When constWidth is neither 0 nor 1, nothing is written and the
        // style reads "width:px;".
        rt.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        if (constWidth == 0) {
            System.Xml.Xsl.Runtime.XmlQueryOutput scaledOutput = output;
            int widthIndex = 0;
            // With constWidth 0, the width is round(first value * width / 100). For a value of 45
            // and a width of 200 this is round(90) = 90, giving "width:90px;". An empty
            // percentPoints converts the empty string to NaN, giving "width:NaNpx;".
            scaledOutput.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltFunctions.Round(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(widthIndex >= percentPoints.Count ? "" : percentPoints[widthIndex].Value) * width / 100)));
        }
        if (constWidth == 1) {
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
        }
        // EndRtfConstruction points output back at the page writer. widthOutput, captured before
        // the redirect, then writes the collected text into the open style attribute.
        widthOutput.WriteStringUnchecked(rt.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;float:left;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
        rt.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        // The class value is also collected in a fragment: a newline and spaces, "UnitSquer", then
        // the numbers of the matching scale points run together with no separators. "
        // EvaluationBoxText" is added after the fragment.
        output.WriteStringUnchecked("\n      UnitSquer");
        // pointNumber counts every point element visited, matching or not, across all groups in
        // document order. It is therefore a 1-based position over the whole scale.
        int pointNumber = 0;
        System.Xml.XPath.XPathNavigator rootNode = null, valueNode = null, nextNode = null;
        rootNode = SyncToNavigator(rootNode, area);
        // The scale is read from the document root, not from area's subtree: the root element
        // named 0, its children named 72, and their children named 73.
        rootNode.MoveToRoot();
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator pointsIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator pointIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        rootIterator.Create(rootNode, rt.GetAtomizedName(0), rt.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            pointsIterator.Create(rootIterator.Current, rt.GetAtomizedName(72), rt.GetAtomizedName(1));
            while (pointsIterator.MoveNext()) {
                pointIterator.Create(pointsIterator.Current, rt.GetAtomizedName(73), rt.GetAtomizedName(1));
                while (pointIterator.MoveNext()) {
                    ++pointNumber;
                    bool valueReached = false;
                    // A point passes its lower check when any value in percentPoints is at least
                    // its attribute 74. A point without attribute 74 never passes.
                    for (int valueIndex = 0; valueIndex < percentPoints.Count; valueIndex++) {
                        System.Xml.XPath.XPathNavigator percent = percentPoints[valueIndex];
                        valueNode = SyncToNavigator(valueNode, pointIterator.Current);
                        if (valueNode.MoveToAttribute(rt.GetAtomizedName(74), rt.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percent.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(valueNode.Value)) {
                            valueReached = true;
                            break;
                        }
                    }
                    if (!valueReached)
                        continue;
                    nextNode = SyncToNavigator(nextNode, pointIterator.Current);
                    // A point passes its upper check when its attribute 75 is at least any value,
                    // not necessarily the one that passed the lower check. With one value of 45
                    // and points [0,30], [30,60], [60,100], only the second passes both, giving
                    // "UnitSquer2 EvaluationBoxText".
                    if (nextNode.MoveToAttribute(rt.GetAtomizedName(75), rt.GetAtomizedName(1))) {
                        for (int nextIndex = 0; nextIndex < percentPoints.Count; nextIndex++) {
                            if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(nextNode.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[nextIndex].Value)) {
                                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(pointNumber)));
                                // The break makes each passing point add its number only once,
                                // even when several values satisfy the upper check.
                                break;
                            }
                        }
                    }
                }
            }
        }
        // Ending the fragment restores the page writer before classOutput copies the collected
        // text into the class attribute.
        classOutput.WriteStringUnchecked(rt.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked(" EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        // This mirrors the low-text check but uses a strict > 30, so a single value is shown in
        // exactly one place: 30 goes before the bar and 31 goes inside it. With values on both
        // sides of 30, the first value is written twice.
        if (showText == 1) {
            bool highFound = false;
            for (int highIndex = 0; highIndex < percentPoints.Count; highIndex++) {
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percentPoints[highIndex].Value) > 30) {
                    highFound = true;
                    break;
                }
            }
            if (highFound) {
                output.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput highTextOutput = output;
                int firstIndex = 0;
                highTextOutput.WriteStringUnchecked(firstIndex >= percentPoints.Count ? "" : percentPoints[firstIndex].Value);
                output.WriteStringUnchecked("%\n          ");
            }
        }
        // The empty comment gives the inner div a child node even when no text was written into
        // it.
        output.WriteStartComment();
        output.WriteEndComment();
        // This closes the inner bar div, then the outer box.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes a small titled table only when area's attribute 76 is non-empty. Its class names the
    /// scale point whose closed range contains the value taken from area's attribute 77. The rows
    /// show the title and then that value in bold followed by "%".
    /// </summary>
    private static void aq(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator area) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
        System.Xml.XPath.XPathNavigator titleCheckNode = null;
        titleCheckNode = SyncToNavigator(titleCheckNode, area);
        // A missing attribute and an empty one are treated alike: both give a zero-length string
        // and skip all output.
        if ((!titleCheckNode.MoveToAttribute(rt.GetAtomizedName(76), rt.GetAtomizedName(1)) ? "" : titleCheckNode.Value).Length > 0) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime textRuntime = rt;
            System.Xml.XPath.XPathNavigator textSourceNode = null;
            textSourceNode = SyncToNavigator(textSourceNode, area);
            // The value is wrapped in a text node, and the range checks below compare against its
            // string value. A missing attribute 77 gives an empty string, which converts to NaN
            // and matches no point.
            System.Xml.XPath.XPathNavigator percent = textRuntime.TextRtfConstruction(!textSourceNode.MoveToAttribute(rt.GetAtomizedName(77), rt.GetAtomizedName(1)) ? "" : textSourceNode.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl");
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("border:0px;width:100px;");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
            rt.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
            output.WriteStringUnchecked("\n        UnitSquer");
            // As in ap, every point element is counted in document order. The number written is
            // the point's position on the whole scale, not its position among the matches.
            int pointNumber = 0;
            System.Xml.XPath.XPathNavigator rootNode = null, valueNode = null, nextNode = null;
            rootNode = SyncToNavigator(rootNode, area);
            rootNode.MoveToRoot();
            System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator pointsIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator pointIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            rootIterator.Create(rootNode, rt.GetAtomizedName(0), rt.GetAtomizedName(1));
            while (rootIterator.MoveNext()) {
                pointsIterator.Create(rootIterator.Current, rt.GetAtomizedName(72), rt.GetAtomizedName(1));
                while (pointsIterator.MoveNext()) {
                    pointIterator.Create(pointsIterator.Current, rt.GetAtomizedName(73), rt.GetAtomizedName(1));
                    while (pointIterator.MoveNext()) {
                        ++pointNumber;
                        valueNode = SyncToNavigator(valueNode, pointIterator.Current);
                        // Unlike ap, both bounds are tested against the one value: a point matches
                        // when attribute 74 <= value <= attribute 75, and a point missing either
                        // attribute is skipped. With ranges [0,30] and [30,60], a value of 30
                        // matches both and the class reads "UnitSquer12".
                        if (!valueNode.MoveToAttribute(rt.GetAtomizedName(74), rt.GetAtomizedName(1)) || !(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(valueNode.Value) <= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percent.Value)))
                            continue;
                        nextNode = SyncToNavigator(nextNode, pointIterator.Current);
                        if (!nextNode.MoveToAttribute(rt.GetAtomizedName(75), rt.GetAtomizedName(1)) || !(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(nextNode.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percent.Value)))
                            continue;
                        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(pointNumber)));
                    }
                }
            }
            // This restores the page writer and copies the fragment text into the class attribute.
            classOutput.WriteStringUnchecked(rt.EndRtfConstruction(out output).Value);
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("color:#111;border:0px;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput titleOutput = output;
            System.Xml.XPath.XPathNavigator titleNode = null;
            titleNode = SyncToNavigator(titleNode, area);
            // The title is read again from attribute 76 through a new navigator; the guard above
            // ensures it is non-empty here.
            titleOutput.WriteStringUnchecked(!titleNode.MoveToAttribute(rt.GetAtomizedName(76), rt.GetAtomizedName(1)) ? "" : titleNode.Value);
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
            System.Xml.Xsl.Runtime.XmlQueryOutput textOutput = output;
            System.Xml.XPath.XPathNavigator textNode = null;
            textNode = SyncToNavigator(textNode, area);
            // The bold cell shows attribute 77 as raw text, not as the converted number. The "%"
            // is written after it, outside the b element.
            textOutput.WriteStringUnchecked(!textNode.MoveToAttribute(rt.GetAtomizedName(77), rt.GetAtomizedName(1)) ? "" : textNode.Value);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked("%\n          ");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Writes a white-background table with a single row holding area's attribute 76, but only when
    /// that attribute is non-empty. Unlike aq, it computes no scale class and shows no value.
    /// </summary>
    private static void ar(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator area) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
        System.Xml.XPath.XPathNavigator titleCheckNode = null;
        titleCheckNode = SyncToNavigator(titleCheckNode, area);
        System.Xml.XPath.XPathNavigator titleNode = null;
        if ((!titleCheckNode.MoveToAttribute(rt.GetAtomizedName(76), rt.GetAtomizedName(1)) ? "" : titleCheckNode.Value).Length > 0) {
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
            System.Xml.Xsl.Runtime.XmlQueryOutput titleOutput = output;
            titleNode = SyncToNavigator(titleNode, area);
            titleOutput.WriteStringUnchecked(!titleNode.MoveToAttribute(rt.GetAtomizedName(76), rt.GetAtomizedName(1)) ? "" : titleNode.Value);
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // This closes the table; the row and cell were already closed by the typed end calls.
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Renders a node as one table row. The node's attributes are passed to bn first, before the
    /// row opens. Then a th shows the node's qualified name, and a td holds whatever bn produces
    /// for each child node in order.
    /// </summary>
    private static void at(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default(System.Xml.Xsl.Runtime.AttributeIterator);
        attributeIterator.Create(context);
        // This loop runs before the tr is started, so anything bn writes for the attributes lands
        // ahead of the row, not inside it.
        while (attributeIterator.MoveNext()) {
            bn(rt, attributeIterator.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
        string prefix = context.Prefix;
        string localName = context.LocalName;
        // The qualified name is prefix:localName, or just the local name when the prefix is empty.
        // An element "x:item" gets the header text "x:item".
        nameOutput.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.ContentIterator contentIterator = default(System.Xml.Xsl.Runtime.ContentIterator);
        contentIterator.Create(context);
        // Every child node, text included, is handed to bn in document order. With no children the
        // td stays empty.
        while (contentIterator.MoveNext()) {
            bn(rt, contentIterator.Current);
        }
        // This closes the td, then the tr.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    /// <summary>
    /// Renders a node as a full-width row containing a fieldset. The fieldset's legend is the
    /// node's qualified name, and its inner 100%-wide table receives bn output for the node's
    /// attributes first, then for its child nodes.
    /// </summary>
    private static void au(System.Xml.Xsl.Runtime.XmlQueryRuntime rt, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = rt.Output;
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
        System.Xml.Xsl.Runtime.XmlQueryOutput legendOutput = output;
        string prefix = context.Prefix;
        string localName = context.LocalName;
        legendOutput.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default(System.Xml.Xsl.Runtime.AttributeIterator);
        attributeIterator.Create(context);
        // Unlike at, the attributes are handled after the table start, so anything bn writes for
        // them goes into the inner table, ahead of the child content.
        while (attributeIterator.MoveNext()) {
            bn(rt, attributeIterator.Current);
        }
        System.Xml.Xsl.Runtime.ContentIterator contentIterator = default(System.Xml.Xsl.Runtime.ContentIterator);
        contentIterator.Create(context);
        while (contentIterator.MoveNext()) {
            bn(rt, contentIterator.Current);
        }
        // Closing order is the inner table, the fieldset, the td, and finally the row.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
}
