/*
 * Renders XML nodes as HTML table markup through the runtime's shared XmlQueryOutput. Each node
 * gets a rendering routine chosen by its kind, its qualified name and the shape of its content. bm
 * and bn compute a pattern number per node and call one routine for that number; their fallback
 * sends every child back through bn, so the whole subtree is visited recursively. bj, bk and bl
 * each write one table row for a node, and bj and bk feed attributes and children back into bn. bi
 * builds a certificates table from every descendant passing one name filter. Each routine shown
 * here closes every element it opens before returning, so callers can nest them freely in the
 * output.
 */
#pragma warning disable 1591

using System;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_stats_s {

    /// <summary>
    /// Writes a certificates table only when the document holds at least one descendant passing
    /// name filter 2. With no such descendant it returns before writing anything. The navigators
    /// and iterators declared up front are reused on every row, and each is resynchronised before
    /// use.
    /// </summary>
    private static void bi(XmlQueryRuntime runtime, XPathNavigator context) {
        DescendantIterator certificates = default(DescendantIterator);
        XPathNavigator certificatesRoot = null;
        DescendantIterator rows = default(DescendantIterator);
        XPathNavigator rowsRoot = null;
        XmlQueryNodeSequence names = null;
        XPathNavigator nameNav = null;
        ElementContentIterator fileTops = default(ElementContentIterator);
        XPathNavigator fileRoot = null;
        ElementContentIterator fileSingles = default(ElementContentIterator);
        ElementContentIterator files = default(ElementContentIterator);
        ElementContentIterator signedTops = default(ElementContentIterator);
        XPathNavigator signedRoot = null;
        ElementContentIterator signedSingles = default(ElementContentIterator);
        ElementContentIterator signedFiles = default(ElementContentIterator);
        XPathNavigator clickNav = null;
        XPathNavigator altNav = null;
        XPathNavigator titleNav = null;
        XmlQueryOutput output = runtime.Output;
        // The walk starts at the document root rather than at the context node, so the result
        // depends only on the whole document. This first iterator serves only as an existence
        // check, which means an empty result leaves no empty table behind.
        certificatesRoot = SyncToNavigator(certificatesRoot, context);
        certificatesRoot.MoveToRoot();
        certificates.Create(certificatesRoot, runtime.GetNameFilter(2), false);
        if (!certificates.MoveNext()) {
            return;
        }
        // The table opens with a single header row whose one cell spans both columns of the label
        // and value layout that every data row uses.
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
        // The header cell's content comes from w, given the literal; the cell is closed right
        // after it.
        w(runtime, "Certyfikaty");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // A fresh iterator over the same filter restarts from the root, so the descendant found by
        // the existence check also becomes the first data row.
        rowsRoot = SyncToNavigator(rowsRoot, context);
        rowsRoot.MoveToRoot();
        rows.Create(rowsRoot, runtime.GetNameFilter(2), false);
        while (rows.MoveNext()) {
            // Each matching descendant yields one row: a label cell filled by x and a value cell
            // holding the name and an image link.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            x(runtime, "Nazwa");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            // CreateOrReuse recycles the sequence from the previous row. It ends up holding the
            // row's attribute with atomized name 19 when that attribute exists, or nothing, and
            // that sequence is what y receives.
            names = XmlQueryNodeSequence.CreateOrReuse(names);
            nameNav = SyncToNavigator(nameNav, rows.Current);
            if (nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                names.AddClone(nameNav);
            }
            y(runtime, names, "Cert_Name", "text", 1d);
            // The image sits inside the value cell after whatever y writes. Its src is the
            // concatenation of two looked-up values followed by the fixed image path.
            output.WriteStartElementLocalName("img");
            output.WriteStartAttributeUnchecked("src");

            // This lookup starts at the document root, not at the row, so every row receives the
            // same prefix. It takes the value of the first name-16 element found under name-2
            // children of a name-0 top-level element.
            fileRoot = SyncToNavigator(fileRoot, rows.Current);
            fileRoot.MoveToRoot();
            fileTops.Create(fileRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string certFile = "";
            bool fileFound = false;
            // The outer loop stops once a value is found, and the inner break leaves the middle
            // loop, so the first match in document order wins. With no match certFile stays empty
            // and src is formed from the remaining parts alone.
            while (!fileFound && fileTops.MoveNext()) {
                fileSingles.Create(fileTops.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (fileSingles.MoveNext()) {
                    files.Create(fileSingles.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                    if (files.MoveNext()) {
                        certFile = files.Current.Value;
                        fileFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(certFile);

            // The same search runs again for a name-17 element, and its value is appended right
            // after certFile. Example: certFile "a/" and no name-17 match give src
            // "a/css/img/certyfikat.png".
            signedRoot = SyncToNavigator(signedRoot, rows.Current);
            signedRoot.MoveToRoot();
            signedTops.Create(signedRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string signedFile = "";
            bool signedFound = false;
            while (!signedFound && signedTops.MoveNext()) {
                signedSingles.Create(signedTops.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (signedSingles.MoveNext()) {
                    signedFiles.Create(signedSingles.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                    if (signedFiles.MoveNext()) {
                        signedFile = signedFiles.Current.Value;
                        signedFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(signedFile);

            output.WriteStringUnchecked("css/img/certyfikat.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick text becomes _goto('…'); with the row's attribute of atomized name 71
            // between the quotes, or _goto(''); when that attribute is absent.
            output.WriteStringUnchecked("_goto('");
            // Each attribute read resynchronises its own navigator on the current row first,
            // because a successful MoveToAttribute leaves the navigator on the attribute instead
            // of on the element.
            clickNav = SyncToNavigator(clickNav, rows.Current);
            output.WriteStringUnchecked((clickNav.MoveToAttribute(runtime.GetAtomizedName(71), runtime.GetAtomizedName(1)) ? clickNav.Value : ""));
            output.WriteStringUnchecked("');");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            // alt and title both repeat the name-19 attribute shown in the value cell, and each is
            // empty when the attribute is absent.
            altNav = SyncToNavigator(altNav, rows.Current);
            output.WriteStringUnchecked((altNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? altNav.Value : ""));
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            titleNav = SyncToNavigator(titleNav, rows.Current);
            output.WriteStringUnchecked((titleNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? titleNav.Value : ""));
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
            // These three end calls close img, the value cell and the row, in that order.
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table opened after the existence check; it is only reached when that table
        // was written.
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders a node as a header and value row: the th holds its qualified name and the td
    /// receives every child node, each dispatched through bn.
    /// </summary>
    private static void bj(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator attributes = default(AttributeIterator);
        // Attributes are dispatched before the tr start tag is written, so whatever bn writes for
        // them goes into the element the caller has open, ahead of this row.
        attributes.Create(context);
        while (attributes.MoveNext()) {
            bn(runtime, attributes.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        string prefix = context.Prefix;
        string localName = context.LocalName;
        // The name is written as prefix:local only when the prefix is non-empty. For example, an
        // element b:item gives "b:item" and an unprefixed item gives "item".
        output.WriteStringUnchecked((prefix.Length != 0 ? String.Concat(prefix, ":", localName) : localName));
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        // Elements and text children alike go through bn, which may recurse further down the
        // subtree.
        ContentIterator content = default(ContentIterator);
        content.Create(context);
        while (content.MoveNext()) {
            bn(runtime, content.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders a node as a full-width row holding a fieldset. Its legend is the node's qualified
    /// name, and its nested table, 100% wide, receives the node's attributes and then its children,
    /// each through bn.
    /// </summary>
    private static void bk(XmlQueryRuntime runtime, XPathNavigator context) {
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
        string prefix = context.Prefix;
        string localName = context.LocalName;
        output.WriteStringUnchecked((prefix.Length != 0 ? String.Concat(prefix, ":", localName) : localName));
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        // Unlike bj, attributes are dispatched after the nested table start tag, so their output
        // lands inside that table.
        AttributeIterator attributes = default(AttributeIterator);
        attributes.Create(context);
        while (attributes.MoveNext()) {
            bn(runtime, attributes.Current);
        }
        ContentIterator content = default(ContentIterator);
        content.Create(context);
        while (content.MoveNext()) {
            bn(runtime, content.Current);
        }
        // Closes the nested table, then the fieldset, the td and the row, mirroring the order in
        // which they were opened.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders a leaf row: the qualified name in emphasis inside th and the node's string value in
    /// td. Children are not visited, so any nested markup is flattened to its text.
    /// </summary>
    private static void bl(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        string prefix = context.Prefix;
        string localName = context.LocalName;
        output.WriteStringUnchecked((prefix.Length != 0 ? String.Concat(prefix, ":", localName) : localName));
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        // For an element, Value is the concatenation of all descendant text, so <a>x<b>y</b></a>
        // gives "xy".
        output.WriteStringUnchecked(context.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Dispatches one node to a rendering routine by pattern number and forwards value to the
    /// routines for patterns 33 to 35. bn performs the same dispatch with that value fixed at 1.
    /// </summary>
    private static void bm(XmlQueryRuntime runtime, XPathNavigator context, double value) {
        NodeKindContentIterator children = default(NodeKindContentIterator);
        AttributeIterator attributes = default(AttributeIterator);
        ContentIterator content = default(ContentIterator);
        XmlQueryOutput output = runtime.Output;
        int pattern;
        if (context.NodeType == XPathNodeType.Element) {
            // Each checked qualified name maps to its own number, from 35 down to 19; any other
            // element name yields -1.
            int namePattern = (runtime.IsQNameEqual(context, 23, 1) ? 35 : (runtime.IsQNameEqual(context, 22, 1) ? 34 : (runtime.IsQNameEqual(context, 21, 1) ? 33 : (runtime.IsQNameEqual(context, 42, 1) ? 32 : (runtime.IsQNameEqual(context, 69, 1) ? 31 : (runtime.IsQNameEqual(context, 68, 1) ? 30 : (runtime.IsQNameEqual(context, 78, 1) ? 29 : (runtime.IsQNameEqual(context, 79, 1) ? 28 : (runtime.IsQNameEqual(context, 80, 1) ? 27 : (runtime.IsQNameEqual(context, 81, 1) ? 26 : (runtime.IsQNameEqual(context, 82, 1) ? 25 : (runtime.IsQNameEqual(context, 83, 1) ? 24 : (runtime.IsQNameEqual(context, 84, 1) ? 23 : (runtime.IsQNameEqual(context, 7, 1) ? 22 : (runtime.IsQNameEqual(context, 5, 1) ? 21 : (runtime.IsQNameEqual(context, 85, 1) ? 20 : (runtime.IsQNameEqual(context, 86, 1) ? 19 : -1)))))))))))))))));
            // A matched name decides the routine outright, whatever the element's content.
            if (namePattern > 18) {
                pattern = namePattern;
            } else {
                // For other elements the content shape decides. Attributes are only examined when
                // there is no element child, since an element child already settles the first test
                // below.
                children.Create(context, XPathNodeType.Element);
                bool hasElement = children.MoveNext();
                bool hasAttribute = false;
                if (!hasElement) {
                    attributes.Create(context);
                    hasAttribute = attributes.MoveNext();
                }
                // Recreating the same iterator with Text restarts it on the element's text
                // children.
                children.Create(context, XPathNodeType.Text);
                bool hasText = children.MoveNext();
                // Element or attribute content without text gives 18, and text without element
                // children gives 17. An unmatched element holding both, or holding nothing, gets
                // -1 and the default case. Example: <a>x<b/></a> has both, so it falls to the
                // default and its children are dispatched one by one.
                if ((hasElement || hasAttribute) && !hasText) {
                    pattern = 18;
                } else if (hasText && !hasElement) {
                    pattern = 17;
                } else if (namePattern > 2) {
                    pattern = namePattern;
                } else {
                    pattern = (namePattern <= -1 ? -1 : namePattern);
                }
            }
        } else {
            // Attributes map to 16 and the document root to 36. Text, whitespace, comments and
            // every other node kind get -1.
            pattern = ((context.NodeType != XPathNodeType.Attribute) ? (context.NodeType != XPathNodeType.Root ? -1 : 36) : 16);
        }
        switch (pattern) {
            case 0: {
                bl(runtime, context);
                break;
            }
            case 1: {
                bj(runtime, context);
                break;
            }
            case 2: {
                bk(runtime, context);
                break;
            }
            case 3: {
                ax(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 4: {
                ay(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 5: {
                az(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 6: {
                ba(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 7: {
                bb(runtime, context);
                break;
            }
            case 8: {
                bc(runtime, context);
                break;
            }
            case 9: {
                bc(runtime, context);
                break;
            }
            case 10: {
                bc(runtime, context);
                break;
            }
            case 11: {
                bd(runtime, context);
                break;
            }
            case 12: {
                be(runtime, context);
                break;
            }
            case 13: {
                bf(runtime, context);
                break;
            }
            case 14: {
                bg(runtime, context);
                break;
            }
            case 15: {
                bi(runtime, context);
                break;
            }
            case 16: {
                av(runtime, context);
                break;
            }
            case 17: {
                at(runtime, context);
                break;
            }
            case 18: {
                au(runtime, context);
                break;
            }
            case 19: {
                ad(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 20: {
                ae(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 21: {
                af(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 22: {
                ag(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 23: {
                ah(runtime, context);
                break;
            }
            case 24: {
                ai(runtime, context);
                break;
            }
            case 25: {
                ai(runtime, context);
                break;
            }
            case 26: {
                ai(runtime, context);
                break;
            }
            case 27: {
                aj(runtime, context);
                break;
            }
            case 28: {
                ak(runtime, context);
                break;
            }
            case 29: {
                al(runtime, context);
                break;
            }
            case 30: {
                an(runtime, context);
                break;
            }
            case 31: {
                ao(runtime, context);
                break;
            }
            case 32: {
                // Pattern 32 passes two zeros plus a one-item sequence holding the double 0
                // converted by DoubleToAtomicValue.
                m(runtime, context, 0d, 0d, XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime)));
                break;
            }
            case 33: {
                // Only cases 33 to 35 use the caller's value; the copy of this switch in bn passes
                // 1 instead.
                n(runtime, context, value);
                break;
            }
            case 34: {
                o(runtime, context, value, 0d);
                break;
            }
            case 35: {
                p(runtime, context, value);
                break;
            }
            case 36: {
                b(runtime, context);
                break;
            }
            // Root and element nodes have their children dispatched through bn, not bm, so value
            // is not carried below this node. Text and whitespace nodes are written as their
            // string value, while comments and processing instructions produce no output.
            default: {
                XPathNodeType nodeType = context.NodeType;
                if (nodeType == XPathNodeType.Root || nodeType == XPathNodeType.Element) {
                    content.Create(context);
                    while (content.MoveNext()) {
                        bn(runtime, content.Current);
                    }
                }
                else if (nodeType == XPathNodeType.Attribute || nodeType == XPathNodeType.Text || nodeType == XPathNodeType.SignificantWhitespace || nodeType == XPathNodeType.Whitespace) {
                    output.WriteStringUnchecked(context.Value);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Performs the same dispatch as bm with value fixed at 1 for patterns 33 to 35. It is the
    /// entry point for recursion from bj, bk and both fallbacks, so stack depth grows with the
    /// nesting depth of the document.
    /// </summary>
    private static void bn(XmlQueryRuntime runtime, XPathNavigator context) {
        NodeKindContentIterator children = default(NodeKindContentIterator);
        AttributeIterator attributes = default(AttributeIterator);
        ContentIterator content = default(ContentIterator);
        XmlQueryOutput output = runtime.Output;
        int pattern;
        if (context.NodeType == XPathNodeType.Element) {
            // Uses the same name-to-number table as bm, so a node reaches the same routine through
            // either dispatcher, apart from the value passed on.
            int namePattern = (runtime.IsQNameEqual(context, 23, 1) ? 35 : (runtime.IsQNameEqual(context, 22, 1) ? 34 : (runtime.IsQNameEqual(context, 21, 1) ? 33 : (runtime.IsQNameEqual(context, 42, 1) ? 32 : (runtime.IsQNameEqual(context, 69, 1) ? 31 : (runtime.IsQNameEqual(context, 68, 1) ? 30 : (runtime.IsQNameEqual(context, 78, 1) ? 29 : (runtime.IsQNameEqual(context, 79, 1) ? 28 : (runtime.IsQNameEqual(context, 80, 1) ? 27 : (runtime.IsQNameEqual(context, 81, 1) ? 26 : (runtime.IsQNameEqual(context, 82, 1) ? 25 : (runtime.IsQNameEqual(context, 83, 1) ? 24 : (runtime.IsQNameEqual(context, 84, 1) ? 23 : (runtime.IsQNameEqual(context, 7, 1) ? 22 : (runtime.IsQNameEqual(context, 5, 1) ? 21 : (runtime.IsQNameEqual(context, 85, 1) ? 20 : (runtime.IsQNameEqual(context, 86, 1) ? 19 : -1)))))))))))))))));
            if (namePattern > 18) {
                pattern = namePattern;
            } else {
                children.Create(context, XPathNodeType.Element);
                bool hasElement = children.MoveNext();
                bool hasAttribute = false;
                if (!hasElement) {
                    attributes.Create(context);
                    hasAttribute = attributes.MoveNext();
                }
                children.Create(context, XPathNodeType.Text);
                bool hasText = children.MoveNext();
                if ((hasElement || hasAttribute) && !hasText) {
                    pattern = 18;
                } else if (hasText && !hasElement) {
                    pattern = 17;
                } else if (namePattern > 2) {
                    pattern = namePattern;
                } else {
                    pattern = (namePattern <= -1 ? -1 : namePattern);
                }
            }
        } else {
            // As in bm, attributes give 16, the root gives 36 and every other non-element kind
            // falls to the default case.
            pattern = ((context.NodeType != XPathNodeType.Attribute) ? (context.NodeType != XPathNodeType.Root ? -1 : 36) : 16);
        }
        switch (pattern) {
            case 0: {
                bl(runtime, context);
                break;
            }
            case 1: {
                bj(runtime, context);
                break;
            }
            case 2: {
                bk(runtime, context);
                break;
            }
            case 3: {
                ax(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 4: {
                ay(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 5: {
                az(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 6: {
                ba(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 7: {
                bb(runtime, context);
                break;
            }
            case 8: {
                bc(runtime, context);
                break;
            }
            case 9: {
                bc(runtime, context);
                break;
            }
            case 10: {
                bc(runtime, context);
                break;
            }
            case 11: {
                bd(runtime, context);
                break;
            }
            case 12: {
                be(runtime, context);
                break;
            }
            case 13: {
                bf(runtime, context);
                break;
            }
            case 14: {
                bg(runtime, context);
                break;
            }
            case 15: {
                bi(runtime, context);
                break;
            }
            case 16: {
                av(runtime, context);
                break;
            }
            case 17: {
                at(runtime, context);
                break;
            }
            case 18: {
                au(runtime, context);
                break;
            }
            case 19: {
                ad(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 20: {
                ae(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 21: {
                af(runtime, context, 1d, 0d, 0d);
                break;
            }
            case 22: {
                ag(runtime, context, 1d, 0d, 0d, 0d);
                break;
            }
            case 23: {
                ah(runtime, context);
                break;
            }
            case 24: {
                ai(runtime, context);
                break;
            }
            case 25: {
                ai(runtime, context);
                break;
            }
            case 26: {
                ai(runtime, context);
                break;
            }
            case 27: {
                aj(runtime, context);
                break;
            }
            case 28: {
                ak(runtime, context);
                break;
            }
            case 29: {
                al(runtime, context);
                break;
            }
            case 30: {
                an(runtime, context);
                break;
            }
            case 31: {
                ao(runtime, context);
                break;
            }
            case 32: {
                m(runtime, context, 0d, 0d, XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime)));
                break;
            }
            case 33: {
                // Here the value is fixed at 1, where bm forwards its own value parameter.
                n(runtime, context, 1d);
                break;
            }
            case 34: {
                o(runtime, context, 1d, 0d);
                break;
            }
            case 35: {
                p(runtime, context, 1d);
                break;
            }
            case 36: {
                b(runtime, context);
                break;
            }
            default: {
                XPathNodeType nodeType = context.NodeType;
                if (nodeType == XPathNodeType.Root || nodeType == XPathNodeType.Element) {
                    content.Create(context);
                    while (content.MoveNext()) {
                        // Recursing through bn on each child walks the whole subtree until a child
                        // reaches a numbered pattern or a text node.
                        bn(runtime, content.Current);
                    }
                }
                else if (nodeType == XPathNodeType.Attribute || nodeType == XPathNodeType.Text || nodeType == XPathNodeType.SignificantWhitespace || nodeType == XPathNodeType.Whitespace) {
                    output.WriteString(context.Value);
                }
                break;
            }
        }
    }
}
#pragma warning restore 1591
