/*
 * Writes HTML into the runtime's XmlQueryOutput: a certificate table with an image link per
 * matching descendant, evaluation boxes whose class names carry the numbers of the unit ranges a
 * percentage or result falls into, small label tables, generic name/value rows for a node tree, a
 * jQuery ready script and a hidden input. Each method reads the input only through XPathNavigator
 * copies positioned with SyncToNavigator and atomized names from the runtime. Each writes start
 * tags, attributes, content and end tags in strict order on the shared runtime output. Where an
 * attribute value must be computed in loops, output is diverted into a temporary result tree with
 * StartRtfConstruction, and its string value is copied into the saved writer once
 * EndRtfConstruction hands output back. The generic row methods pass attributes and child nodes to
 * es.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {

    /// <summary>
    /// Writes nothing unless the document holds at least one descendant matching name filter 1.
    /// Otherwise it emits a table with a two-column header cell filled by g, then one row per
    /// matching descendant in document order. The descendants are walked twice from the root: once
    /// to test that any exist and once to build the rows.
    /// </summary>
    private static void z(XmlQueryRuntime runtime, XPathNavigator current) {
        DescendantIterator certificatesCheck = default;
        XPathNavigator checkNavigator = default;
        DescendantIterator certificates = default;
        XPathNavigator certificatesNavigator = default;
        XmlQueryNodeSequence nameSequence = default;
        XPathNavigator nameAttribute = default;
        ElementContentIterator prefixTopIterator = default;
        XPathNavigator prefixRoot = default;
        ElementContentIterator prefixSectionIterator = default, prefixValueIterator = default, suffixTopIterator = default;
        XPathNavigator suffixRoot = default;
        ElementContentIterator suffixSectionIterator = default, suffixValueIterator = default;
        XPathNavigator linkAttribute = default, altAttribute = default, titleAttribute = default;
        XmlQueryOutput output = runtime.Output;
        checkNavigator = SyncToNavigator(checkNavigator, current);
        checkNavigator.MoveToRoot();
        certificatesCheck.Create(checkNavigator, runtime.GetNameFilter(1), false);
        // An empty match returns before the table start tag, so the caller gets no output at all
        // rather than an empty table.
        if (!certificatesCheck.MoveNext()) {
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
        // g writes the header cell's content; the cell spans both columns of the rows below it.
        g(runtime, "Certyfikaty");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // This is a fresh descendant walk from the root, because the check iterator above has
        // already moved past its first match.
        certificatesNavigator = SyncToNavigator(certificatesNavigator, current);
        certificatesNavigator.MoveToRoot();
        certificates.Create(certificatesNavigator, runtime.GetNameFilter(1), false);
        while (certificates.MoveNext()) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            h(runtime, "Nazwa");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            // CreateOrReuse empties and reuses the same sequence for each row. i therefore
            // receives zero or one node: the certificate's attribute atom 19, when present.
            nameSequence = XmlQueryNodeSequence.CreateOrReuse(nameSequence);
            nameAttribute = SyncToNavigator(nameAttribute, certificates.Current);
            if (nameAttribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                nameSequence.AddClone(nameAttribute);
            }
            i(runtime, nameSequence, "Cert_Name", "text", 1d);
            // The image sits in the value cell after i's output. Its src is three strings joined
            // together: a prefix, a folder and the fixed relative path.
            output.WriteStartElementLocalName("img");
            output.WriteStartAttributeUnchecked("src");
            prefixRoot = SyncToNavigator(prefixRoot, certificates.Current);
            prefixRoot.MoveToRoot();
            // Prefix lookup visits each top-level element (atom 0), then each of its children atom
            // 16, and takes the first child atom 17 found. The first hit anywhere wins, and
            // prefixFound stops both loops. If there is no hit, the prefix stays empty.
            prefixTopIterator.Create(prefixRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string imagePrefix = string.Empty;
            bool prefixFound = false;
            while (!prefixFound && prefixTopIterator.MoveNext()) {
                prefixSectionIterator.Create(prefixTopIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (!prefixFound && prefixSectionIterator.MoveNext()) {
                    prefixValueIterator.Create(prefixSectionIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                    if (prefixValueIterator.MoveNext()) {
                        imagePrefix = prefixValueIterator.Current.Value;
                        prefixFound = true;
                    }
                }
            }
            output.WriteStringUnchecked(imagePrefix);
            suffixRoot = SyncToNavigator(suffixRoot, certificates.Current);
            suffixRoot.MoveToRoot();
            // Same walk as the prefix, but for child atom 18. Example: prefix p/ and folder f/
            // give src p/f/css/img/certyfikat.png. With neither found, src is just the relative
            // path.
            suffixTopIterator.Create(suffixRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string imageFolder = string.Empty;
            bool folderFound = false;
            while (!folderFound && suffixTopIterator.MoveNext()) {
                suffixSectionIterator.Create(suffixTopIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (!folderFound && suffixSectionIterator.MoveNext()) {
                    suffixValueIterator.Create(suffixSectionIterator.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                    if (suffixValueIterator.MoveNext()) {
                        imageFolder = suffixValueIterator.Current.Value;
                        folderFound = true;
                    }
                }
            }
            output.WriteStringUnchecked(imageFolder);
            output.WriteStringUnchecked("css/img/certyfikat.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // onclick becomes _goto('value'); where value is attribute atom 48, escaped for a
            // single-quoted script string. A missing attribute gives _goto('');.
            output.WriteStringUnchecked("_goto(\'");
            linkAttribute = SyncToNavigator(linkAttribute, certificates.Current);
            // Backslashes are doubled before apostrophes are escaped. In the other order, the
            // backslash added before each apostrophe would be doubled as well. Example: a'b\c
            // becomes a\'b\\c.
            output.WriteStringUnchecked(linkAttribute.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? linkAttribute.Value.Replace("\\", "\\\\").Replace("'", "\\'") : string.Empty);
            output.WriteStringUnchecked("\');");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            altAttribute = SyncToNavigator(altAttribute, certificates.Current);
            // alt and title both take attribute atom 19, the same node passed to i as the name.
            // Each is empty when the attribute is absent.
            output.WriteStringUnchecked(altAttribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? altAttribute.Value : string.Empty);
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            titleAttribute = SyncToNavigator(titleAttribute, certificates.Current);
            output.WriteStringUnchecked(titleAttribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? titleAttribute.Value : string.Empty);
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
            // Closes the img, then the value cell, then the row.
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table opened before the header row.
        output.WriteEndElement();
    }

    /// <summary>
    /// Draws an evaluation box. An outer div is sized width by height, and an inner div floated
    /// left has a width that follows the first percentage. The inner div's class names every unit
    /// range the percentages fall into.
    /// </summary>
    private static void aa(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathItem> maxPoints, IList<XPathNavigator> points, IList<XPathNavigator> percentPoints, double width, double height, double constWidth, double showText) {
        ElementContentIterator topIterator = default;
        XPathNavigator unitsRoot = default;
        ElementContentIterator groupIterator = default, unitIterator = default;
        XPathNavigator lowerBound = default, upperBound = default;
        XmlQueryOutput output = runtime.Output;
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
        // With showText 1, the first percentage plus % is written in one of two places. It goes
        // before the inner div when any value is at most 30, and inside the inner div when any
        // value is above 30. With a single value, 25 lands outside and 45 inside. Any showText
        // other than 1 writes no text.
        if (showText == 1d) {
            bool anyAtMostThirty = false;
            for (int index = 0; index < percentPoints.Count && !anyAtMostThirty; index++) {
                // Like an XPath general comparison, the test holds if any list value satisfies it;
                // the loop stops at the first hit.
                anyAtMostThirty = XsltConvert.ToDouble(percentPoints[index].Value) <= 30d;
            }
            if (anyAtMostThirty) {
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : string.Empty);
                output.WriteStringUnchecked("%\n        ");
            }
        }
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        // The open writer is saved and output is redirected into a temporary result tree. The
        // tree's string value is written into the style attribute once EndRtfConstruction restores
        // output.
        XmlQueryOutput styleOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        // constWidth 0 scales the width: first percentage 45 with width 200 gives
        // round(45*200/100) = 90. An empty list converts the empty string to NaN. constWidth 1
        // uses the full width. Any other value leaves the number out, giving width:px;.
        if (constWidth == 0d) {
            output.WriteStringUnchecked(XsltConvert.ToString(XsltFunctions.Round(XsltConvert.ToDouble(percentPoints.Count > 0 ? percentPoints[0].Value : string.Empty) * width / 100d)));
        }
        if (constWidth == 1d) {
            output.WriteStringUnchecked(XsltConvert.ToString(width));
        }
        styleOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;float:left;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        // Same diversion for the class attribute. Its text is UnitSquer followed by the numbers of
        // all matching units, with no separator between them.
        XmlQueryOutput classOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        output.WriteStringUnchecked("\n      UnitSquer");
        // unitNumber counts every unit element (atom 50) under every group (atom 49) under every
        // top-level element, starting at 1 in document order. Units count whether or not they
        // match, so the written number is a unit's overall position.
        int unitNumber = 0;
        unitsRoot = SyncToNavigator(unitsRoot, current);
        unitsRoot.MoveToRoot();
        topIterator.Create(unitsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (topIterator.MoveNext()) {
            groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(49), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                unitIterator.Create(groupIterator.Current, runtime.GetAtomizedName(50), runtime.GetAtomizedName(1));
                while (unitIterator.MoveNext()) {
                    unitNumber++;
                    bool reachesLowerBound = false;
                    // A unit matches when it has a lower bound (atom 51) that some percentage
                    // reaches, and an upper bound (atom 52) that some percentage does not exceed.
                    // Example: 45 against units 0–30, 31–60 and 61–100 matches only the second,
                    // giving UnitSquer2. A unit missing either attribute never matches.
                    for (int index = 0; index < percentPoints.Count && !reachesLowerBound; index++) {
                        lowerBound = SyncToNavigator(lowerBound, unitIterator.Current);
                        reachesLowerBound = lowerBound.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(percentPoints[index].Value) >= XsltConvert.ToDouble(lowerBound.Value);
                    }
                    if (!reachesLowerBound) {
                        continue;
                    }
                    upperBound = SyncToNavigator(upperBound, unitIterator.Current);
                    if (upperBound.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1))) {
                        bool withinUpperBound = false;
                        for (int index = 0; index < percentPoints.Count && !withinUpperBound; index++) {
                            withinUpperBound = XsltConvert.ToDouble(upperBound.Value) >= XsltConvert.ToDouble(percentPoints[index].Value);
                        }
                        if (withinUpperBound) {
                            // The count is written through a double conversion, so unit 2 prints
                            // as 2.
                            output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(unitNumber)));
                        }
                    }
                }
            }
        }
        // Writes the collected class text into the saved writer and restores output.
        // EvaluationBoxText is then appended after it, inside the same attribute.
        classOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked(" EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        if (showText == 1d) {
            bool anyAboveThirty = false;
            for (int index = 0; index < percentPoints.Count && !anyAboveThirty; index++) {
                anyAboveThirty = XsltConvert.ToDouble(percentPoints[index].Value) > 30d;
            }
            if (anyAboveThirty) {
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : string.Empty);
                output.WriteStringUnchecked("%\n          ");
            }
        }
        // The empty XML comment gives the inner div a child node even when no text was written.
        // The two end calls then close the inner div and the outer div.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders a single-result box only when the current node's attribute atom 53 is non-empty. The
    /// box is a 100px table whose class lists the matching unit numbers. It holds a row with that
    /// label and a row with attribute atom 54 in bold, followed by %.
    /// </summary>
    private static void ab(XmlQueryRuntime runtime, XPathNavigator current) {
        XPathNavigator labelCheck = default, valueAttribute = default;
        ElementContentIterator topIterator = default;
        XPathNavigator unitsRoot = default;
        ElementContentIterator groupIterator = default, unitIterator = default;
        XPathNavigator lowerBound = default, upperBound = default, labelAttribute = default, resultAttribute = default;
        XmlQueryOutput output = runtime.Output;
        labelCheck = SyncToNavigator(labelCheck, current);
        if ((labelCheck.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? labelCheck.Value : string.Empty).Length > 0) {
            valueAttribute = SyncToNavigator(valueAttribute, current);
            // The result attribute is wrapped as a text result tree so it can be read and
            // converted to a number for every unit. A missing attribute gives an empty string,
            // which converts to NaN and matches no unit.
            XPathNavigator resultValue = runtime.TextRtfConstruction(valueAttribute.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1)) ? valueAttribute.Value : string.Empty, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/CommonTemplates.xsl");
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("border:0px;width:100px;");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            XmlQueryOutput classOutput = output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
            output.WriteStringUnchecked("\n        UnitSquer");
            int unitNumber = 0;
            unitsRoot = SyncToNavigator(unitsRoot, current);
            unitsRoot.MoveToRoot();
            topIterator.Create(unitsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (topIterator.MoveNext()) {
                groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(49), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    unitIterator.Create(groupIterator.Current, runtime.GetAtomizedName(50), runtime.GetAtomizedName(1));
                    while (unitIterator.MoveNext()) {
                        unitNumber++;
                        lowerBound = SyncToNavigator(lowerBound, unitIterator.Current);
                        // Unlike aa, the one value must satisfy lower <= result <= upper for the
                        // same unit. Example: result 72 with unit 3 bounded 61 and 100 appends 3.
                        // Overlapping units append several numbers back to back.
                        if (lowerBound.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(lowerBound.Value) <= XsltConvert.ToDouble(resultValue.Value)) {
                            upperBound = SyncToNavigator(upperBound, unitIterator.Current);
                            if (upperBound.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(upperBound.Value) >= XsltConvert.ToDouble(resultValue.Value)) {
                                output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(unitNumber)));
                            }
                        }
                    }
                }
            }
            // Restores output and writes the class text into the table's class attribute before
            // the table's element content begins.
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
            labelAttribute = SyncToNavigator(labelAttribute, current);
            output.WriteStringUnchecked(labelAttribute.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? labelAttribute.Value : string.Empty);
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
            resultAttribute = SyncToNavigator(resultAttribute, current);
            // The result is written as the attribute's text, not as the converted number, so 72.50
            // stays 72.50.
            output.WriteStringUnchecked(resultAttribute.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1)) ? resultAttribute.Value : string.Empty);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked("%\n          ");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // Closes the table; nothing at all is written when the label was empty.
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// Label-only counterpart of ab. It writes a white 100px table with one row holding attribute
    /// atom 53, and only when that attribute is non-empty.
    /// </summary>
    private static void ac(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XPathNavigator labelCheck = default;
        labelCheck = SyncToNavigator(labelCheck, current);
        XPathNavigator labelAttribute = default;
        if ((labelCheck.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? labelCheck.Value : string.Empty).Length > 0) {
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
            labelAttribute = SyncToNavigator(labelAttribute, current);
            output.WriteStringUnchecked(labelAttribute.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? labelAttribute.Value : string.Empty);
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes one row: the node's qualified name in a header cell, and the data cell filled by
    /// passing each content node to es.
    /// </summary>
    private static void ad(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator attributes = default;
        attributes.Create(current);
        // Attributes go to es before the row starts. Whatever es writes for them therefore lands
        // in the element the caller has open, not inside this row.
        while (attributes.MoveNext()) {
            es(runtime, attributes.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        string prefix = current.Prefix;
        string localName = current.LocalName;
        // A non-empty prefix gives prefix:localName, for example x:item; otherwise only the local
        // name is written.
        output.WriteStringUnchecked((prefix.Length != 0) ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        ContentIterator content = default;
        content.Create(current);
        while (content.MoveNext()) {
            es(runtime, content.Current);
        }
        // Closes the data cell, then the row.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Wraps the node in a two-column row holding a fieldset. Its legend is the qualified name, and
    /// its nested 100% table receives es output for each attribute, then for each content node.
    /// </summary>
    private static void ae(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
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
        string prefix = current.Prefix;
        string localName = current.LocalName;
        output.WriteStringUnchecked((prefix.Length != 0) ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        AttributeIterator attributes = default;
        attributes.Create(current);
        // Here attributes go to es inside the nested table, unlike ad, which hands them over
        // before its row.
        while (attributes.MoveNext()) {
            es(runtime, attributes.Current);
        }
        ContentIterator content = default;
        content.Create(current);
        while (content.MoveNext()) {
            es(runtime, content.Current);
        }
        // Closes the nested table, fieldset, cell and row, in reverse order of opening.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one row: the qualified name in italics in a header cell, and the node's
    /// XPathNavigator.Value in the data cell. For an element, that value is the concatenated text
    /// of its descendants.
    /// </summary>
    private static void af(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        string prefix = current.Prefix;
        string localName = current.LocalName;
        output.WriteStringUnchecked((prefix.Length != 0) ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(current.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Emits a jQuery ready script only when a requested part has text. That is, bw's value must be
    /// non-empty with isbw 1, or bh's value non-empty with isbh 1. Flags other than 1 count as off.
    /// </summary>
    private static void ag(XmlQueryRuntime runtime, double isbh, double isbw) {
        XmlQueryOutput output = runtime.Output;
        if (bw(runtime).Value.Length > 0 && isbw == 1d || bh(runtime).Value.Length > 0 && isbh == 1d) {
            output.WriteStartElementLocalName("script");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("text/javascript");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // Inside the ready callback, each part is written whenever its flag is 1, with bw's
            // text first. A part can therefore be written empty when only the other part triggered
            // the script.
            output.WriteStringUnchecked("\n        jQuery(document).ready(function($) {\n          ");
            if (isbw == 1d) {
                output.WriteStringUnchecked(bw(runtime).Value);
            }
            if (isbh == 1d) {
                output.WriteStringUnchecked(bh(runtime).Value);
            }
            output.WriteStringUnchecked("\n        });\n      ");
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// Emits a hidden input with id __oo. Its value is the first attribute atom 55 found on a child
    /// atom 5 of a top-level element. Nothing is written when that value is empty or absent.
    /// </summary>
    private static void ah(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator checkTopIterator = default;
        XPathNavigator checkRoot = default;
        ElementContentIterator checkChildIterator = default;
        XPathNavigator checkAttribute = default;
        ElementContentIterator valueTopIterator = default;
        XPathNavigator valueRoot = default;
        ElementContentIterator valueChildIterator = default;
        XPathNavigator valueAttribute = default;
        XmlQueryOutput output = runtime.Output;
        checkRoot = SyncToNavigator(checkRoot, current);
        checkRoot.MoveToRoot();
        checkTopIterator.Create(checkRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string showValue = string.Empty;
        bool showFound = false;
        // The search stops at the first element carrying the attribute, even if its value is
        // empty. Later elements are never consulted, so an empty first value means no input is
        // written.
        while (!showFound && checkTopIterator.MoveNext()) {
            checkChildIterator.Create(checkTopIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!showFound && checkChildIterator.MoveNext()) {
                checkAttribute = SyncToNavigator(checkAttribute, checkChildIterator.Current);
                if (checkAttribute.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1))) {
                    showValue = checkAttribute.Value;
                    showFound = true;
                }
            }
        }
        if (showValue.Length > 0) {
            output.WriteStartElementLocalName("input");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("hidden");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("__oo");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("value");
            // The same lookup runs again from the root to fill the value attribute. It therefore
            // yields the same non-empty string tested above.
            valueRoot = SyncToNavigator(valueRoot, current);
            valueRoot.MoveToRoot();
            valueTopIterator.Create(valueRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string hiddenValue = string.Empty;
            bool valueFound = false;
            while (!valueFound && valueTopIterator.MoveNext()) {
                valueChildIterator.Create(valueTopIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!valueFound && valueChildIterator.MoveNext()) {
                    valueAttribute = SyncToNavigator(valueAttribute, valueChildIterator.Current);
                    if (valueAttribute.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1))) {
                        hiddenValue = valueAttribute.Value;
                        valueFound = true;
                    }
                }
            }
            output.WriteStringUnchecked(hiddenValue);
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
        }
    }
}
