public static partial class c_stats_i {
    /// <summary>
    /// Picks one handler for the current node and runs it. The choice depends only on the node
    /// kind, its qualified name and, for elements whose name is not listed, whether they have
    /// element children, attributes or text children. value is read only in case 32, and every
    /// other target gets constant arguments. bv, bx and bz repeat this selection and switch word
    /// for word. They differ only in case 32 and in the text write of the default branch, so a
    /// change to one must be made in all four.
    /// </summary>
    private static void bu(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator, double value) {
        // These struct iterators start as default and are only set up with Create on the paths
        // that need them. children is used only by the default branch.
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementChildren = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textChildren = default;
        System.Xml.Xsl.Runtime.ContentIterator children = default;
        // Fetched once before dispatch, and only the default branch writes to it directly.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            // The first matching name wins, giving 35 for the first test down to 19 for the last;
            // any other name gives -1. Every test uses namespace index 1, so an element with a
            // listed local name in any other namespace gives -1.
            int nameMatch = !runtime.IsQNameEqual(navigator, 23, 1) ? !runtime.IsQNameEqual(navigator, 22, 1) ? !runtime.IsQNameEqual(navigator, 21, 1) ? !runtime.IsQNameEqual(navigator, 43, 1) ? !runtime.IsQNameEqual(navigator, 69, 1) ? !runtime.IsQNameEqual(navigator, 24, 1) ? !runtime.IsQNameEqual(navigator, 78, 1) ? !runtime.IsQNameEqual(navigator, 79, 1) ? !runtime.IsQNameEqual(navigator, 80, 1) ? !runtime.IsQNameEqual(navigator, 81, 1) ? !runtime.IsQNameEqual(navigator, 82, 1) ? !runtime.IsQNameEqual(navigator, 83, 1) ? !runtime.IsQNameEqual(navigator, 84, 1) ? !runtime.IsQNameEqual(navigator, 7, 1) ? !runtime.IsQNameEqual(navigator, 5, 1) ? !runtime.IsQNameEqual(navigator, 85, 1) ? !runtime.IsQNameEqual(navigator, 86, 1) ? -1 : 19 : 20 : 21 : 22 : 23 : 24 : 25 : 26 : 27 : 28 : 29 : 30 : 31 : 32 : 33 : 34 : 35;
            // nameMatch is always -1 or a number from 19 to 35. A listed element therefore skips
            // the content tests, and this else branch only runs when the name matched nothing.
            if (nameMatch > 18) {
                templateIndex = nameMatch;
            } else {
                // Each iterator is advanced once, so these are existence tests. Only the first
                // matching child or attribute is looked at, never the full count.
                elementChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Element);
                bool hasElement = elementChildren.MoveNext();
                attributes.Create(navigator);
                bool hasAttribute = attributes.MoveNext();
                textChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Text);
                bool hasText = textChildren.MoveNext();
                // Order matters here. With nameMatch at -1, an element with element children or
                // attributes and no text gives 18. One with text and no element children gives 17,
                // even if it has attributes. One with both element children and text matches
                // neither test and ends at -1. So does an empty element with no attributes.
                if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 18;
                } else if (hasText && !hasElement) {
                    templateIndex = 17;
                } else if (nameMatch > 2) {
                    templateIndex = nameMatch;
                } else if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 2;
                } else if (hasText && !hasElement) {
                    templateIndex = 1;
                } else {
                    templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                }
            }
        } else {
            // Attributes go to 16 and the root goes to 36. Text, whitespace, comments, processing
            // instructions and namespace nodes get -1 and are handled by the default branch.
            templateIndex = navigator.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? navigator.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 36 : 16;
        }
        switch (templateIndex) {
        case 0:
            bq(runtime, navigator);
            break;
        case 1:
            bo(runtime, navigator);
            break;
        case 2:
            bp(runtime, navigator);
            break;
        case 3:
            bc(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 4:
            bd(runtime, navigator, 1d, 0d, 0d);
            break;
        case 5:
            be(runtime, navigator, 1d, 0d, 0d);
            break;
        case 6:
            bf(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 7:
            bg(runtime, navigator);
            break;
        case 8:
            bi(runtime, navigator);
            break;
        case 9:
            bi(runtime, navigator);
            break;
        case 10:
            bi(runtime, navigator);
            break;
        case 11:
            bj(runtime, navigator);
            break;
        case 12:
            bk(runtime, navigator);
            break;
        case 13:
            bl(runtime, navigator);
            break;
        case 14:
            bm(runtime, navigator);
            break;
        case 15:
            bn(runtime, navigator);
            break;
        case 16:
            ba(runtime, navigator);
            break;
        case 17:
            ay(runtime, navigator);
            break;
        case 18:
            az(runtime, navigator);
            break;
        case 19:
            ai(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 20:
            aj(runtime, navigator, 1d, 0d, 0d);
            break;
        case 21:
            ak(runtime, navigator, 1d, 0d, 0d);
            break;
        case 22:
            al(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 23:
            am(runtime, navigator);
            break;
        // The names giving 24, 25 and 26 share an, just as 8, 9 and 10 share bi. A change inside
        // an affects all three names.
        case 24:
            an(runtime, navigator);
            break;
        case 25:
            an(runtime, navigator);
            break;
        case 26:
            an(runtime, navigator);
            break;
        case 27:
            ao(runtime, navigator);
            break;
        case 28:
            ap(runtime, navigator);
            break;
        case 29:
            aq(runtime, navigator);
            break;
        case 30:
            at(runtime, navigator);
            break;
        case 31:
            au(runtime, navigator);
            break;
        case 32:
            // This is the only case that uses value, passed as the fourth argument with 0 before
            // it. The last argument holds one atomic value built from 0. CreateOrReuse gets null,
            // so there is no earlier sequence to reuse.
            r(runtime, navigator, 0d, value, System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(null, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime)));
            break;
        case 33:
            s(runtime, navigator, 1d);
            break;
        case 34:
            t(runtime, navigator, 1d, 0d);
            break;
        case 35:
            u(runtime, navigator, 1d);
            break;
        case 36:
            b(runtime, navigator);
            break;
        default:
            // This is the fallback when no handler applies, and it is where elements holding both
            // element children and text end up. The root and elements pass each child to bs in
            // document order. Attribute, text and whitespace nodes write their string value.
            // Comments, processing instructions and namespace nodes write nothing.
            if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Root || navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
                children.Create(navigator);
                // Each child goes to bs, not back into this method, so value is not passed on to
                // descendants.
                while (children.MoveNext()) {
                    bs(runtime, children.Current);
                }
            } else if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Attribute || navigator.NodeType == System.Xml.XPath.XPathNodeType.Text || navigator.NodeType == System.Xml.XPath.XPathNodeType.SignificantWhitespace || navigator.NodeType == System.Xml.XPath.XPathNodeType.Whitespace) {
                // WriteString is used here. bv and bx use WriteStringUnchecked at the same point.
                output.WriteString(navigator.Value);
            }
            break;
        }
    }
    /// <summary>
    /// Same selection and switch as bu. In case 32, value moves to the third argument of r with 0
    /// as the fourth. node is wrapped in a one-item node sequence in place of the atomic 0. Text in
    /// the default branch goes through WriteStringUnchecked.
    /// </summary>
    private static void bv(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator, double value, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementChildren = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textChildren = default;
        System.Xml.Xsl.Runtime.ContentIterator children = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            int nameMatch = !runtime.IsQNameEqual(navigator, 23, 1) ? !runtime.IsQNameEqual(navigator, 22, 1) ? !runtime.IsQNameEqual(navigator, 21, 1) ? !runtime.IsQNameEqual(navigator, 43, 1) ? !runtime.IsQNameEqual(navigator, 69, 1) ? !runtime.IsQNameEqual(navigator, 24, 1) ? !runtime.IsQNameEqual(navigator, 78, 1) ? !runtime.IsQNameEqual(navigator, 79, 1) ? !runtime.IsQNameEqual(navigator, 80, 1) ? !runtime.IsQNameEqual(navigator, 81, 1) ? !runtime.IsQNameEqual(navigator, 82, 1) ? !runtime.IsQNameEqual(navigator, 83, 1) ? !runtime.IsQNameEqual(navigator, 84, 1) ? !runtime.IsQNameEqual(navigator, 7, 1) ? !runtime.IsQNameEqual(navigator, 5, 1) ? !runtime.IsQNameEqual(navigator, 85, 1) ? !runtime.IsQNameEqual(navigator, 86, 1) ? -1 : 19 : 20 : 21 : 22 : 23 : 24 : 25 : 26 : 27 : 28 : 29 : 30 : 31 : 32 : 33 : 34 : 35;
            if (nameMatch > 18) {
                templateIndex = nameMatch;
            } else {
                elementChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Element);
                bool hasElement = elementChildren.MoveNext();
                attributes.Create(navigator);
                bool hasAttribute = attributes.MoveNext();
                textChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Text);
                bool hasText = textChildren.MoveNext();
                if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 18;
                } else if (hasText && !hasElement) {
                    templateIndex = 17;
                } else if (nameMatch > 2) {
                    templateIndex = nameMatch;
                } else if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 2;
                } else if (hasText && !hasElement) {
                    templateIndex = 1;
                } else {
                    templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                }
            }
        } else {
            templateIndex = navigator.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? navigator.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 36 : 16;
        }
        switch (templateIndex) {
        case 0:
            bq(runtime, navigator);
            break;
        case 1:
            bo(runtime, navigator);
            break;
        case 2:
            bp(runtime, navigator);
            break;
        case 3:
            bc(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 4:
            bd(runtime, navigator, 1d, 0d, 0d);
            break;
        case 5:
            be(runtime, navigator, 1d, 0d, 0d);
            break;
        case 6:
            bf(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 7:
            bg(runtime, navigator);
            break;
        case 8:
            bi(runtime, navigator);
            break;
        case 9:
            bi(runtime, navigator);
            break;
        case 10:
            bi(runtime, navigator);
            break;
        case 11:
            bj(runtime, navigator);
            break;
        case 12:
            bk(runtime, navigator);
            break;
        case 13:
            bl(runtime, navigator);
            break;
        case 14:
            bm(runtime, navigator);
            break;
        case 15:
            bn(runtime, navigator);
            break;
        case 16:
            ba(runtime, navigator);
            break;
        case 17:
            ay(runtime, navigator);
            break;
        case 18:
            az(runtime, navigator);
            break;
        case 19:
            ai(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 20:
            aj(runtime, navigator, 1d, 0d, 0d);
            break;
        case 21:
            ak(runtime, navigator, 1d, 0d, 0d);
            break;
        case 22:
            al(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 23:
            am(runtime, navigator);
            break;
        case 24:
            an(runtime, navigator);
            break;
        case 25:
            an(runtime, navigator);
            break;
        case 26:
            an(runtime, navigator);
            break;
        case 27:
            ao(runtime, navigator);
            break;
        case 28:
            ap(runtime, navigator);
            break;
        case 29:
            aq(runtime, navigator);
            break;
        case 30:
            at(runtime, navigator);
            break;
        case 31:
            au(runtime, navigator);
            break;
        case 32:
            // Both value and node are read only here. Every other case ignores them.
            r(runtime, navigator, value, 0d, System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null, node));
            break;
        case 33:
            s(runtime, navigator, 1d);
            break;
        case 34:
            t(runtime, navigator, 1d, 0d);
            break;
        case 35:
            u(runtime, navigator, 1d);
            break;
        case 36:
            b(runtime, navigator);
            break;
        default:
            if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Root || navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
                children.Create(navigator);
                while (children.MoveNext()) {
                    bs(runtime, children.Current);
                }
            } else if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Attribute || navigator.NodeType == System.Xml.XPath.XPathNodeType.Text || navigator.NodeType == System.Xml.XPath.XPathNodeType.SignificantWhitespace || navigator.NodeType == System.Xml.XPath.XPathNodeType.Whitespace) {
                // WriteStringUnchecked here, where bu and bz use WriteString.
                output.WriteStringUnchecked(navigator.Value);
            }
            break;
        }
    }
    /// <summary>
    /// Same selection and switch as bu, with no value parameter. Case 32 passes 0 for both numbers
    /// and node as a one-item sequence. Text in the default branch goes through
    /// WriteStringUnchecked.
    /// </summary>
    private static void bx(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementChildren = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textChildren = default;
        System.Xml.Xsl.Runtime.ContentIterator children = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            int nameMatch = !runtime.IsQNameEqual(navigator, 23, 1) ? !runtime.IsQNameEqual(navigator, 22, 1) ? !runtime.IsQNameEqual(navigator, 21, 1) ? !runtime.IsQNameEqual(navigator, 43, 1) ? !runtime.IsQNameEqual(navigator, 69, 1) ? !runtime.IsQNameEqual(navigator, 24, 1) ? !runtime.IsQNameEqual(navigator, 78, 1) ? !runtime.IsQNameEqual(navigator, 79, 1) ? !runtime.IsQNameEqual(navigator, 80, 1) ? !runtime.IsQNameEqual(navigator, 81, 1) ? !runtime.IsQNameEqual(navigator, 82, 1) ? !runtime.IsQNameEqual(navigator, 83, 1) ? !runtime.IsQNameEqual(navigator, 84, 1) ? !runtime.IsQNameEqual(navigator, 7, 1) ? !runtime.IsQNameEqual(navigator, 5, 1) ? !runtime.IsQNameEqual(navigator, 85, 1) ? !runtime.IsQNameEqual(navigator, 86, 1) ? -1 : 19 : 20 : 21 : 22 : 23 : 24 : 25 : 26 : 27 : 28 : 29 : 30 : 31 : 32 : 33 : 34 : 35;
            if (nameMatch > 18) {
                templateIndex = nameMatch;
            } else {
                elementChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Element);
                bool hasElement = elementChildren.MoveNext();
                attributes.Create(navigator);
                bool hasAttribute = attributes.MoveNext();
                textChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Text);
                bool hasText = textChildren.MoveNext();
                if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 18;
                } else if (hasText && !hasElement) {
                    templateIndex = 17;
                } else if (nameMatch > 2) {
                    templateIndex = nameMatch;
                } else if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 2;
                } else if (hasText && !hasElement) {
                    templateIndex = 1;
                } else {
                    templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                }
            }
        } else {
            templateIndex = navigator.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? navigator.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 36 : 16;
        }
        switch (templateIndex) {
        case 0:
            bq(runtime, navigator);
            break;
        case 1:
            bo(runtime, navigator);
            break;
        case 2:
            bp(runtime, navigator);
            break;
        case 3:
            bc(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 4:
            bd(runtime, navigator, 1d, 0d, 0d);
            break;
        case 5:
            be(runtime, navigator, 1d, 0d, 0d);
            break;
        case 6:
            bf(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 7:
            bg(runtime, navigator);
            break;
        case 8:
            bi(runtime, navigator);
            break;
        case 9:
            bi(runtime, navigator);
            break;
        case 10:
            bi(runtime, navigator);
            break;
        case 11:
            bj(runtime, navigator);
            break;
        case 12:
            bk(runtime, navigator);
            break;
        case 13:
            bl(runtime, navigator);
            break;
        case 14:
            bm(runtime, navigator);
            break;
        case 15:
            bn(runtime, navigator);
            break;
        case 16:
            ba(runtime, navigator);
            break;
        case 17:
            ay(runtime, navigator);
            break;
        case 18:
            az(runtime, navigator);
            break;
        case 19:
            ai(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 20:
            aj(runtime, navigator, 1d, 0d, 0d);
            break;
        case 21:
            ak(runtime, navigator, 1d, 0d, 0d);
            break;
        case 22:
            al(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 23:
            am(runtime, navigator);
            break;
        case 24:
            an(runtime, navigator);
            break;
        case 25:
            an(runtime, navigator);
            break;
        case 26:
            an(runtime, navigator);
            break;
        case 27:
            ao(runtime, navigator);
            break;
        case 28:
            ap(runtime, navigator);
            break;
        case 29:
            aq(runtime, navigator);
            break;
        case 30:
            at(runtime, navigator);
            break;
        case 31:
            au(runtime, navigator);
            break;
        case 32:
            // node is read only here. Both numeric arguments to r are fixed at 0.
            r(runtime, navigator, 0d, 0d, System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null, node));
            break;
        case 33:
            s(runtime, navigator, 1d);
            break;
        case 34:
            t(runtime, navigator, 1d, 0d);
            break;
        case 35:
            u(runtime, navigator, 1d);
            break;
        case 36:
            b(runtime, navigator);
            break;
        default:
            if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Root || navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
                children.Create(navigator);
                while (children.MoveNext()) {
                    bs(runtime, children.Current);
                }
            } else if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Attribute || navigator.NodeType == System.Xml.XPath.XPathNodeType.Text || navigator.NodeType == System.Xml.XPath.XPathNodeType.SignificantWhitespace || navigator.NodeType == System.Xml.XPath.XPathNodeType.Whitespace) {
                output.WriteStringUnchecked(navigator.Value);
            }
            break;
        }
    }
    /// <summary>
    /// Same as bu except in case 32, where node goes in a one-item node sequence rather than the
    /// atomic 0. value keeps the fourth position, and default-branch text uses WriteString as in
    /// bu.
    /// </summary>
    private static void bz(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator, double value, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementChildren = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributes = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textChildren = default;
        System.Xml.Xsl.Runtime.ContentIterator children = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            int nameMatch = !runtime.IsQNameEqual(navigator, 23, 1) ? !runtime.IsQNameEqual(navigator, 22, 1) ? !runtime.IsQNameEqual(navigator, 21, 1) ? !runtime.IsQNameEqual(navigator, 43, 1) ? !runtime.IsQNameEqual(navigator, 69, 1) ? !runtime.IsQNameEqual(navigator, 24, 1) ? !runtime.IsQNameEqual(navigator, 78, 1) ? !runtime.IsQNameEqual(navigator, 79, 1) ? !runtime.IsQNameEqual(navigator, 80, 1) ? !runtime.IsQNameEqual(navigator, 81, 1) ? !runtime.IsQNameEqual(navigator, 82, 1) ? !runtime.IsQNameEqual(navigator, 83, 1) ? !runtime.IsQNameEqual(navigator, 84, 1) ? !runtime.IsQNameEqual(navigator, 7, 1) ? !runtime.IsQNameEqual(navigator, 5, 1) ? !runtime.IsQNameEqual(navigator, 85, 1) ? !runtime.IsQNameEqual(navigator, 86, 1) ? -1 : 19 : 20 : 21 : 22 : 23 : 24 : 25 : 26 : 27 : 28 : 29 : 30 : 31 : 32 : 33 : 34 : 35;
            if (nameMatch > 18) {
                templateIndex = nameMatch;
            } else {
                elementChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Element);
                bool hasElement = elementChildren.MoveNext();
                attributes.Create(navigator);
                bool hasAttribute = attributes.MoveNext();
                textChildren.Create(navigator, System.Xml.XPath.XPathNodeType.Text);
                bool hasText = textChildren.MoveNext();
                if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 18;
                } else if (hasText && !hasElement) {
                    templateIndex = 17;
                } else if (nameMatch > 2) {
                    templateIndex = nameMatch;
                } else if ((hasElement || hasAttribute) && !hasText) {
                    templateIndex = 2;
                } else if (hasText && !hasElement) {
                    templateIndex = 1;
                } else {
                    templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                }
            }
        } else {
            templateIndex = navigator.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? navigator.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 36 : 16;
        }
        switch (templateIndex) {
        case 0:
            bq(runtime, navigator);
            break;
        case 1:
            bo(runtime, navigator);
            break;
        case 2:
            bp(runtime, navigator);
            break;
        case 3:
            bc(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 4:
            bd(runtime, navigator, 1d, 0d, 0d);
            break;
        case 5:
            be(runtime, navigator, 1d, 0d, 0d);
            break;
        case 6:
            bf(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 7:
            bg(runtime, navigator);
            break;
        case 8:
            bi(runtime, navigator);
            break;
        case 9:
            bi(runtime, navigator);
            break;
        case 10:
            bi(runtime, navigator);
            break;
        case 11:
            bj(runtime, navigator);
            break;
        case 12:
            bk(runtime, navigator);
            break;
        case 13:
            bl(runtime, navigator);
            break;
        case 14:
            bm(runtime, navigator);
            break;
        case 15:
            bn(runtime, navigator);
            break;
        case 16:
            ba(runtime, navigator);
            break;
        case 17:
            ay(runtime, navigator);
            break;
        case 18:
            az(runtime, navigator);
            break;
        case 19:
            ai(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 20:
            aj(runtime, navigator, 1d, 0d, 0d);
            break;
        case 21:
            ak(runtime, navigator, 1d, 0d, 0d);
            break;
        case 22:
            al(runtime, navigator, 1d, 0d, 0d, 0d);
            break;
        case 23:
            am(runtime, navigator);
            break;
        case 24:
            an(runtime, navigator);
            break;
        case 25:
            an(runtime, navigator);
            break;
        case 26:
            an(runtime, navigator);
            break;
        case 27:
            ao(runtime, navigator);
            break;
        case 28:
            ap(runtime, navigator);
            break;
        case 29:
            aq(runtime, navigator);
            break;
        case 30:
            at(runtime, navigator);
            break;
        case 31:
            au(runtime, navigator);
            break;
        case 32:
            // value and node are read only here. value is fourth, with 0 as the third argument,
            // matching bu and differing from bv.
            r(runtime, navigator, 0d, value, System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null, node));
            break;
        case 33:
            s(runtime, navigator, 1d);
            break;
        case 34:
            t(runtime, navigator, 1d, 0d);
            break;
        case 35:
            u(runtime, navigator, 1d);
            break;
        case 36:
            b(runtime, navigator);
            break;
        default:
            if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Root || navigator.NodeType == System.Xml.XPath.XPathNodeType.Element) {
                children.Create(navigator);
                while (children.MoveNext()) {
                    bs(runtime, children.Current);
                }
            } else if (navigator.NodeType == System.Xml.XPath.XPathNodeType.Attribute || navigator.NodeType == System.Xml.XPath.XPathNodeType.Text || navigator.NodeType == System.Xml.XPath.XPathNodeType.SignificantWhitespace || navigator.NodeType == System.Xml.XPath.XPathNodeType.Whitespace) {
                // WriteString, as in bu. bv and bx use WriteStringUnchecked here.
                output.WriteString(navigator.Value);
            }
            break;
        }
    }
}
