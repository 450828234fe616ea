/*
 * Writes HTML table markup for an XML tree straight into the shared runtime.Output stream, so each
 * method here only works while the right parent element is open there. br, bs and bt pick a
 * renderer for a node. Elements are first matched against a fixed list of qualified names;
 * otherwise they are sorted by whether they hold element children, attributes or text. Attributes
 * and the document root get fixed renderers. bo and bp render a node as a table row and send its
 * attributes and children back to bs, so the subtree walk keeps returning to bs. bn writes a table
 * of rows for matching nodes found anywhere in the node's document.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 1591, 0162

public static partial class c_stats_i {
    
    /// <summary>
    /// Writes nothing unless the node's document has a descendant that passes name filter 2.
    /// Otherwise it writes a table with a heading row and then one row per matching descendant, in
    /// document order. Each row has a label cell and a second cell holding the name field plus a
    /// clickable image. The image's src, onclick, alt and title come from the matching node or from
    /// its document. The iterators and navigators declared here are re-created or re-synced for
    /// each row.
    /// </summary>
    private static void bn(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.DescendantIterator certificateCheck = default(System.Xml.Xsl.Runtime.DescendantIterator);
        System.Xml.XPath.XPathNavigator checkNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.DescendantIterator certificates = default(System.Xml.Xsl.Runtime.DescendantIterator);
        System.Xml.XPath.XPathNavigator certificatesNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator nameNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator firstPartRoots = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator firstPartNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator firstPartSections = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator firstPartValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator secondPartRoots = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator secondPartNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator secondPartSections = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator secondPartValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator linkNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator altNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator titleNavigator = default(System.Xml.XPath.XPathNavigator);
        // Every write goes through this one output object. The Unchecked calls leave it to the
        // caller to keep start element, attributes, content and end calls paired and in order.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The check starts from the document root, not from node. Whether a table appears
        // therefore depends on the whole document, wherever bn is applied.
        checkNavigator = SyncToNavigator(checkNavigator, node);
        checkNavigator.MoveToRoot();
        // Passing false leaves the root itself out. Only one MoveNext follows, so this is just an
        // existence test.
        certificateCheck.Create(checkNavigator, runtime.GetNameFilter(2), false);
        if (certificateCheck.MoveNext()) {
			// The table is opened only after a match is known, so a document without matches
			// produces no output at all from bn.
			output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("userdetailstable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The heading row has a single cell spanning both columns. Its content comes from ab,
            // called with the literal "Certyfikaty".
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("colspan");
            output.WriteStringUnchecked("2");
            output.WriteEndAttributeUnchecked();
			ab(runtime, "Certyfikaty");
			output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // A second iterator walks the same descendants from the root again, because
            // certificateCheck was already moved to the first match.
            certificatesNavigator = SyncToNavigator(certificatesNavigator, node);
            certificatesNavigator.MoveToRoot();
            certificates.Create(certificatesNavigator, runtime.GetNameFilter(2), false);
            while (certificates.MoveNext()) {
				// Row layout: a td with class collbl holds the label, then a td with class coledt
				// holds both the name field and the image. The image is closed before that td and
				// the row.
				output.WriteStartElementUnchecked("tr");
				output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("collbl");
                output.WriteEndAttributeUnchecked();
                ac(runtime, "Nazwa");
				output.WriteEndElement();
				output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("coledt");
                output.WriteEndAttributeUnchecked();
                // CreateOrReuse clears and reuses the same sequence on each row. The sequence then
                // holds at most one node: the attribute at name index 19 of the current match, or
                // nothing when that attribute is missing.
                nameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSequence);
                nameNavigator = SyncToNavigator(nameNavigator, certificates.Current);
                if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                    // The attribute is added as a clone because nameNavigator is moved again on
                    // the next row, and the sequence must keep its own position.
                    nameSequence.AddClone(nameNavigator);
                }
                // ad receives the possibly empty sequence together with "Cert_Name", "text" and
                // 1d.
                ad(runtime, nameSequence, "Cert_Name", "text", 1d);
                // The img element is written inside the coledt cell. Its src is firstPart, then
                // secondPart, then the fixed path. For example, "a/" and "b/" give
                // "a/b/css/img/certyfikat.png".
                output.WriteStartElementLocalName("img");
                output.WriteStartAttributeUnchecked("src");
				// The navigator moves to the root of the current match's document. The search then
				// goes through element children named by index 0, their children named by index 2,
				// and finally children named by index 16, all in namespace index 1.
				firstPartNavigator = SyncToNavigator(firstPartNavigator, certificates.Current);
				firstPartNavigator.MoveToRoot();
				firstPartRoots.Create(firstPartNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
				string firstPart = "";
				bool firstPartFound = false;
				// The found flag stops both loops at the first hit, so only the first value in
				// document order counts. If none is found, firstPart stays "" and src begins
				// directly with secondPart.
				while (!firstPartFound && firstPartRoots.MoveNext()) {
					firstPartSections.Create(firstPartRoots.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
					while (!firstPartFound && firstPartSections.MoveNext()) {
						firstPartValues.Create(firstPartSections.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
						// Only the first value element under each section is read. A section
						// without one lets the search go on to the next section.
						if (firstPartValues.MoveNext()) {
							firstPart = firstPartValues.Current.Value;
							firstPartFound = true;
						}
					}
				}
				output.WriteStringUnchecked(firstPart);
				// Same search, but with index 17 as the last step instead of 16. It restarts from
				// the root, so its result does not depend on where firstPart was found.
				secondPartNavigator = SyncToNavigator(secondPartNavigator, certificates.Current);
				secondPartNavigator.MoveToRoot();
				secondPartRoots.Create(secondPartNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
				string secondPart = "";
				bool secondPartFound = false;
				while (!secondPartFound && secondPartRoots.MoveNext()) {
					secondPartSections.Create(secondPartRoots.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
					while (!secondPartFound && secondPartSections.MoveNext()) {
						secondPartValues.Create(secondPartSections.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
						if (secondPartValues.MoveNext()) {
							secondPart = secondPartValues.Current.Value;
							secondPartFound = true;
						}
					}
				}
				// Both parts are written into the same open src attribute, so the three writes
				// form one attribute value.
				output.WriteStringUnchecked(secondPart);
                output.WriteStringUnchecked("css/img/certyfikat.png");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked("_goto('");
				linkNavigator = SyncToNavigator(linkNavigator, certificates.Current);
				// A certificate without attribute 71 still gets a handler, written as
				// "_goto('');". The attribute value is inserted between the quotes with its
				// characters written as script string escapes where needed.
				output.WriteStringUnchecked(!linkNavigator.MoveToAttribute(runtime.GetAtomizedName(71), runtime.GetAtomizedName(1))?"":ScriptStringContent(linkNavigator.Value));
                output.WriteStringUnchecked("');");
                output.WriteEndAttributeUnchecked();
                // alt and title both take the attribute at name index 19, which is also used for
                // the name field. Each falls back to "" when the attribute is absent.
                output.WriteStartAttributeUnchecked("alt");
                altNavigator = SyncToNavigator(altNavigator, certificates.Current);
                output.WriteStringUnchecked(!altNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))?"":altNavigator.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                titleNavigator = SyncToNavigator(titleNavigator, certificates.Current);
                output.WriteStringUnchecked(!titleNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))?"":titleNavigator.Value);
                output.WriteEndAttributeUnchecked();
                // The remaining image attributes are fixed literals, the same for every row.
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
				// The first end closes img and the second closes the coledt td. The row is then
				// closed by name.
				output.WriteEndElement();
				output.WriteEndElement();
				output.WriteEndElementUnchecked("tr");
            }
			// Closes the table opened before the loop. It sits inside the if so that it pairs with
			// that opening.
			output.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Returns the value as the content of a single-quoted script string. Characters other than
    /// ASCII letters, digits and a few plain punctuation marks are written as \uXXXX escapes.
    /// </summary>
    private static string ScriptStringContent(string value) {
        // The initial capacity is value.Length, the exact result length when nothing needs
        // escaping; each escaped character adds five more. value must not be null. bn passes only
        // the Value of an attribute it has already moved to.
        System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value) {
            // The kept set is ASCII letters, digits and the marks in "/.-_:?=#%+,~@". Everything
            // else is escaped, including space, single and double quotes, backslash and all
            // non-ASCII characters. A ' in the value therefore cannot end the surrounding quoted
            // string.
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || "/.-_:?=#%+,~@".IndexOf(c) >= 0) {
                sb.Append(c);
            }
            else {
                sb.Append("\\u").Append(((int)c).ToString("x4"));
            }
        }
        // An empty value gives an empty result, so the handler becomes _goto('');.
        return sb.ToString();
    }
    
    /// <summary>
    /// Renders node as one row: a th with its qualified name, then a td holding what bs produces
    /// for each child in order. The node's attributes go through bs before the tr is started, so
    /// their output comes before the row in the output stream.
    /// </summary>
    private static void bo(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        attributes.Create(node);
        while (attributes.MoveNext()) {
            bs(runtime, attributes.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        // Qualified name: prefix "x" and local name "item" give "x:item"; an empty prefix gives
        // just "item".
        string prefix = node.Prefix;
        string localName = node.LocalName;
        output.WriteStringUnchecked((prefix.Length != 0?(prefix + ":" + localName):localName));
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        // ContentIterator yields the child nodes in document order. Each goes to bs, which chooses
        // how to render it.
        System.Xml.Xsl.Runtime.ContentIterator children = default(System.Xml.Xsl.Runtime.ContentIterator);
        children.Create(node);
        while (children.MoveNext()) {
            bs(runtime, children.Current);
        }
		// The first end closes the td and the second closes the tr.
		output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Renders node as a full-width row: a td spanning two columns holds a fieldset, whose legend
    /// is the qualified name, and a table 100% wide. Unlike bo, attributes are sent to bs after the
    /// inner table is open, so their output lands inside it, ahead of the output for the children.
    /// </summary>
    private static void bp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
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
        string prefix = node.Prefix;
        string localName = node.LocalName;
        // Same prefix:local rule as in bo. An unprefixed node shows only its local name.
        output.WriteStringUnchecked((prefix.Length != 0?(prefix + ":" + localName):localName));
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        attributes.Create(node);
        while (attributes.MoveNext()) {
            bs(runtime, attributes.Current);
        }
        System.Xml.Xsl.Runtime.ContentIterator children = default(System.Xml.Xsl.Runtime.ContentIterator);
        children.Create(node);
        while (children.MoveNext()) {
            bs(runtime, children.Current);
        }
		// Elements close in reverse order of opening: table, fieldset, td, tr. Any change to the
		// openings needs the matching change here.
		output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Renders node as a row with its qualified name in an em inside the th and its string value in
    /// the td. Nothing is passed on to bs, so child markup is not rendered separately.
    /// </summary>
    private static void bq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        string prefix = node.Prefix;
        string localName = node.LocalName;
        output.WriteStringUnchecked((prefix.Length != 0?(prefix + ":" + localName):localName));
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        // For an element, Value joins all descendant text. For example, <a>x<b>y</b></a> gives
        // "xy".
        output.WriteStringUnchecked(node.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Chooses a renderer number for node and runs the matching method. It differs from bs and bt
    /// only in the arguments it forwards: param goes to s, t and u (cases 33 to 35), while r gets
    /// 0d.
    /// </summary>
    private static void br(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node, double param) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator contentAttributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator plainTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator plainElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator nestedElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator nestedAttributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator nestedTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence zeroSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.ContentIterator children = default(System.Xml.Xsl.Runtime.ContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if ((node.NodeType == System.Xml.XPath.XPathNodeType.Element)) {
            // Each test compares node's local name and namespace with the atomized names at the
            // given indices. The first match wins and gives a number from 35 down to 19; no match
            // gives -1. For example, a node matching index 7 gets 22 and goes to al.
            int nameIndex = (runtime.IsQNameEqual(node, 23, 1)?35:(runtime.IsQNameEqual(node, 22, 1)?34:(runtime.IsQNameEqual(node, 21, 1)?33:(runtime.IsQNameEqual(node, 43, 1)?32:(runtime.IsQNameEqual(node, 69, 1)?31:(runtime.IsQNameEqual(node, 24, 1)?30:(runtime.IsQNameEqual(node, 78, 1)?29:(runtime.IsQNameEqual(node, 79, 1)?28:(runtime.IsQNameEqual(node, 80, 1)?27:(runtime.IsQNameEqual(node, 81, 1)?26:(runtime.IsQNameEqual(node, 82, 1)?25:(runtime.IsQNameEqual(node, 83, 1)?24:(runtime.IsQNameEqual(node, 84, 1)?23:(runtime.IsQNameEqual(node, 7, 1)?22:(runtime.IsQNameEqual(node, 5, 1)?21:(runtime.IsQNameEqual(node, 85, 1)?20:(runtime.IsQNameEqual(node, 86, 1)?19:-1)))))))))))))))));
            // A name match is used as is, without looking at the node's content.
            if ((nameIndex > 18)) {
                templateIndex = nameIndex;
            }
            else {
                // hasContent is true when node has an element child or, failing that, any
                // attribute. Text children are examined only when hasContent is true.
                contentElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasContent = contentElements.MoveNext();
                if (!hasContent) {
                    contentAttributes.Create(node);
                    hasContent = contentAttributes.MoveNext();
                }
                bool hasText = false;
                if (hasContent) {
                    contentTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    hasText = contentTexts.MoveNext();
                }
                // An element with element children or attributes but no text child gets 18 (az).
                // Examples are <a k="1"/> and <a><b/></a>.
                if (hasContent && !hasText) {
                    templateIndex = 18;
                }
                else {
                    bool textOnly = false;
                    // textOnly needs at least one text child and no element child. Both <a>x</a>
                    // and <a k="1">x</a> get 17 (ay).
                    plainTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (plainTexts.MoveNext()) {
                        plainElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        textOnly = !plainElements.MoveNext();
                    }
                    if (textOnly) {
                        templateIndex = 17;
                    }
                    else if ((nameIndex > 2)) {
                        templateIndex = nameIndex;
                    }
                    else {
                        nestedElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        bool hasNested = nestedElements.MoveNext();
                        if (!hasNested) {
                            nestedAttributes.Create(node);
                            hasNested = nestedAttributes.MoveNext();
                        }
                        bool hasNestedText = false;
                        if (hasNested) {
                            nestedTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                            hasNestedText = nestedTexts.MoveNext();
                        }
                        if (hasNested && !hasNestedText) {
                            templateIndex = 2;
                        }
                        else {
                            bool leafTextOnly = false;
                            leafTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                            if (leafTexts.MoveNext()) {
                                leafElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                                leafTextOnly = !leafElements.MoveNext();
                            }
                            if (leafTextOnly) {
                                templateIndex = 1;
                            }
                            else {
                                // An element holding both text and an element child, such as
                                // <a>x<b/></a>, ends here with -1. So does an empty element
                                // without attributes, such as <a/>. The default branch then
                                // handles it.
                                templateIndex = ((nameIndex > -1)?nameIndex:-1);
                            }
                        }
                    }
                }
            }
        }
        else {
            // For nodes that are not elements, attributes get 16 (ba), the document root gets 36
            // (b) and any other kind gets -1.
            templateIndex = ((node.NodeType != System.Xml.XPath.XPathNodeType.Attribute)?((node.NodeType != System.Xml.XPath.XPathNodeType.Root)?-1:36):16);
        }
        // Some numbers share a renderer: 8 to 10 all call bi, and 24 to 26 all call an. The
        // numeric arguments passed along are fixed per case.
        switch (templateIndex) {
            case 0:
            {
                bq(runtime, node);
                break;
            }
            case 1:
            {
                bo(runtime, node);
                break;
            }
            case 2:
            {
                bp(runtime, node);
                break;
            }
            case 3:
            {
                bc(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 4:
            {
                bd(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 5:
            {
                be(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 6:
            {
                bf(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 7:
            {
                bg(runtime, node);
                break;
            }
            case 8:
            {
                bi(runtime, node);
                break;
            }
            case 9:
            {
                bi(runtime, node);
                break;
            }
            case 10:
            {
                bi(runtime, node);
                break;
            }
            case 11:
            {
                bj(runtime, node);
                break;
            }
            case 12:
            {
                bk(runtime, node);
                break;
            }
            case 13:
            {
                bl(runtime, node);
                break;
            }
            case 14:
            {
                bm(runtime, node);
                break;
            }
            case 15:
            {
                bn(runtime, node);
                break;
            }
            case 16:
            {
                ba(runtime, node);
                break;
            }
            case 17:
            {
                ay(runtime, node);
                break;
            }
            case 18:
            {
                az(runtime, node);
                break;
            }
            case 19:
            {
                ai(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 20:
            {
                aj(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 21:
            {
                ak(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 22:
            {
                al(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 23:
            {
                am(runtime, node);
                break;
            }
            case 24:
            {
                an(runtime, node);
                break;
            }
            case 25:
            {
                an(runtime, node);
                break;
            }
            case 26:
            {
                an(runtime, node);
                break;
            }
            case 27:
            {
                ao(runtime, node);
                break;
            }
            case 28:
            {
                ap(runtime, node);
                break;
            }
            case 29:
            {
                aq(runtime, node);
                break;
            }
            case 30:
            {
                at(runtime, node);
                break;
            }
            case 31:
            {
                au(runtime, node);
                break;
            }
            case 32:
            {
                // The double 0 is wrapped as a one-item atomic sequence, reused through
                // CreateOrReuse, and passed to r as its last argument.
                zeroSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(zeroSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                r(runtime, node, 0d, 0d, zeroSequence);
                break;
            }
            case 33:
            {
                // Cases 33 to 35 are the only ones that forward br's param.
                s(runtime, node, param);
                break;
            }
            case 34:
            {
                t(runtime, node, param, 0d);
                break;
            }
            case 35:
            {
                u(runtime, node, param);
                break;
            }
            case 36:
            {
                b(runtime, node);
                break;
            }
            default:
            {
                // XPathNodeType numbers the kinds Root 0, Element 1, Attribute 2, Namespace 3,
                // Text 4, SignificantWhitespace 5, Whitespace 6, ProcessingInstruction 7 and
                // Comment 8. 508 sets bits 2 to 8, so this test is true only for Root and Element.
                // Their children then go to bs, which means param is not carried below this node.
                if (((1 << ((int)(node.NodeType))) & 508) == 0) {
                    children.Create(node);
                    while (children.MoveNext()) {
                        bs(runtime, children.Current);
                    }
                }
                else if (((1 << ((int)(node.NodeType))) & 395) == 0) {
                    output.WriteStringUnchecked(node.Value);
                }
                break;
            }
        }
    }
    
    /// <summary>
    /// Makes the same choice as br, but takes no param: s, t and u receive 1d and r receives 0d.
    /// bo, bp and the default branches of all three dispatchers call bs for each child, so every
    /// recursive step of the walk runs through here.
    /// </summary>
    private static void bs(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator contentAttributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator plainTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator plainElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator nestedElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator nestedAttributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator nestedTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence zeroSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.ContentIterator children = default(System.Xml.Xsl.Runtime.ContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if ((node.NodeType == System.Xml.XPath.XPathNodeType.Element)) {
            // This is the same name list as in br and bt. A change to it in one dispatcher has to
            // be made in all three to keep them choosing the same renderer.
            int nameIndex = (runtime.IsQNameEqual(node, 23, 1)?35:(runtime.IsQNameEqual(node, 22, 1)?34:(runtime.IsQNameEqual(node, 21, 1)?33:(runtime.IsQNameEqual(node, 43, 1)?32:(runtime.IsQNameEqual(node, 69, 1)?31:(runtime.IsQNameEqual(node, 24, 1)?30:(runtime.IsQNameEqual(node, 78, 1)?29:(runtime.IsQNameEqual(node, 79, 1)?28:(runtime.IsQNameEqual(node, 80, 1)?27:(runtime.IsQNameEqual(node, 81, 1)?26:(runtime.IsQNameEqual(node, 82, 1)?25:(runtime.IsQNameEqual(node, 83, 1)?24:(runtime.IsQNameEqual(node, 84, 1)?23:(runtime.IsQNameEqual(node, 7, 1)?22:(runtime.IsQNameEqual(node, 5, 1)?21:(runtime.IsQNameEqual(node, 85, 1)?20:(runtime.IsQNameEqual(node, 86, 1)?19:-1)))))))))))))))));
            if ((nameIndex > 18)) {
                templateIndex = nameIndex;
            }
            else {
                contentElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasContent = contentElements.MoveNext();
                if (!hasContent) {
                    contentAttributes.Create(node);
                    hasContent = contentAttributes.MoveNext();
                }
                bool hasText = false;
                if (hasContent) {
                    contentTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    hasText = contentTexts.MoveNext();
                }
                // Gives 18 for element children or attributes without text, exactly as in br.
                if (hasContent && !hasText) {
                    templateIndex = 18;
                }
                else {
                    bool textOnly = false;
                    plainTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (plainTexts.MoveNext()) {
                        plainElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        textOnly = !plainElements.MoveNext();
                    }
                    // Text children without element children give 17 here as well.
                    if (textOnly) {
                        templateIndex = 17;
                    }
                    else if ((nameIndex > 2)) {
                        templateIndex = nameIndex;
                    }
                    else {
                        nestedElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        bool hasNested = nestedElements.MoveNext();
                        if (!hasNested) {
                            nestedAttributes.Create(node);
                            hasNested = nestedAttributes.MoveNext();
                        }
                        bool hasNestedText = false;
                        if (hasNested) {
                            nestedTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                            hasNestedText = nestedTexts.MoveNext();
                        }
                        if (hasNested && !hasNestedText) {
                            templateIndex = 2;
                        }
                        else {
                            bool leafTextOnly = false;
                            leafTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                            if (leafTexts.MoveNext()) {
                                leafElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                                leafTextOnly = !leafElements.MoveNext();
                            }
                            if (leafTextOnly) {
                                templateIndex = 1;
                            }
                            else {
                                // Elements with mixed text and element children, or with nothing
                                // at all, end here with -1.
                                templateIndex = ((nameIndex > -1)?nameIndex:-1);
                            }
                        }
                    }
                }
            }
        }
        else {
            // Attributes get 16, the root gets 36 and other kinds fall to the default branch.
            templateIndex = ((node.NodeType != System.Xml.XPath.XPathNodeType.Attribute)?((node.NodeType != System.Xml.XPath.XPathNodeType.Root)?-1:36):16);
        }
        switch (templateIndex) {
            case 0:
            {
                bq(runtime, node);
                break;
            }
            case 1:
            {
                bo(runtime, node);
                break;
            }
            case 2:
            {
                bp(runtime, node);
                break;
            }
            case 3:
            {
                bc(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 4:
            {
                bd(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 5:
            {
                be(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 6:
            {
                bf(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 7:
            {
                bg(runtime, node);
                break;
            }
            case 8:
            {
                bi(runtime, node);
                break;
            }
            case 9:
            {
                bi(runtime, node);
                break;
            }
            case 10:
            {
                bi(runtime, node);
                break;
            }
            case 11:
            {
                bj(runtime, node);
                break;
            }
            case 12:
            {
                bk(runtime, node);
                break;
            }
            case 13:
            {
                bl(runtime, node);
                break;
            }
            case 14:
            {
                bm(runtime, node);
                break;
            }
            case 15:
            {
                bn(runtime, node);
                break;
            }
            case 16:
            {
                ba(runtime, node);
                break;
            }
            case 17:
            {
                ay(runtime, node);
                break;
            }
            case 18:
            {
                az(runtime, node);
                break;
            }
            case 19:
            {
                ai(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 20:
            {
                aj(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 21:
            {
                ak(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 22:
            {
                al(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 23:
            {
                am(runtime, node);
                break;
            }
            case 24:
            {
                an(runtime, node);
                break;
            }
            case 25:
            {
                an(runtime, node);
                break;
            }
            case 26:
            {
                an(runtime, node);
                break;
            }
            case 27:
            {
                ao(runtime, node);
                break;
            }
            case 28:
            {
                ap(runtime, node);
                break;
            }
            case 29:
            {
                aq(runtime, node);
                break;
            }
            case 30:
            {
                at(runtime, node);
                break;
            }
            case 31:
            {
                au(runtime, node);
                break;
            }
            case 32:
            {
                // The same zero sequence as in br. r receives 0d as its third argument here too.
                zeroSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(zeroSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                r(runtime, node, 0d, 0d, zeroSequence);
                break;
            }
            case 33:
            {
                // bs has no param, so s, t and u always get 1d from here.
                s(runtime, node, 1d);
                break;
            }
            case 34:
            {
                t(runtime, node, 1d, 0d);
                break;
            }
            case 35:
            {
                u(runtime, node, 1d);
                break;
            }
            case 36:
            {
                b(runtime, node);
                break;
            }
            default:
            {
                // The masks are the same as in br. Root and element children recurse back into bs
                // itself.
                if (((1 << ((int)(node.NodeType))) & 508) == 0) {
                    children.Create(node);
                    while (children.MoveNext()) {
                        bs(runtime, children.Current);
                    }
                }
                else if (((1 << ((int)(node.NodeType))) & 395) == 0) {
                    // Uses the checked WriteString, where br and bt use WriteStringUnchecked for
                    // the same text.
                    output.WriteString(node.Value);
                }
                break;
            }
        }
    }
    
    /// <summary>
    /// Makes the same choice as br and bs. Here param reaches only r (case 32) as its third
    /// argument, while s, t and u get 1d.
    /// </summary>
    private static void bt(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node, double param) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator contentAttributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator contentTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator plainTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator plainElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator nestedElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator nestedAttributes = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator nestedTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTexts = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElements = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence zeroSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.ContentIterator children = default(System.Xml.Xsl.Runtime.ContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if ((node.NodeType == System.Xml.XPath.XPathNodeType.Element)) {
            // The same name list as in br and bs, with the same order and the same
            // first-match-wins rule.
            int nameIndex = (runtime.IsQNameEqual(node, 23, 1)?35:(runtime.IsQNameEqual(node, 22, 1)?34:(runtime.IsQNameEqual(node, 21, 1)?33:(runtime.IsQNameEqual(node, 43, 1)?32:(runtime.IsQNameEqual(node, 69, 1)?31:(runtime.IsQNameEqual(node, 24, 1)?30:(runtime.IsQNameEqual(node, 78, 1)?29:(runtime.IsQNameEqual(node, 79, 1)?28:(runtime.IsQNameEqual(node, 80, 1)?27:(runtime.IsQNameEqual(node, 81, 1)?26:(runtime.IsQNameEqual(node, 82, 1)?25:(runtime.IsQNameEqual(node, 83, 1)?24:(runtime.IsQNameEqual(node, 84, 1)?23:(runtime.IsQNameEqual(node, 7, 1)?22:(runtime.IsQNameEqual(node, 5, 1)?21:(runtime.IsQNameEqual(node, 85, 1)?20:(runtime.IsQNameEqual(node, 86, 1)?19:-1)))))))))))))))));
            if ((nameIndex > 18)) {
                templateIndex = nameIndex;
            }
            else {
                contentElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasContent = contentElements.MoveNext();
                if (!hasContent) {
                    contentAttributes.Create(node);
                    hasContent = contentAttributes.MoveNext();
                }
                bool hasText = false;
                if (hasContent) {
                    contentTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    hasText = contentTexts.MoveNext();
                }
                // Gives 18 for element children or attributes without text, as in the other
                // dispatchers.
                if (hasContent && !hasText) {
                    templateIndex = 18;
                }
                else {
                    bool textOnly = false;
                    plainTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (plainTexts.MoveNext()) {
                        plainElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        textOnly = !plainElements.MoveNext();
                    }
                    if (textOnly) {
                        templateIndex = 17;
                    }
                    else if ((nameIndex > 2)) {
                        templateIndex = nameIndex;
                    }
                    else {
                        nestedElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        bool hasNested = nestedElements.MoveNext();
                        if (!hasNested) {
                            nestedAttributes.Create(node);
                            hasNested = nestedAttributes.MoveNext();
                        }
                        bool hasNestedText = false;
                        if (hasNested) {
                            nestedTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                            hasNestedText = nestedTexts.MoveNext();
                        }
                        if (hasNested && !hasNestedText) {
                            templateIndex = 2;
                        }
                        else {
                            bool leafTextOnly = false;
                            leafTexts.Create(node, System.Xml.XPath.XPathNodeType.Text);
                            if (leafTexts.MoveNext()) {
                                leafElements.Create(node, System.Xml.XPath.XPathNodeType.Element);
                                leafTextOnly = !leafElements.MoveNext();
                            }
                            if (leafTextOnly) {
                                templateIndex = 1;
                            }
                            else {
                                // Mixed or empty elements get -1 and fall to the default branch.
                                templateIndex = ((nameIndex > -1)?nameIndex:-1);
                            }
                        }
                    }
                }
            }
        }
        else {
            // Attributes get 16, the root gets 36 and other kinds get -1.
            templateIndex = ((node.NodeType != System.Xml.XPath.XPathNodeType.Attribute)?((node.NodeType != System.Xml.XPath.XPathNodeType.Root)?-1:36):16);
        }
        switch (templateIndex) {
            case 0:
            {
                bq(runtime, node);
                break;
            }
            case 1:
            {
                bo(runtime, node);
                break;
            }
            case 2:
            {
                bp(runtime, node);
                break;
            }
            case 3:
            {
                bc(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 4:
            {
                bd(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 5:
            {
                be(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 6:
            {
                bf(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 7:
            {
                bg(runtime, node);
                break;
            }
            case 8:
            {
                bi(runtime, node);
                break;
            }
            case 9:
            {
                bi(runtime, node);
                break;
            }
            case 10:
            {
                bi(runtime, node);
                break;
            }
            case 11:
            {
                bj(runtime, node);
                break;
            }
            case 12:
            {
                bk(runtime, node);
                break;
            }
            case 13:
            {
                bl(runtime, node);
                break;
            }
            case 14:
            {
                bm(runtime, node);
                break;
            }
            case 15:
            {
                bn(runtime, node);
                break;
            }
            case 16:
            {
                ba(runtime, node);
                break;
            }
            case 17:
            {
                ay(runtime, node);
                break;
            }
            case 18:
            {
                az(runtime, node);
                break;
            }
            case 19:
            {
                ai(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 20:
            {
                aj(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 21:
            {
                ak(runtime, node, 1d, 0d, 0d);
                break;
            }
            case 22:
            {
                al(runtime, node, 1d, 0d, 0d, 0d);
                break;
            }
            case 23:
            {
                am(runtime, node);
                break;
            }
            case 24:
            {
                an(runtime, node);
                break;
            }
            case 25:
            {
                an(runtime, node);
                break;
            }
            case 26:
            {
                an(runtime, node);
                break;
            }
            case 27:
            {
                ao(runtime, node);
                break;
            }
            case 28:
            {
                ap(runtime, node);
                break;
            }
            case 29:
            {
                aq(runtime, node);
                break;
            }
            case 30:
            {
                at(runtime, node);
                break;
            }
            case 31:
            {
                au(runtime, node);
                break;
            }
            case 32:
            {
                zeroSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(zeroSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                // param takes the place of the 0d that br and bs pass here. The zero sequence is
                // still the last argument.
                r(runtime, node, param, 0d, zeroSequence);
                break;
            }
            case 33:
            {
                // Unlike br, bt passes 1d to s, t and u instead of its own param.
                s(runtime, node, 1d);
                break;
            }
            case 34:
            {
                t(runtime, node, 1d, 0d);
                break;
            }
            case 35:
            {
                u(runtime, node, 1d);
                break;
            }
            case 36:
            {
                b(runtime, node);
                break;
            }
            default:
            {
                // Children recurse through bs, not bt, so param is not carried below this node.
                if (((1 << ((int)(node.NodeType))) & 508) == 0) {
                    children.Create(node);
                    while (children.MoveNext()) {
                        bs(runtime, children.Current);
                    }
                }
                else if (((1 << ((int)(node.NodeType))) & 395) == 0) {
                    output.WriteStringUnchecked(node.Value);
                }
                break;
            }
        }
    }
}
