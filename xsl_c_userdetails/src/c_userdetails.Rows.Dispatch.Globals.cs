public static partial class c_userdetails {
    /// <summary>
    /// Writes one table row for an attribute node: a th whose em holds the attribute's qualified
    /// name, then a td holding its value. Every dispatcher below sends Attribute nodes here through
    /// case 0. For id="7" the row is tr, th/em "id", td "7". For a prefixed attribute such as
    /// xml:lang="en", the header text is "xml:lang".
    /// </summary>
    private static void ag(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator attribute) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The row is opened with WriteStartElementLocalName and closed by the WriteEndElement at
        // the end of the method. Each nested start must be matched by its end in reverse order, or
        // the output nesting breaks.
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        // nameOutput is the same writer as output. It only holds the writer while the name string
        // is assembled.
        System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
        string prefix = attribute.Prefix;
        string localName = attribute.LocalName;
        // An empty Prefix gives just the local name. Otherwise prefix, colon and local name are
        // joined into one string, which is written as text.
        nameOutput.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        // Value is the attribute's string value, written as a text node rather than as markup.
        output.WriteStringUnchecked(attribute.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Wraps one node in a fixed three-row table of class round_box. The top and bottom rows each
    /// hold three cells that contain only empty comments. The middle row has a left and a right
    /// cell, each holding an empty div, around a center cell whose box_content div holds a copy of
    /// the node. The only input used is content; every class name and attribute value is a literal.
    /// </summary>
    private static void ah(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator content) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The table's attributes must all be written before StartElementContentUnchecked, because
        // an element's attributes cannot follow its content. cellspacing, cellpadding and border
        // are each the literal "0".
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
        // Each border cell gets only a class attribute and an empty comment, written by a
        // start/end pair with nothing between them. The top row repeats this pattern for top_left,
        // top and top_right.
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
        // In the middle row, the left and right cells each wrap an empty div that carries the same
        // class as the cell.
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
        // The box_content div is opened with the checked WriteStartElementLocalName. It is closed
        // by the matching WriteEndElement after the comment below.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("box_content");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf copies content into the div. An element is copied with its whole subtree, and
        // a text node contributes its text.
        output.XsltCopyOf(content);
        // TextRtfConstruction wraps content's string value in a text fragment, and reading that
        // fragment's Value gives the same string back. So this tests whether content has an empty
        // string value; for example, an element with no text descendants passes.
        if (runtime.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value.Length == 0) {
            // Adds a single U+00A0 non-breaking space after the copied content when its string
            // value is empty.
            output.WriteString("\u00A0");
        }
        output.WriteStartComment();
        output.WriteEndComment();
        // Closes the box_content div. The td that follows is closed with the unchecked writer.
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
        // The bottom row mirrors the top row, with the classes bottom_left, bottom and
        // bottom_right.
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
        // Closes the table opened at the top of the method. Over the whole method the nesting is
        // table, then three tr, then three td in each row.
        output.WriteEndElement();
    }

    /// <summary>
    /// Chooses a handler for node by its kind, element name and content shape, then calls that
    /// handler. Its three doubles go to the handlers that take extra arguments (p, q, r, s) in
    /// fixed slots. Named elements are matched first, and only unmatched elements go on to the
    /// content-shape tests. Anything left over gets the default case, which walks children through
    /// aj. aj, ApplyDetailTemplates and RenderInstructorDetails repeat the same selection and
    /// differ only in what they forward, so a change to matching must be made in all four.
    /// </summary>
    private static void RenderStudentDetails(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node, double value1, double value2, double value3) {
        // These iterators are locals, so each recursive call has its own set. Each one is
        // initialised by its Create call only on the branch that uses it.
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTextIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElementIterator = default;
        System.Xml.Xsl.Runtime.ContentIterator contentIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (node.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            // Tests the element's name against thirteen indexed names in turn, always with second
            // index 1. The first match wins: name 42 gives 15, 40 gives 14, 51 to 56 give 13 down
            // to 8, 25 gives 7, 4 gives 6, 2 gives 5, 24 gives 4 and 23 gives 3. No match gives
            // -1.
            int nameMatch = !runtime.IsQNameEqual(node, 42, 1) ? !runtime.IsQNameEqual(node, 40, 1) ? !runtime.IsQNameEqual(node, 51, 1) ? !runtime.IsQNameEqual(node, 52, 1) ? !runtime.IsQNameEqual(node, 53, 1) ? !runtime.IsQNameEqual(node, 54, 1) ? !runtime.IsQNameEqual(node, 55, 1) ? !runtime.IsQNameEqual(node, 56, 1) ? !runtime.IsQNameEqual(node, 25, 1) ? !runtime.IsQNameEqual(node, 4, 1) ? !runtime.IsQNameEqual(node, 2, 1) ? !runtime.IsQNameEqual(node, 24, 1) ? !runtime.IsQNameEqual(node, 23, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            // A match is always between 3 and 15 and a miss is -1. So the else branch runs only
            // for elements whose name matched none of the tests, with nameMatch equal to -1.
            if (nameMatch > 2) {
                templateIndex = nameMatch;
            } else {
                // hasChildren becomes true when the element has at least one child element.
                // Attributes are checked only when there is no child element, and one attribute is
                // then enough.
                elementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasChildren = elementIterator.MoveNext();
                if (!hasChildren) {
                    attributeIterator.Create(node);
                    hasChildren = attributeIterator.MoveNext();
                }
                // missingText stays false whenever hasChildren is false. As a result, an element
                // with neither child elements nor attributes never takes case 2.
                bool missingText = false;
                if (hasChildren) {
                    textIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    missingText = !textIterator.MoveNext();
                }
                // Case 2 (af) takes elements that have a child element or an attribute but no text
                // child, for example <a x="1"/> or <a><b/></a>.
                if (missingText) {
                    templateIndex = 2;
                } else {
                    // Reached when the element has a text child, or has no child elements and no
                    // attributes at all. A text child with no sibling element selects case 1 (ae),
                    // for example <a>hi</a> or <a x="1">hi</a>. A text child next to an element
                    // child, as in <a><b/>t</a>, gives -1.
                    leafTextIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (leafTextIterator.MoveNext()) {
                        leafElementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        if (leafElementIterator.MoveNext()) {
                            // nameMatch is -1 on this path, so this expression and the one further
                            // down both yield -1. That sends the node to the default case.
                            templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                        } else {
                            templateIndex = 1;
                        }
                    } else {
                        // The element has no text child here. Since it also passed the missingText
                        // test, it has no child elements and no attributes, like <a/>. The default
                        // case then outputs nothing for it, because it has no children.
                        templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                    }
                }
            }
        } else {
            // Non-element nodes are sorted here. Attributes take case 0 (ag) and the root takes
            // case 16 (b). Text, whitespace, comment, processing-instruction and namespace nodes
            // take the default case.
            templateIndex = node.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? node.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 16 : 0;
        }
        switch (templateIndex) {
            case 0: {
                ag(runtime, node);
                break;
            }
            case 1: {
                ae(runtime, node);
                break;
            }
            case 2: {
                af(runtime, node);
                break;
            }
            case 3: {
                // The doubles go to handler-specific slots. p and s get value2 first, 0 second,
                // and value1 and value3 in the last two slots, in swapped order:
                // p(value2,0,value1,value3) and s(value2,0,value3,value1). q and r get value2, 0,
                // value1.
                p(runtime, node, value2, 0, value1, value3);
                break;
            }
            case 4: {
                q(runtime, node, value2, 0, value1);
                break;
            }
            case 5: {
                r(runtime, node, value2, 0, value1);
                break;
            }
            case 6: {
                s(runtime, node, value2, 0, value3, value1);
                break;
            }
            case 7: {
                t(runtime, node);
                break;
            }
            // Three name matches, indices 8, 9 and 10, share the handler u.
            case 8:
            case 9:
            case 10: {
                u(runtime, node);
                break;
            }
            case 11: {
                v(runtime, node);
                break;
            }
            case 12: {
                w(runtime, node);
                break;
            }
            case 13: {
                x(runtime, node);
                break;
            }
            case 14: {
                z(runtime, node);
                break;
            }
            case 15: {
                aa(runtime, node);
                break;
            }
            case 16: {
                b(runtime, node);
                break;
            }
            // For an Element, 1 << 1 is 2, and 2 & 508 is 0, so its children are visited. The root
            // shifts to 1, which also misses 508, but the root never reaches this case because it
            // takes case 16.
            default: {
                if ((1 << (int)node.NodeType & 508) == 0) {
                    contentIterator.Create(node);
                    while (true) {
                        if (!contentIterator.MoveNext()) {
                            break;
                        }
                        // The recursion goes through aj, not back into this method. So value1,
                        // value2 and value3 do not reach descendants handled this way; aj forwards
                        // its own fixed arguments instead.
                        aj(runtime, contentIterator.Current);
                    }
                    break;
                }
                // Other node kinds reach this test. A Text node gives 1 << 4 = 16, and 16 & 395 =
                // 0, so its value is written; whitespace kinds give 32 and 64 and behave the same.
                // Comments (256), processing instructions (128) and namespace nodes (8) hit set
                // bits of 395, so nothing is written for them.
                if ((1 << (int)node.NodeType & 395) == 0) {
                    output.WriteStringUnchecked(node.Value);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Runs the same selection as RenderStudentDetails for every node reached through the
    /// default-case recursion, including its own. It has no doubles of its own, so it passes 1 in
    /// the first slot and 0 in all other slots to p, q, r and s. The recursion depth grows with the
    /// depth of the input tree, because each element level without a named handler adds a call.
    /// </summary>
    private static void aj(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTextIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElementIterator = default;
        System.Xml.Xsl.Runtime.ContentIterator contentIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (node.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            // The order of these tests decides which index a name receives. The switch below
            // depends on those index values, so the order must match the other three dispatchers.
            int nameMatch = !runtime.IsQNameEqual(node, 42, 1) ? !runtime.IsQNameEqual(node, 40, 1) ? !runtime.IsQNameEqual(node, 51, 1) ? !runtime.IsQNameEqual(node, 52, 1) ? !runtime.IsQNameEqual(node, 53, 1) ? !runtime.IsQNameEqual(node, 54, 1) ? !runtime.IsQNameEqual(node, 55, 1) ? !runtime.IsQNameEqual(node, 56, 1) ? !runtime.IsQNameEqual(node, 25, 1) ? !runtime.IsQNameEqual(node, 4, 1) ? !runtime.IsQNameEqual(node, 2, 1) ? !runtime.IsQNameEqual(node, 24, 1) ? !runtime.IsQNameEqual(node, 23, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            if (nameMatch > 2) {
                templateIndex = nameMatch;
            } else {
                // As in RenderStudentDetails, this content-shape test sends elements with a child
                // element or attribute but no text child to af. Elements whose only children are
                // text go to ae.
                elementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasChildren = elementIterator.MoveNext();
                if (!hasChildren) {
                    attributeIterator.Create(node);
                    hasChildren = attributeIterator.MoveNext();
                }
                bool missingText = false;
                if (hasChildren) {
                    textIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    missingText = !textIterator.MoveNext();
                }
                if (missingText) {
                    templateIndex = 2;
                } else {
                    leafTextIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (leafTextIterator.MoveNext()) {
                        leafElementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        if (leafElementIterator.MoveNext()) {
                            templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                        } else {
                            templateIndex = 1;
                        }
                    } else {
                        templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                    }
                }
            }
        } else {
            // Attribute and Root are the only non-element kinds with their own case. Every other
            // kind falls to the default case.
            templateIndex = node.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? node.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 16 : 0;
        }
        switch (templateIndex) {
            case 0: {
                ag(runtime, node);
                break;
            }
            case 1: {
                ae(runtime, node);
                break;
            }
            case 2: {
                af(runtime, node);
                break;
            }
            case 3: {
                // The arguments here are fixed: p(1,0,0,0), q and r get (1,0,0), and s gets
                // (1,0,0,0).
                p(runtime, node, 1, 0, 0, 0);
                break;
            }
            case 4: {
                q(runtime, node, 1, 0, 0);
                break;
            }
            case 5: {
                r(runtime, node, 1, 0, 0);
                break;
            }
            case 6: {
                s(runtime, node, 1, 0, 0, 0);
                break;
            }
            case 7: {
                t(runtime, node);
                break;
            }
            case 8:
            case 9:
            case 10: {
                u(runtime, node);
                break;
            }
            case 11: {
                v(runtime, node);
                break;
            }
            case 12: {
                w(runtime, node);
                break;
            }
            case 13: {
                x(runtime, node);
                break;
            }
            case 14: {
                z(runtime, node);
                break;
            }
            case 15: {
                aa(runtime, node);
                break;
            }
            case 16: {
                b(runtime, node);
                break;
            }
            default: {
                if ((1 << (int)node.NodeType & 508) == 0) {
                    // Each child of an unmatched element or root is dispatched by a recursive call
                    // to aj. A subtree with no named elements is therefore walked entirely inside
                    // this method.
                    contentIterator.Create(node);
                    while (true) {
                        if (!contentIterator.MoveNext()) {
                            break;
                        }
                        aj(runtime, contentIterator.Current);
                    }
                    break;
                }
                if ((1 << (int)node.NodeType & 395) == 0) {
                    // The same node kinds reach this write as in the other dispatchers, but here
                    // the value goes through WriteString rather than WriteStringUnchecked.
                    output.WriteString(node.Value);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Runs the same selection with one double. That value goes into the third slot of p, q and r
    /// and the fourth slot of s, with 1 first and 0 elsewhere. For value 5 the calls are
    /// p(1,0,5,0), q(1,0,5), r(1,0,5) and s(1,0,0,5).
    /// </summary>
    private static void ApplyDetailTemplates(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node, double value) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTextIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElementIterator = default;
        System.Xml.Xsl.Runtime.ContentIterator contentIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (node.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            // The name tests and their indices must stay identical to those in the three other
            // dispatchers for the shared switch layout to hold.
            int nameMatch = !runtime.IsQNameEqual(node, 42, 1) ? !runtime.IsQNameEqual(node, 40, 1) ? !runtime.IsQNameEqual(node, 51, 1) ? !runtime.IsQNameEqual(node, 52, 1) ? !runtime.IsQNameEqual(node, 53, 1) ? !runtime.IsQNameEqual(node, 54, 1) ? !runtime.IsQNameEqual(node, 55, 1) ? !runtime.IsQNameEqual(node, 56, 1) ? !runtime.IsQNameEqual(node, 25, 1) ? !runtime.IsQNameEqual(node, 4, 1) ? !runtime.IsQNameEqual(node, 2, 1) ? !runtime.IsQNameEqual(node, 24, 1) ? !runtime.IsQNameEqual(node, 23, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            if (nameMatch > 2) {
                templateIndex = nameMatch;
            } else {
                elementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasChildren = elementIterator.MoveNext();
                if (!hasChildren) {
                    attributeIterator.Create(node);
                    hasChildren = attributeIterator.MoveNext();
                }
                bool missingText = false;
                if (hasChildren) {
                    textIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    missingText = !textIterator.MoveNext();
                }
                if (missingText) {
                    templateIndex = 2;
                } else {
                    leafTextIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (leafTextIterator.MoveNext()) {
                        leafElementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        if (leafElementIterator.MoveNext()) {
                            templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                        } else {
                            templateIndex = 1;
                        }
                    } else {
                        templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                    }
                }
            }
        } else {
            // Non-element handling is the same as in the other dispatchers: Attribute goes to ag,
            // Root goes to b, and all other kinds go to the default case.
            templateIndex = node.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? node.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 16 : 0;
        }
        switch (templateIndex) {
            case 0: {
                ag(runtime, node);
                break;
            }
            case 1: {
                ae(runtime, node);
                break;
            }
            case 2: {
                af(runtime, node);
                break;
            }
            case 3: {
                // value fills the slot that RenderStudentDetails fills with value1. The first slot
                // is the constant 1 instead of a forwarded value.
                p(runtime, node, 1, 0, value, 0);
                break;
            }
            case 4: {
                q(runtime, node, 1, 0, value);
                break;
            }
            case 5: {
                r(runtime, node, 1, 0, value);
                break;
            }
            case 6: {
                // For s the value moves to the last slot. The third slot, which
                // RenderStudentDetails fills with value3, gets 0 here.
                s(runtime, node, 1, 0, 0, value);
                break;
            }
            case 7: {
                t(runtime, node);
                break;
            }
            case 8:
            case 9:
            case 10: {
                u(runtime, node);
                break;
            }
            case 11: {
                v(runtime, node);
                break;
            }
            case 12: {
                w(runtime, node);
                break;
            }
            case 13: {
                x(runtime, node);
                break;
            }
            case 14: {
                z(runtime, node);
                break;
            }
            case 15: {
                aa(runtime, node);
                break;
            }
            case 16: {
                b(runtime, node);
                break;
            }
            default: {
                // The default recursion again goes through aj, so value is not passed on to the
                // children visited here.
                if ((1 << (int)node.NodeType & 508) == 0) {
                    contentIterator.Create(node);
                    while (true) {
                        if (!contentIterator.MoveNext()) {
                            break;
                        }
                        aj(runtime, contentIterator.Current);
                    }
                    break;
                }
                if ((1 << (int)node.NodeType & 395) == 0) {
                    output.WriteStringUnchecked(node.Value);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Runs the same selection with two doubles. value1 goes into the first slot of p, q, r and s.
    /// value2 goes into the fourth slot of p and the third slot of s. q and r get value1, 0, 0. For
    /// (3, 7) the calls are p(3,0,0,7), q(3,0,0), r(3,0,0) and s(3,0,7,0).
    /// </summary>
    private static void RenderInstructorDetails(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node, double value1, double value2) {
        System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default;
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafTextIterator = default;
        System.Xml.Xsl.Runtime.NodeKindContentIterator leafElementIterator = default;
        System.Xml.Xsl.Runtime.ContentIterator contentIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int templateIndex;
        if (node.NodeType == System.Xml.XPath.XPathNodeType.Element) {
            int nameMatch = !runtime.IsQNameEqual(node, 42, 1) ? !runtime.IsQNameEqual(node, 40, 1) ? !runtime.IsQNameEqual(node, 51, 1) ? !runtime.IsQNameEqual(node, 52, 1) ? !runtime.IsQNameEqual(node, 53, 1) ? !runtime.IsQNameEqual(node, 54, 1) ? !runtime.IsQNameEqual(node, 55, 1) ? !runtime.IsQNameEqual(node, 56, 1) ? !runtime.IsQNameEqual(node, 25, 1) ? !runtime.IsQNameEqual(node, 4, 1) ? !runtime.IsQNameEqual(node, 2, 1) ? !runtime.IsQNameEqual(node, 24, 1) ? !runtime.IsQNameEqual(node, 23, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            if (nameMatch > 2) {
                templateIndex = nameMatch;
            } else {
                elementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                bool hasChildren = elementIterator.MoveNext();
                if (!hasChildren) {
                    attributeIterator.Create(node);
                    hasChildren = attributeIterator.MoveNext();
                }
                bool missingText = false;
                if (hasChildren) {
                    textIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    missingText = !textIterator.MoveNext();
                }
                if (missingText) {
                    templateIndex = 2;
                } else {
                    leafTextIterator.Create(node, System.Xml.XPath.XPathNodeType.Text);
                    if (leafTextIterator.MoveNext()) {
                        leafElementIterator.Create(node, System.Xml.XPath.XPathNodeType.Element);
                        if (leafElementIterator.MoveNext()) {
                            templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                        } else {
                            templateIndex = 1;
                        }
                    } else {
                        templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                    }
                }
            }
        } else {
            templateIndex = node.NodeType != System.Xml.XPath.XPathNodeType.Attribute ? node.NodeType != System.Xml.XPath.XPathNodeType.Root ? -1 : 16 : 0;
        }
        switch (templateIndex) {
            case 0: {
                ag(runtime, node);
                break;
            }
            case 1: {
                ae(runtime, node);
                break;
            }
            case 2: {
                af(runtime, node);
                break;
            }
            case 3: {
                // value2 lands in p's last slot, the slot RenderStudentDetails fills with value3.
                p(runtime, node, value1, 0, 0, value2);
                break;
            }
            case 4: {
                q(runtime, node, value1, 0, 0);
                break;
            }
            case 5: {
                r(runtime, node, value1, 0, 0);
                break;
            }
            case 6: {
                // For s, value2 takes the third slot and the fourth slot is 0. This is the reverse
                // of p's placement.
                s(runtime, node, value1, 0, value2, 0);
                break;
            }
            case 7: {
                t(runtime, node);
                break;
            }
            case 8:
            case 9:
            case 10: {
                u(runtime, node);
                break;
            }
            case 11: {
                v(runtime, node);
                break;
            }
            case 12: {
                w(runtime, node);
                break;
            }
            case 13: {
                x(runtime, node);
                break;
            }
            case 14: {
                z(runtime, node);
                break;
            }
            case 15: {
                aa(runtime, node);
                break;
            }
            case 16: {
                b(runtime, node);
                break;
            }
            default: {
                if ((1 << (int)node.NodeType & 508) == 0) {
                    contentIterator.Create(node);
                    while (true) {
                        if (!contentIterator.MoveNext()) {
                            break;
                        }
                        // Children visited here are dispatched through aj with its fixed
                        // arguments, so value1 and value2 stop at this level.
                        aj(runtime, contentIterator.Current);
                    }
                    break;
                }
                if ((1 << (int)node.NodeType & 395) == 0) {
                    output.WriteStringUnchecked(node.Value);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Builds global slot 0 on first use: a fragment holding two plec elements, one with ID "0" and
    /// one with ID "1", each with a literal Name attribute. The first call on a runtime builds the
    /// fragment and stores it with SetGlobalValue. Later calls on that runtime skip the block and
    /// return the stored navigator.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator plec_list(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        if (!runtime.IsGlobalComputed(0)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime;
            int globalIndex = 0;
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            // StartRtfConstruction redirects output to a new fragment and hands back that
            // fragment's writer in output. Everything written before EndRtfConstruction goes into
            // the fragment, not into the page output.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Mężczyzna");
            output.WriteEndAttributeUnchecked();
            // Each plec element has only attributes and no content. The element is closed right
            // after its second attribute.
            output.WriteEndElement();
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("1");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Kobieta");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            // EndRtfConstruction closes the fragment and returns its navigator, which is stored as
            // slot 0. The store must happen before GetGlobalValue below reads the slot.
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(0);
    }

    /// <summary>
    /// Builds global slot 1 on first use. It calls o with the document root, a title, a page key
    /// and a one-item sequence; the fragment holds whatever o writes. student_list_admin_link and
    /// class_list_admin_link differ from this method only in slot, title and page.
    /// class_add_admin_link and class_edit_note_admin_link also change the last argument.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator main_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence querySequence = default;
        if (!runtime.IsGlobalComputed(1)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime;
            int globalIndex = 1;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime;
            // The navigator is synced to the default data source and moved to the root. This way o
            // receives the document node no matter which node the source was positioned on.
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            System.Xml.XPath.XPathNavigator root = rootNavigator;
            System.String title = "Administracja";
            System.String page = "none";
            // The last argument to o is a single atomic string item, here built from an empty
            // string literal. The 0 passed to StringToAtomicValue is kept as it stands.
            querySequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(querySequence, (System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            // o writes into the fragment opened above, because output stays redirected until
            // EndRtfConstruction.
            o(callRuntime, root, title, page, querySequence);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(1);
    }

    /// <summary>
    /// Builds global slot 2 on first use. It passes the title "Lista uczniów" and the page
    /// "studentlist", and is otherwise the same as main_admin_link.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator student_list_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence querySequence = default;
        if (!runtime.IsGlobalComputed(2)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime;
            int globalIndex = 2;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime;
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            System.Xml.XPath.XPathNavigator root = rootNavigator;
            System.String title = "Lista uczniów";
            System.String page = "studentlist";
            querySequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(querySequence, (System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            o(callRuntime, root, title, page, querySequence);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(2);
    }

    /// <summary>
    /// Builds global slot 3 on first use. It passes the title "Lista klas" and the page
    /// "classlist", and is otherwise the same as main_admin_link.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator class_list_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence querySequence = default;
        if (!runtime.IsGlobalComputed(3)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime;
            int globalIndex = 3;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime;
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            System.Xml.XPath.XPathNavigator root = rootNavigator;
            System.String title = "Lista klas";
            System.String page = "classlist";
            querySequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(querySequence, (System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            o(callRuntime, root, title, page, querySequence);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(3);
    }

    /// <summary>
    /// Builds global slot 4 on first use. Of the methods with a literal last argument, it is the
    /// one that passes a non-empty string, "classid=0", to o.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator class_add_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence querySequence = default;
        if (!runtime.IsGlobalComputed(4)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime;
            int globalIndex = 4;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime;
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            System.Xml.XPath.XPathNavigator root = rootNavigator;
            System.String title = "Dodaj klasę";
            System.String page = "classedit";
            System.String query = "classid=0";
            querySequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(querySequence, (System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue(query, 0, runtime));
            o(callRuntime, root, title, page, querySequence);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(4);
    }

    /// <summary>
    /// Builds global slot 5 on first use. Its last argument to o is itself a fragment built from
    /// the input: "classid=" followed by the value of an attribute found in the source document.
    /// The result therefore depends on the document seen at the first call, and it is then cached
    /// for the rest of that runtime.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator class_edit_note_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence querySequence = default;
        System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        System.Xml.XPath.XPathNavigator documentNavigator = default;
        System.Xml.XPath.XPathNavigator sourceNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default;
        System.Xml.XPath.XPathNavigator attributeNavigator = default;
        if (!runtime.IsGlobalComputed(5)) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime;
            int globalIndex = 5;
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime;
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            System.Xml.XPath.XPathNavigator root = rootNavigator;
            System.String title = "Edycja oceny";
            System.String page = "classeditnote";
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence previousSequence = querySequence;
            // A second StartRtfConstruction opens an inner fragment while the outer one is still
            // open. output now writes to the inner fragment until the matching EndRtfConstruction
            // further down hands back the outer writer.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            // queryOutput keeps the inner writer, so the classId found by the search below is
            // appended after "classid=".
            System.Xml.Xsl.Runtime.XmlQueryOutput queryOutput = output;
            System.Xml.XPath.XPathNavigator previousNavigator = documentNavigator;
            sourceNavigator = SyncToNavigator(sourceNavigator, runtime.ExternalContext.DefaultDataSource);
            sourceNavigator.MoveToRoot();
            // documentNavigator is synced from the source navigator and moved to the root, so the
            // search starts at the document node.
            documentNavigator = SyncToNavigator(previousNavigator, sourceNavigator);
            documentNavigator.MoveToRoot();
            // classIterator walks the root's child elements whose name is given by atomized names
            // 0 and 1.
            classIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId;
            // For each such element, childIterator scans its child elements named by atomized
            // names 2 and 1. It stops at the first one that has the attribute named by atomized
            // names 3 and 1. If that element has no such child, continue moves on to the next
            // top-level element. When the top-level elements run out, classId becomes "".
            while (true) {
                if (classIterator.MoveNext()) {
                    childIterator.Create(classIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    bool found = false;
                    while (childIterator.MoveNext()) {
                        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                            found = true;
                            break;
                        }
                    }
                    // continue returns to classIterator.MoveNext. The break further down ends the
                    // loop once classId has been set, on both the found and the exhausted path.
                    if (!found) {
                        continue;
                    }
                    // attributeNavigator now sits on the matched attribute, so Value is that
                    // attribute's value. A value of "12" makes the inner fragment's text
                    // "classid=12".
                    classId = attributeNavigator.Value;
                } else {
                    // With no match at all, the inner fragment holds only "classid=".
                    classId = "";
                }
                break;
            }
            queryOutput.WriteStringUnchecked(classId);
            // The inner fragment must be ended before o is called. Ending it restores output to
            // the outer fragment, and the inner fragment becomes the node sequence passed as o's
            // last argument.
            querySequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(previousSequence, runtime.EndRtfConstruction(out output));
            o(callRuntime, root, title, page, querySequence);
            // The second EndRtfConstruction closes the outer fragment, which holds o's output, and
            // stores it as slot 5.
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(5);
    }
}
