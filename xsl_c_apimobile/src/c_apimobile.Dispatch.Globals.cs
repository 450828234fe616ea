public static partial class c_apimobile
{
    /// <summary>
    /// Picks one handler for a node and calls it, working like an apply-templates step. First it
    /// computes templateIndex from the node's type, its qualified name and the shape of its
    /// children; then a switch calls the matching method with the same runtime and node. When no
    /// case matches, the default branch either recurses over the node's content or writes its
    /// string value. That branch is the only place this method writes output itself.
    /// </summary>
    private static void es(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator inScopeNode)
    {
        // The three node iterators are structs left at default and re-created with Create before
        // each use, so one instance serves every test below; each Create discards the position
        // left by the earlier test.
        global::System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default;
        global::System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default;
        global::System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default;
        global::System.Xml.Xsl.Runtime.ContentIterator contentIterator = default;
        // The output is fetched once here and used only by the default branch, which writes a text
        // value straight to the current output.
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Every path below assigns templateIndex once before the switch; -1 matches no case and
        // sends the node to the default branch.
        int templateIndex;
        bool hasChildNodes;
        bool hasText;
        bool hasTextOnly;

        // Only elements go through the name and structure tests; attributes and the root get fixed
        // indices, and any other node type gets -1.
        if (inScopeNode.NodeType == global::System.Xml.XPath.XPathNodeType.Element)
        {
            // The element's qualified name is compared against a fixed chain of name-table entries
            // in the runtime, and the first match wins, giving a value from 51 to 63; an element
            // that matches none gets -1. Because the chain short-circuits, an element matching two
            // entries takes the earlier one.
            int nameIndex = runtime.IsQNameEqual(inScopeNode, 46, 1) ? 63 : runtime.IsQNameEqual(inScopeNode, 44, 1) ? 62 : runtime.IsQNameEqual(inScopeNode, 114, 1) ? 61 : runtime.IsQNameEqual(inScopeNode, 115, 1) ? 60 : runtime.IsQNameEqual(inScopeNode, 116, 1) ? 59 : runtime.IsQNameEqual(inScopeNode, 117, 1) ? 58 : runtime.IsQNameEqual(inScopeNode, 118, 1) ? 57 : runtime.IsQNameEqual(inScopeNode, 119, 1) ? 56 : runtime.IsQNameEqual(inScopeNode, 120, 1) ? 55 : runtime.IsQNameEqual(inScopeNode, 4, 1) ? 54 : runtime.IsQNameEqual(inScopeNode, 2, 1) ? 53 : runtime.IsQNameEqual(inScopeNode, 121, 1) ? 52 : runtime.IsQNameEqual(inScopeNode, 122, 1) ? 51 : -1;
            // A name match outranks every structural test: any index above 50 is taken directly,
            // so the children of such an element are never inspected here.
            if (nameIndex > 50)
            {
                templateIndex = nameIndex;
            }
            else
            {
                // First structural test, part one: it is true if the element has at least one
                // element child. Attributes are checked only if there is none.
                elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                hasChildNodes = elementIterator.MoveNext();
                // Attributes are looked at only when no element child was found, so hasChildNodes
                // ends up true when either exists; for an element with no children and no
                // attributes it stays false.
                if (!hasChildNodes)
                {
                    attributeIterator.Create(inScopeNode);
                    hasChildNodes = attributeIterator.MoveNext();
                }
                // hasText starts false so that, when there are no element children or attributes,
                // the check below reads false without running the text iterator.
                hasText = false;
                if (hasChildNodes)
                {
                    // Text children are looked for only when an element child or attribute was
                    // already found, because the 50 case needs both conditions.
                    textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                    hasText = textIterator.MoveNext();
                }

                // Index 50 is chosen for an element that has an element child or an attribute but
                // no text child. Example: an element with one attribute and no children gives
                // hasChildNodes true through the attribute and hasText false, so 50; an element
                // with a child element and a text node fails here because hasText is true.
                if (hasChildNodes && !hasText)
                {
                    templateIndex = 50;
                }
                else
                {
                    // Second structural test: the element has at least one text child and no
                    // element child. Attributes play no part, so an element with an attribute and
                    // text content, which failed the first test because of its text, can still
                    // land on 49.
                    textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                    hasTextOnly = textIterator.MoveNext();
                    if (hasTextOnly)
                    {
                        // The element iterator is re-created on the same node because its earlier
                        // run may have advanced it; a single MoveNext that finds any element child
                        // cancels the text-only match.
                        elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                        hasTextOnly = !elementIterator.MoveNext();
                    }

                    if (hasTextOnly)
                    {
                        // Example: an element holding only a text node has no element child and no
                        // attribute, so the first test fails with hasChildNodes false; this test
                        // then finds text and no element child and picks 49.
                        templateIndex = 49;
                    }
                    else if (nameIndex > 34)
                    {
                        templateIndex = nameIndex;
                    }
                    else
                    {
                        // The tests below repeat band by band: a name index above the band's floor
                        // is taken, then the element-or-attribute-without-text test, then the
                        // text-only test, giving indices 34 and 33, then 18 and 17, then 2 and 1.
                        elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                        hasChildNodes = elementIterator.MoveNext();
                        if (!hasChildNodes)
                        {
                            attributeIterator.Create(inScopeNode);
                            hasChildNodes = attributeIterator.MoveNext();
                        }
                        hasText = false;
                        if (hasChildNodes)
                        {
                            textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                            hasText = textIterator.MoveNext();
                        }

                        if (hasChildNodes && !hasText)
                        {
                            // Same condition as for 50, applied at the next lower band.
                            templateIndex = 34;
                        }
                        else
                        {
                            textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                            hasTextOnly = textIterator.MoveNext();
                            if (hasTextOnly)
                            {
                                elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                                hasTextOnly = !elementIterator.MoveNext();
                            }

                            if (hasTextOnly)
                            {
                                // Same text-only condition as for 49, applied at this band.
                                templateIndex = 33;
                            }
                            else if (nameIndex > 18)
                            {
                                templateIndex = nameIndex;
                            }
                            else
                            {
                                elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                                hasChildNodes = elementIterator.MoveNext();
                                if (!hasChildNodes)
                                {
                                    attributeIterator.Create(inScopeNode);
                                    hasChildNodes = attributeIterator.MoveNext();
                                }
                                hasText = false;
                                if (hasChildNodes)
                                {
                                    textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                                    hasText = textIterator.MoveNext();
                                }

                                if (hasChildNodes && !hasText)
                                {
                                    // Same element-or-attribute-without-text condition, mapped to
                                    // 18 at this band.
                                    templateIndex = 18;
                                }
                                else
                                {
                                    textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                                    hasTextOnly = textIterator.MoveNext();
                                    if (hasTextOnly)
                                    {
                                        elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                                        hasTextOnly = !elementIterator.MoveNext();
                                    }

                                    if (hasTextOnly)
                                    {
                                        // Same text-only condition, mapped to 17 at this band.
                                        templateIndex = 17;
                                    }
                                    else if (nameIndex > 2)
                                    {
                                        templateIndex = nameIndex;
                                    }
                                    else
                                    {
                                        elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                                        hasChildNodes = elementIterator.MoveNext();
                                        if (!hasChildNodes)
                                        {
                                            attributeIterator.Create(inScopeNode);
                                            hasChildNodes = attributeIterator.MoveNext();
                                        }
                                        hasText = false;
                                        if (hasChildNodes)
                                        {
                                            textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                                            hasText = textIterator.MoveNext();
                                        }

                                        if (hasChildNodes && !hasText)
                                        {
                                            // Last band of the element-or-attribute-without-text
                                            // test, mapped to 2.
                                            templateIndex = 2;
                                        }
                                        else
                                        {
                                            textIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Text);
                                            hasTextOnly = textIterator.MoveNext();
                                            if (hasTextOnly)
                                            {
                                                elementIterator.Create(inScopeNode, global::System.Xml.XPath.XPathNodeType.Element);
                                                hasTextOnly = !elementIterator.MoveNext();
                                            }

                                            if (hasTextOnly)
                                            {
                                                // Last band of the text-only test, mapped to 1.
                                                templateIndex = 1;
                                            }
                                            else
                                            {
                                                // A name index above -1 is kept; anything else
                                                // becomes -1, which sends the node to the default
                                                // branch. Example: an element whose name matches
                                                // nothing and which has both an element child and a
                                                // text child fails every structural test and reaches
                                                // -1 here.
                                                templateIndex = nameIndex <= -1 ? -1 : nameIndex;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else if (inScopeNode.NodeType == global::System.Xml.XPath.XPathNodeType.Attribute)
        {
            // Attributes skip the name and structure tests and always go to case 48.
            templateIndex = 48;
        }
        else if (inScopeNode.NodeType == global::System.Xml.XPath.XPathNodeType.Root)
        {
            // The document root always goes to case 64.
            templateIndex = 64;
        }
        else
        {
            // Any other node type gets -1 and is handled by the mask tests in the default branch.
            templateIndex = -1;
        }

        // Each case hands the same runtime and node to one method and returns at once. Some calls
        // also pass fixed integer arguments, and some indices share a method.
        switch (templateIndex)
        {
            case 0:
                cu(runtime, inScopeNode);
                return;
            case 1:
                cs(runtime, inScopeNode);
                return;
            case 2:
                ct(runtime, inScopeNode);
                return;
            case 3:
                // The trailing integer arguments are fixed for each case and passed through
                // unchanged.
                ch(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 4:
                ci(runtime, inScopeNode, 1, 0, 0);
                return;
            case 5:
                cj(runtime, inScopeNode, 1, 0, 0);
                return;
            case 6:
                ck(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 7:
                cl(runtime, inScopeNode);
                return;
            case 8:
                cm(runtime, inScopeNode);
                return;
            // Indices 8, 9 and 10 reach the same method, as do 24 to 26, 40 to 42 and 56 to 58, so
            // a change to one of those methods affects all of its indices together.
            case 9:
                cm(runtime, inScopeNode);
                return;
            case 10:
                cm(runtime, inScopeNode);
                return;
            case 11:
                cn(runtime, inScopeNode);
                return;
            case 12:
                co(runtime, inScopeNode);
                return;
            case 13:
                cp(runtime, inScopeNode);
                return;
            case 14:
                cq(runtime, inScopeNode);
                return;
            case 15:
                cr(runtime, inScopeNode);
                return;
            case 16:
                cf(runtime, inScopeNode);
                return;
            case 17:
                cd(runtime, inScopeNode);
                return;
            case 18:
                ce(runtime, inScopeNode);
                return;
            case 19:
                bq(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 20:
                br(runtime, inScopeNode, 1, 0, 0);
                return;
            case 21:
                bs(runtime, inScopeNode, 1, 0, 0);
                return;
            case 22:
                bt(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 23:
                bu(runtime, inScopeNode);
                return;
            case 24:
                bv(runtime, inScopeNode);
                return;
            case 25:
                bv(runtime, inScopeNode);
                return;
            case 26:
                bv(runtime, inScopeNode);
                return;
            case 27:
                bx(runtime, inScopeNode);
                return;
            case 28:
                bz(runtime, inScopeNode);
                return;
            case 29:
                ca(runtime, inScopeNode);
                return;
            case 30:
                cb(runtime, inScopeNode);
                return;
            case 31:
                cc(runtime, inScopeNode);
                return;
            case 32:
                bf(runtime, inScopeNode);
                return;
            case 33:
                bd(runtime, inScopeNode);
                return;
            case 34:
                be(runtime, inScopeNode);
                return;
            case 35:
                ar(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 36:
                at(runtime, inScopeNode, 1, 0, 0);
                return;
            case 37:
                au(runtime, inScopeNode, 1, 0, 0);
                return;
            case 38:
                av(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 39:
                aw(runtime, inScopeNode);
                return;
            case 40:
                ax(runtime, inScopeNode);
                return;
            case 41:
                ax(runtime, inScopeNode);
                return;
            case 42:
                ax(runtime, inScopeNode);
                return;
            case 43:
                ay(runtime, inScopeNode);
                return;
            case 44:
                az(runtime, inScopeNode);
                return;
            case 45:
                ba(runtime, inScopeNode);
                return;
            case 46:
                bb(runtime, inScopeNode);
                return;
            case 47:
                bc(runtime, inScopeNode);
                return;
            case 48:
                af(runtime, inScopeNode);
                return;
            case 49:
                ad(runtime, inScopeNode);
                return;
            case 50:
                ae(runtime, inScopeNode);
                return;
            case 51:
                o(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 52:
                p(runtime, inScopeNode, 1, 0, 0);
                return;
            case 53:
                q(runtime, inScopeNode, 1, 0, 0);
                return;
            case 54:
                r(runtime, inScopeNode, 1, 0, 0, 0);
                return;
            case 55:
                s(runtime, inScopeNode);
                return;
            case 56:
                t(runtime, inScopeNode);
                return;
            case 57:
                t(runtime, inScopeNode);
                return;
            case 58:
                t(runtime, inScopeNode);
                return;
            case 59:
                u(runtime, inScopeNode);
                return;
            case 60:
                v(runtime, inScopeNode);
                return;
            case 61:
                w(runtime, inScopeNode);
                return;
            case 62:
                y(runtime, inScopeNode);
                return;
            case 63:
                z(runtime, inScopeNode);
                return;
            case 64:
                b(runtime, inScopeNode);
                return;
            // Reached for -1 and for any index without its own case. The node type is turned into
            // a single bit by shifting 1 left by the enum value, and that bit is tested against
            // two masks.
            default:
                // A type whose bit lies outside this mask has its content walked, and each content
                // node is dispatched through this method again. Nesting is therefore handled by
                // recursion, and stack depth grows with document depth.
                if (((1 << (int)inScopeNode.NodeType) & 508) == 0)
                {
                    // Create positions the iterator on the node's content; a node with no content
                    // yields no iterations and writes nothing.
                    contentIterator.Create(inScopeNode);
                    while (contentIterator.MoveNext())
                    {
                        // Each content node gets the full selection above, so a child element can
                        // reach a named case even when its parent fell through to here.
                        es(runtime, contentIterator.Current);
                    }

                }
                else if (((1 << (int)inScopeNode.NodeType) & 395) == 0)
                {
                    // A type inside the first mask but outside the second writes its string value
                    // as text; a type inside both masks produces no output at all.
                    output.WriteString(inScopeNode.Value);
                }

                // Every path through the default branch returns without choosing another handler.
                return;
        }
    }



    /// <summary>
    /// Returns a cached result tree fragment holding two plec elements, each with an ID and a Name
    /// attribute; the first has ID "0" and the second ID "1". Global slot 0 of the runtime is
    /// filled on the first call and read back on every later call, so the fragment is built once
    /// per runtime.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator plec_list(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        // IsGlobalComputed guards the build, so repeated calls neither rebuild the fragment nor
        // write its elements a second time.
        if (!runtime.IsGlobalComputed(0))
        {
            // globalRuntime and globalIndex record the slot before construction starts and are
            // used only at the end to store the finished fragment.
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 0; global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
            // StartRtfConstruction hands back a fresh output, so the writes below go into the
            // fragment and not into the main result. The string argument is passed as the
            // fragment's base URI.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // Attributes are written with the unchecked writers between WriteStartElementLocalName
            // and WriteEndElement; each attribute is closed with WriteEndAttributeUnchecked before
            // the next one starts.
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Mężczyzna");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            // The second element repeats the same sequence of writes with its own ID and Name,
            // after the first element has been closed.
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("1");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Kobieta");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            // EndRtfConstruction closes the fragment and returns a navigator over it, which is
            // stored in the slot as an object; the cast in the return statement depends on that
            // stored type.
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        // After the first call, this is the only statement that runs.
        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(0);
    }

    /// <summary>
    /// Builds a fragment and caches it in global slot 1. The fragment is built by calling n with
    /// the root of the default data source as context, a fixed title and page string, and a
    /// one-item parameter sequence holding an empty string. Because of the lazy guard, this call to
    /// n is made at most once per runtime.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator main_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, contextNode = default;
        global::System.Xml.Xsl.Runtime.XmlQueryItemSequence queryParameters = default;
        // Everything inside this block runs only until slot 1 has been filled; later calls go
        // straight to the return.
        if (!runtime.IsGlobalComputed(1))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 1; runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // The default data source is located through the runtime's external context, and the
            // navigator is moved to its root so the context node is the document root, wherever
            // the source navigator was positioned.
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            // The root navigator is passed to n as the context node.
            contextNode = rootNavigator;
            string linkTitle = "Administracja";
            string linkPage = "none";
            // CreateOrReuse wraps the single atomic value in a sequence and reuses the variable's
            // storage when it already holds one; here the variable starts at default, so a new
            // sequence is made.
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(queryParameters, global::System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            // n is called while the fragment opened above is still under construction, so anything
            // written through the runtime's current output during the call becomes part of the
            // cached value.
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters);
            // Ending construction only after the call is what captures that output into slot 1.
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        // The stored object is cast back to a navigator over the fragment.
        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(1);
    }

    /// <summary>
    /// Same lazy pattern as main_admin_link, using slot 2 with its own title and page; the
    /// parameter is again a single empty string.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator student_list_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, contextNode = default;
        global::System.Xml.Xsl.Runtime.XmlQueryItemSequence queryParameters = default;
        if (!runtime.IsGlobalComputed(2))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 2; runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            contextNode = rootNavigator;
            string linkTitle = "Lista uczniów";
            string linkPage = "studentlist";
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(queryParameters, global::System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(2);
    }

    /// <summary>
    /// Same lazy pattern, using slot 3 with its own title and page and an empty-string parameter.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator class_list_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, contextNode = default;
        global::System.Xml.Xsl.Runtime.XmlQueryItemSequence queryParameters = default;
        if (!runtime.IsGlobalComputed(3))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 3; runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            contextNode = rootNavigator;
            string linkTitle = "Lista klas";
            string linkPage = "classlist";
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(queryParameters, global::System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(3);
    }

    /// <summary>
    /// Same lazy pattern, using slot 4; unlike slots 1 to 3, it passes the fixed parameter string
    /// classid=0 instead of an empty one.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator class_add_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, contextNode = default;
        global::System.Xml.Xsl.Runtime.XmlQueryItemSequence queryParameters = default;
        if (!runtime.IsGlobalComputed(4))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 4; runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            contextNode = rootNavigator;
            string linkTitle = "Dodaj klasę";
            string linkPage = "classedit";
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(queryParameters, global::System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("classid=0", 0, runtime));
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters);
            globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(4);
    }

    /// <summary>
    /// Builds a fragment from n and caches it in slot 5, like the link globals above, but its
    /// parameter is itself a small fragment. That fragment's text is classid= followed by an id
    /// read from the default data source. Two fragments are open at once: the outer one captures
    /// the call's output, and the inner one holds the parameter text and is closed first.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator class_edit_note_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, documentNavigator = default, sourceNavigator = default, idNavigator = default;
        global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence queryParameters = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default;
        if (!runtime.IsGlobalComputed(5))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 5; global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            global::System.Xml.XPath.XPathNavigator contextNode = rootNavigator;
            string linkTitle = "Edycja oceny";
            string linkPage = "classeditnote";
            // previousParameters holds the sequence storage that is reused when the inner fragment
            // is wrapped below.
            global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence previousParameters = queryParameters;
            // The second StartRtfConstruction opens the inner fragment while the outer one is
            // still open. The literal prefix is written into it at once, so the id found later is
            // appended after it.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output); output.WriteStringUnchecked("classid=");
            // parameterOutput keeps a reference to the inner fragment's output, so the id written
            // after the search goes into the parameter text and not into the outer fragment.
            global::System.Xml.Xsl.Runtime.XmlQueryOutput parameterOutput = output; global::System.Xml.XPath.XPathNavigator previousNavigator = documentNavigator; sourceNavigator = SyncToNavigator(sourceNavigator, runtime.ExternalContext.DefaultDataSource); sourceNavigator.MoveToRoot();
            // The search starts at the document root and walks its element children whose local
            // name and namespace come from entries 0 and 1 of the runtime's atomized-name table.
            documentNavigator = SyncToNavigator(previousNavigator, sourceNavigator); documentNavigator.MoveToRoot(); classIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // classId starts empty, so when nothing matches, the parameter text is just the prefix
            // with nothing after it.
            string classId = "";
            bool found = false;
            // The outer loop stops as soon as found is set; the inner break by itself would only
            // leave the child loop.
            while (!found && classIterator.MoveNext())
            {
                // For each matching element, its element children named by entry 2 in the same
                // namespace are scanned in document order.
                childIterator.Create(classIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    // The id navigator is synced to the current child before MoveToAttribute, so
                    // the child iterator's own position is left untouched.
                    idNavigator = SyncToNavigator(idNavigator, childIterator.Current);
                    // The first child in document order that carries the attribute named by entry
                    // 3 supplies the id, and children without it are skipped. Example: if a
                    // matching element has two children and only the second has the attribute,
                    // classId becomes that attribute's value and no later element is visited.
                    if (idNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)))
                    {
                        classId = idNavigator.Value;
                        found = true;
                        // Together with the found check in the outer loop, this ends the whole
                        // search at the first hit.
                        break;
                    }
                }
            }

            // The id is written only after the search finishes, so the prefix and the id end up as
            // one text value in the inner fragment.
            parameterOutput.WriteStringUnchecked(classId);
            // This EndRtfConstruction closes the inner fragment, the one opened most recently, and
            // wraps its navigator as a one-node sequence that n receives as its parameter.
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(previousParameters, runtime.EndRtfConstruction(out output));
            // n runs while the outer fragment is still open; the second EndRtfConstruction then
            // closes that outer fragment and stores it in slot 5.
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters); globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        // Later calls skip the search and the call to n and return the stored fragment.
        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(5);
    }

    /// <summary>
    /// Same construction as class_edit_note_admin_link, stored in slot 6 with its own title and
    /// page; the class id search and the classid= prefix are identical.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator class_edit_student_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, documentNavigator = default, sourceNavigator = default, idNavigator = default;
        global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence queryParameters = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default;
        if (!runtime.IsGlobalComputed(6))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 6; global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            global::System.Xml.XPath.XPathNavigator contextNode = rootNavigator;
            string linkTitle = "Uczniowie w klasie";
            string linkPage = "classeditstudent";
            global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence previousParameters = queryParameters;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output); output.WriteStringUnchecked("classid=");
            global::System.Xml.Xsl.Runtime.XmlQueryOutput parameterOutput = output; global::System.Xml.XPath.XPathNavigator previousNavigator = documentNavigator; sourceNavigator = SyncToNavigator(sourceNavigator, runtime.ExternalContext.DefaultDataSource); sourceNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(previousNavigator, sourceNavigator); documentNavigator.MoveToRoot(); classIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = "";
            bool found = false;
            while (!found && classIterator.MoveNext())
            {
                childIterator.Create(classIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    idNavigator = SyncToNavigator(idNavigator, childIterator.Current);
                    if (idNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)))
                    {
                        classId = idNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }

            parameterOutput.WriteStringUnchecked(classId);
            // As in slot 5, the inner parameter fragment is closed before n is called, and the
            // outer fragment is closed after it.
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(previousParameters, runtime.EndRtfConstruction(out output));
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters); globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(6);
    }

    /// <summary>
    /// Same construction again, stored in slot 7 with its own title and page.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator class_edit_competences_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, documentNavigator = default, sourceNavigator = default, idNavigator = default;
        global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence queryParameters = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default;
        if (!runtime.IsGlobalComputed(7))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 7; global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            global::System.Xml.XPath.XPathNavigator contextNode = rootNavigator;
            string linkTitle = "Plan nauczania";
            string linkPage = "classeditcompetences";
            global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence previousParameters = queryParameters;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output); output.WriteStringUnchecked("classid=");
            global::System.Xml.Xsl.Runtime.XmlQueryOutput parameterOutput = output; global::System.Xml.XPath.XPathNavigator previousNavigator = documentNavigator; sourceNavigator = SyncToNavigator(sourceNavigator, runtime.ExternalContext.DefaultDataSource); sourceNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(previousNavigator, sourceNavigator); documentNavigator.MoveToRoot(); classIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = "";
            bool found = false;
            while (!found && classIterator.MoveNext())
            {
                childIterator.Create(classIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    idNavigator = SyncToNavigator(idNavigator, childIterator.Current);
                    if (idNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)))
                    {
                        classId = idNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }

            parameterOutput.WriteStringUnchecked(classId);
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(previousParameters, runtime.EndRtfConstruction(out output));
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters); globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(7);
    }

    /// <summary>
    /// Same construction, stored in slot 8. It uses the same page string as slot 6 with a different
    /// title, so the same page has two separately cached fragments.
    /// </summary>
    private static global::System.Xml.XPath.XPathNavigator student_edit_class_admin_link(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.XPath.XPathNavigator rootNavigator = default, documentNavigator = default, sourceNavigator = default, idNavigator = default;
        global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence queryParameters = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        global::System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default;
        if (!runtime.IsGlobalComputed(8))
        {
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime globalRuntime = runtime; int globalIndex = 8; global::System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            global::System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime = runtime; rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource); rootNavigator.MoveToRoot();
            global::System.Xml.XPath.XPathNavigator contextNode = rootNavigator;
            string linkTitle = "Klasa ucznia";
            string linkPage = "classeditstudent";
            global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence previousParameters = queryParameters;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output); output.WriteStringUnchecked("classid=");
            global::System.Xml.Xsl.Runtime.XmlQueryOutput parameterOutput = output; global::System.Xml.XPath.XPathNavigator previousNavigator = documentNavigator; sourceNavigator = SyncToNavigator(sourceNavigator, runtime.ExternalContext.DefaultDataSource); sourceNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(previousNavigator, sourceNavigator); documentNavigator.MoveToRoot(); classIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = "";
            bool found = false;
            while (!found && classIterator.MoveNext())
            {
                childIterator.Create(classIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    idNavigator = SyncToNavigator(idNavigator, childIterator.Current);
                    if (idNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)))
                    {
                        classId = idNavigator.Value;
                        found = true;
                        break;
                    }
                }
            }

            parameterOutput.WriteStringUnchecked(classId);
            queryParameters = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(previousParameters, runtime.EndRtfConstruction(out output));
            n(callRuntime, contextNode, linkTitle, linkPage, queryParameters); globalRuntime.SetGlobalValue(globalIndex, (object)runtime.EndRtfConstruction(out output));
        }

        return (global::System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(8);
    }
}
