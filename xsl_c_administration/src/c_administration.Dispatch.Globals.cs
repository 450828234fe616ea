/*
 * Routes a source node to one of several numbered handlers, chosen by its element name, its node
 * kind and whether it holds element children, attributes or text. It also builds four cached
 * global values as result tree fragments. The four routing methods share one decision tree. They
 * differ only in how they pass a level and a depth value to the handlers ab and ae. When no
 * handler fits, each routing method falls back to walking the node's children through
 * ApplyTemplates, so nested content always restarts with the default level and depth. The global
 * builders each test a slot in the runtime's global table, build the fragment once and store it in
 * that slot. Every later call reads the stored navigator back.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_administration {
    /// <summary>
    /// Chooses and runs the template for one node with the default level of 1 and a numeric depth
    /// of 0. aw, WriteElement and ApplyTemplatesWithValue repeat this
    /// routing, so a change to the matching here must be made in all four.
    /// </summary>
    private static void ApplyTemplates(XmlQueryRuntime runtime, XPathNavigator node) {
        // output is used only in the default branch, where leaf text is copied straight through.
        XmlQueryOutput output = runtime.Output;
        int template;
        if (node.NodeType == XPathNodeType.Element) {
            // The first name that matches wins, tested outermost first: 58 gives 15, 30 gives 14,
            // 63→13, 64→12, 65→11, 66→10, 67→9, 68→8, 43→7, 14→6, 13→5, 69→4, 70→3. An element
            // matching none of these gets -1.
            int match = !runtime.IsQNameEqual(node, 58, 1) ? !runtime.IsQNameEqual(node, 30, 1) ? !runtime.IsQNameEqual(node, 63, 1) ? !runtime.IsQNameEqual(node, 64, 1) ? !runtime.IsQNameEqual(node, 65, 1) ? !runtime.IsQNameEqual(node, 66, 1) ? !runtime.IsQNameEqual(node, 67, 1) ? !runtime.IsQNameEqual(node, 68, 1) ? !runtime.IsQNameEqual(node, 43, 1) ? !runtime.IsQNameEqual(node, 14, 1) ? !runtime.IsQNameEqual(node, 13, 1) ? !runtime.IsQNameEqual(node, 69, 1) ? !runtime.IsQNameEqual(node, 70, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            // match is either -1 or in 3..15, so the else branch handles only elements whose name
            // matched none of the tested names.
            if (match > 2) {
                template = match;
            } else {
                // Only the first element child matters, so a single MoveNext answers whether one
                // exists.
                NodeKindContentIterator elementChildren = default(NodeKindContentIterator);
                elementChildren.Create(node, XPathNodeType.Element);
                bool hasElementChild = elementChildren.MoveNext();
                bool hasAttribute = false;
                // Attributes are checked only when there is no element child. With an element
                // child present, hasAttribute cannot change the outcome of the tests below.
                if (!hasElementChild) {
                    AttributeIterator attributes = default(AttributeIterator);
                    attributes.Create(node);
                    hasAttribute = attributes.MoveNext();
                }
                // Text children are checked in every case, because a text child blocks template 2
                // and is required for template 1.
                NodeKindContentIterator textChildren = default(NodeKindContentIterator);
                textChildren.Create(node, XPathNodeType.Text);
                bool hasTextChild = textChildren.MoveNext();
                // Structure-only elements go to ar. For example, <x a="1"/> has an attribute and
                // no text, and <x><y/></x> has an element child and no text; both give 2.
                if ((hasElementChild || hasAttribute) && !hasTextChild) {
                    template = 2;
                } else if (hasTextChild && !hasElementChild) {
                    template = 1;
                } else {
                    // Here match is always -1, so this yields -1. Empty elements and mixed content
                    // such as <x><y/>t</x> fall through to the default branch.
                    template = match <= -1 ? -1 : match;
                }
            }
        } else {
            // Attributes route to at as 0, the document root routes to c as 16, and every other
            // kind, such as text or comments, goes to the default branch.
            template = node.NodeType != XPathNodeType.Attribute ? (node.NodeType != XPathNodeType.Root ? -1 : 16) : 0;
        }
        switch (template) {
            case 0:
                at(runtime, node);
                return;
            case 1:
                aq(runtime, node);
                return;
            case 2:
                ar(runtime, node);
                return;
            case 3:
                // ab takes the depth as a one-item atomic sequence rather than a double, so the
                // constant 0 is wrapped here. ab also receives level 1 and two zero arguments.
                XmlQueryItemSequence partsDepth = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                ab(runtime, node, 1d, 0d, 0d, partsDepth);
                return;
            case 4:
                ac(runtime, node, 1d, 0d, 0d);
                return;
            case 5:
                ad(runtime, node, 1d, 0d, 0d);
                return;
            case 6:
                // ae receives the same wrapped zero depth, but in the fifth parameter position
                // rather than the sixth as ab does.
                XmlQueryItemSequence competencesDepth = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                ae(runtime, node, 1d, 0d, competencesDepth, 0d);
                return;
            case 7:
                af(runtime, node);
                return;
            // Cases 8, 9 and 10 all call ag, so the names that map to 68, 67 and 66 share one
            // handler.
            case 8:
                ag(runtime, node);
                return;
            case 9:
                ag(runtime, node);
                return;
            case 10:
                ag(runtime, node);
                return;
            case 11:
                ah(runtime, node);
                return;
            case 12:
                ai(runtime, node);
                return;
            case 13:
                aj(runtime, node);
                return;
            case 14:
                al(runtime, node);
                return;
            case 15:
                am(runtime, node);
                return;
            case 16:
                c(runtime, node);
                return;
            default:
                // With the XPathNodeType values, 508 sets bits 2 through 8. The mask is zero only
                // for Root or Element, so only those have their children walked.
                if ((1 << (int)node.NodeType & 508) == 0) {
                    ContentIterator children = default(ContentIterator);
                    children.Create(node);
                    while (children.MoveNext()) {
                        // Children are routed through ApplyTemplates, not the calling variant, so
                        // nested nodes get level 1 and depth 0 again.
                        ApplyTemplates(runtime, children.Current);
                    }
                }
                else if ((1 << (int)node.NodeType & 395) == 0) {
                    output.WriteString(node.Value);
                }
                return;
        }
    }
    /// <summary>
    /// Uses the same name table and content tests as ApplyTemplates. The difference is that it
    /// forwards the caller's level to ab, ac, ad and ae in place of 1, while the depth handed to ab
    /// and ae stays at 0.
    /// </summary>
    private static void aw(XmlQueryRuntime runtime, XPathNavigator node, double level) {
        XmlQueryOutput output = runtime.Output;
        int template;
        if (node.NodeType == XPathNodeType.Element) {
            int match = !runtime.IsQNameEqual(node, 58, 1) ? !runtime.IsQNameEqual(node, 30, 1) ? !runtime.IsQNameEqual(node, 63, 1) ? !runtime.IsQNameEqual(node, 64, 1) ? !runtime.IsQNameEqual(node, 65, 1) ? !runtime.IsQNameEqual(node, 66, 1) ? !runtime.IsQNameEqual(node, 67, 1) ? !runtime.IsQNameEqual(node, 68, 1) ? !runtime.IsQNameEqual(node, 43, 1) ? !runtime.IsQNameEqual(node, 14, 1) ? !runtime.IsQNameEqual(node, 13, 1) ? !runtime.IsQNameEqual(node, 69, 1) ? !runtime.IsQNameEqual(node, 70, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            if (match > 2) {
                template = match;
            } else {
                NodeKindContentIterator elementChildren = default(NodeKindContentIterator);
                elementChildren.Create(node, XPathNodeType.Element);
                bool hasElementChild = elementChildren.MoveNext();
                bool hasAttribute = false;
                if (!hasElementChild) {
                    AttributeIterator attributes = default(AttributeIterator);
                    attributes.Create(node);
                    hasAttribute = attributes.MoveNext();
                }
                NodeKindContentIterator textChildren = default(NodeKindContentIterator);
                textChildren.Create(node, XPathNodeType.Text);
                bool hasTextChild = textChildren.MoveNext();
                if ((hasElementChild || hasAttribute) && !hasTextChild) {
                    template = 2;
                } else if (hasTextChild && !hasElementChild) {
                    template = 1;
                } else {
                    template = match <= -1 ? -1 : match;
                }
            }
        } else {
            template = node.NodeType != XPathNodeType.Attribute ? (node.NodeType != XPathNodeType.Root ? -1 : 16) : 0;
        }
        switch (template) {
            case 0:
                at(runtime, node);
                return;
            case 1:
                aq(runtime, node);
                return;
            case 2:
                ar(runtime, node);
                return;
            case 3:
                XmlQueryItemSequence partsDepth = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                // The caller's level replaces the fixed 1. The wrapped depth is still the constant
                // 0.
                ab(runtime, node, level, 0d, 0d, partsDepth);
                return;
            case 4:
                ac(runtime, node, level, 0d, 0d);
                return;
            case 5:
                ad(runtime, node, level, 0d, 0d);
                return;
            case 6:
                XmlQueryItemSequence competencesDepth = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(0d, 1, runtime));
                ae(runtime, node, level, 0d, competencesDepth, 0d);
                return;
            case 7:
                af(runtime, node);
                return;
            case 8:
                ag(runtime, node);
                return;
            case 9:
                ag(runtime, node);
                return;
            case 10:
                ag(runtime, node);
                return;
            case 11:
                ah(runtime, node);
                return;
            case 12:
                ai(runtime, node);
                return;
            case 13:
                aj(runtime, node);
                return;
            case 14:
                al(runtime, node);
                return;
            case 15:
                am(runtime, node);
                return;
            case 16:
                c(runtime, node);
                return;
            default:
                if ((1 << (int)node.NodeType & 508) == 0) {
                    ContentIterator children = default(ContentIterator);
                    children.Create(node);
                    while (children.MoveNext()) {
                        // The fallback again recurses through ApplyTemplates, so level is not
                        // carried into child nodes.
                        ApplyTemplates(runtime, children.Current);
                    }
                }
                else if ((1 << (int)node.NodeType & 395) == 0) {
                    // Writes through WriteString, the same call ApplyTemplates uses. WriteElement
                    // and ApplyTemplatesWithValue use WriteStringUnchecked at this point.
                    output.WriteString(node.Value);
                }
                return;
        }
    }
    /// <summary>
    /// Same routing again, but its depth is an XPathNavigator. For templates 3 and 6 that node is
    /// passed as a node sequence instead of a wrapped double.
    /// </summary>
    private static void WriteElement(XmlQueryRuntime runtime, XPathNavigator node, double level, XPathNavigator depthNode) {
        XmlQueryOutput output = runtime.Output;
        int template;
        if (node.NodeType == XPathNodeType.Element) {
            int match = !runtime.IsQNameEqual(node, 58, 1) ? !runtime.IsQNameEqual(node, 30, 1) ? !runtime.IsQNameEqual(node, 63, 1) ? !runtime.IsQNameEqual(node, 64, 1) ? !runtime.IsQNameEqual(node, 65, 1) ? !runtime.IsQNameEqual(node, 66, 1) ? !runtime.IsQNameEqual(node, 67, 1) ? !runtime.IsQNameEqual(node, 68, 1) ? !runtime.IsQNameEqual(node, 43, 1) ? !runtime.IsQNameEqual(node, 14, 1) ? !runtime.IsQNameEqual(node, 13, 1) ? !runtime.IsQNameEqual(node, 69, 1) ? !runtime.IsQNameEqual(node, 70, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            if (match > 2) {
                template = match;
            } else {
                NodeKindContentIterator elementChildren = default(NodeKindContentIterator);
                elementChildren.Create(node, XPathNodeType.Element);
                bool hasElementChild = elementChildren.MoveNext();
                bool hasAttribute = false;
                if (!hasElementChild) {
                    AttributeIterator attributes = default(AttributeIterator);
                    attributes.Create(node);
                    hasAttribute = attributes.MoveNext();
                }
                NodeKindContentIterator textChildren = default(NodeKindContentIterator);
                textChildren.Create(node, XPathNodeType.Text);
                bool hasTextChild = textChildren.MoveNext();
                if ((hasElementChild || hasAttribute) && !hasTextChild) {
                    template = 2;
                } else if (hasTextChild && !hasElementChild) {
                    template = 1;
                } else {
                    template = match <= -1 ? -1 : match;
                }
            }
        } else {
            template = node.NodeType != XPathNodeType.Attribute ? (node.NodeType != XPathNodeType.Root ? -1 : 16) : 0;
        }
        switch (template) {
            case 0:
                at(runtime, node);
                return;
            case 1:
                aq(runtime, node);
                return;
            case 2:
                ar(runtime, node);
                return;
            case 3:
                // depthNode is placed in a one-item node sequence. ab therefore receives a node
                // here where the other variants give it an atomic number.
                XmlQueryNodeSequence partsDepth = XmlQueryNodeSequence.CreateOrReuse(null, depthNode);
                ab(runtime, node, level, 0d, 0d, partsDepth);
                return;
            case 4:
                ac(runtime, node, level, 0d, 0d);
                return;
            case 5:
                ad(runtime, node, level, 0d, 0d);
                return;
            case 6:
                // ae gets the same node sequence, in its fifth parameter position.
                XmlQueryNodeSequence competencesDepth = XmlQueryNodeSequence.CreateOrReuse(null, depthNode);
                ae(runtime, node, level, 0d, competencesDepth, 0d);
                return;
            case 7:
                af(runtime, node);
                return;
            case 8:
                ag(runtime, node);
                return;
            case 9:
                ag(runtime, node);
                return;
            case 10:
                ag(runtime, node);
                return;
            case 11:
                ah(runtime, node);
                return;
            case 12:
                ai(runtime, node);
                return;
            case 13:
                aj(runtime, node);
                return;
            case 14:
                al(runtime, node);
                return;
            case 15:
                am(runtime, node);
                return;
            case 16:
                c(runtime, node);
                return;
            default:
                if ((1 << (int)node.NodeType & 508) == 0) {
                    ContentIterator children = default(ContentIterator);
                    children.Create(node);
                    while (children.MoveNext()) {
                        ApplyTemplates(runtime, children.Current);
                    }
                }
                else if ((1 << (int)node.NodeType & 395) == 0) {
                    // Writes through WriteStringUnchecked, unlike the WriteString call in
                    // ApplyTemplates and aw.
                    output.WriteStringUnchecked(node.Value);
                }
                return;
        }
    }
    /// <summary>
    /// Same routing again, with the caller choosing the numeric depth. The depth is wrapped as an
    /// atomic value for ab and ae, and level is forwarded to ab, ac, ad and ae.
    /// </summary>
    private static void ApplyTemplatesWithValue(XmlQueryRuntime runtime, XPathNavigator node, double level, double depth) {
        XmlQueryOutput output = runtime.Output;
        int template;
        if (node.NodeType == XPathNodeType.Element) {
            int match = !runtime.IsQNameEqual(node, 58, 1) ? !runtime.IsQNameEqual(node, 30, 1) ? !runtime.IsQNameEqual(node, 63, 1) ? !runtime.IsQNameEqual(node, 64, 1) ? !runtime.IsQNameEqual(node, 65, 1) ? !runtime.IsQNameEqual(node, 66, 1) ? !runtime.IsQNameEqual(node, 67, 1) ? !runtime.IsQNameEqual(node, 68, 1) ? !runtime.IsQNameEqual(node, 43, 1) ? !runtime.IsQNameEqual(node, 14, 1) ? !runtime.IsQNameEqual(node, 13, 1) ? !runtime.IsQNameEqual(node, 69, 1) ? !runtime.IsQNameEqual(node, 70, 1) ? -1 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12 : 13 : 14 : 15;
            if (match > 2) {
                template = match;
            } else {
                NodeKindContentIterator elementChildren = default(NodeKindContentIterator);
                elementChildren.Create(node, XPathNodeType.Element);
                bool hasElementChild = elementChildren.MoveNext();
                bool hasAttribute = false;
                if (!hasElementChild) {
                    AttributeIterator attributes = default(AttributeIterator);
                    attributes.Create(node);
                    hasAttribute = attributes.MoveNext();
                }
                NodeKindContentIterator textChildren = default(NodeKindContentIterator);
                textChildren.Create(node, XPathNodeType.Text);
                bool hasTextChild = textChildren.MoveNext();
                if ((hasElementChild || hasAttribute) && !hasTextChild) {
                    template = 2;
                } else if (hasTextChild && !hasElementChild) {
                    template = 1;
                } else {
                    template = match <= -1 ? -1 : match;
                }
            }
        } else {
            template = node.NodeType != XPathNodeType.Attribute ? (node.NodeType != XPathNodeType.Root ? -1 : 16) : 0;
        }
        switch (template) {
            case 0:
                at(runtime, node);
                return;
            case 1:
                aq(runtime, node);
                return;
            case 2:
                ar(runtime, node);
                return;
            case 3:
                // The depth argument is wrapped here. For example, depth 2 reaches ab as a
                // one-item sequence holding 2, where ApplyTemplates would pass 0.
                XmlQueryItemSequence partsDepth = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(depth, 1, runtime));
                ab(runtime, node, level, 0d, 0d, partsDepth);
                return;
            case 4:
                ac(runtime, node, level, 0d, 0d);
                return;
            case 5:
                ad(runtime, node, level, 0d, 0d);
                return;
            case 6:
                XmlQueryItemSequence competencesDepth = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(depth, 1, runtime));
                ae(runtime, node, level, 0d, competencesDepth, 0d);
                return;
            case 7:
                af(runtime, node);
                return;
            case 8:
                ag(runtime, node);
                return;
            case 9:
                ag(runtime, node);
                return;
            case 10:
                ag(runtime, node);
                return;
            case 11:
                ah(runtime, node);
                return;
            case 12:
                ai(runtime, node);
                return;
            case 13:
                aj(runtime, node);
                return;
            case 14:
                al(runtime, node);
                return;
            case 15:
                am(runtime, node);
                return;
            case 16:
                c(runtime, node);
                return;
            default:
                if ((1 << (int)node.NodeType & 508) == 0) {
                    ContentIterator children = default(ContentIterator);
                    children.Create(node);
                    while (children.MoveNext()) {
                        // Children still go through ApplyTemplates, so the supplied depth and
                        // level apply only to this node, not to its descendants.
                        ApplyTemplates(runtime, children.Current);
                    }
                }
                else if ((1 << (int)node.NodeType & 395) == 0) {
                    output.WriteStringUnchecked(node.Value);
                }
                return;
        }
    }
    /// <summary>
    /// Lazily builds global slot 0. It holds one competence element for each source element that
    /// matches name filter 0, with nine attributes copied from that element and text taken from a
    /// tenth attribute.
    /// </summary>
    private static XPathNavigator competenceparts(XmlQueryRuntime runtime) {
        XPathNavigator root = null;
        XPathNavigator source = null;
        XPathNavigator idNav = null;
        XPathNavigator pointsNav = null;
        XPathNavigator salaryNav = null;
        XPathNavigator resetCountNav = null;
        XPathNavigator isStartedNav = null;
        XPathNavigator partIdNav = null;
        XPathNavigator competenceIdNav = null;
        XPathNavigator isAvailableNav = null;
        XPathNavigator competenceNameNav = null;
        XPathNavigator contentNav = null;
        // The fragment is built only on the first call for this runtime. Later calls skip straight
        // to GetGlobalValue(0).
        if (!runtime.IsGlobalComputed(0)) {
            XmlQueryRuntime common = runtime;
            int index = 0;
            XmlQueryOutput output;
            // Everything written through output until EndRtfConstruction becomes the fragment, so
            // every write in the loop must stay between these two calls.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl", out output);
            // source is bound to the default input document and moved to its root. The walk below
            // therefore always starts at the top of that document, whatever node the caller is on.
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            root = SyncToNavigator(root, source);
            root.MoveToRoot();
            DescendantIterator iter1 = default(DescendantIterator);
            // Iterates all descendants of the root that pass name filter 0. The false argument
            // leaves the root itself out.
            iter1.Create(root, runtime.GetNameFilter(0), false);
            while (iter1.MoveNext()) {
                // Attributes must all be written before StartElementContentUnchecked, so the nine
                // attributes come first in a fixed order.
                output.WriteStartElementLocalName("competence");
                output.WriteStartAttributeUnchecked("ID");
                // Each navigator is re-synced to the current element, because a successful
                // MoveToAttribute leaves the navigator on the attribute rather than on the
                // element.
                idNav = SyncToNavigator(idNav, iter1.Current);
                // A missing source attribute writes an empty string. Every competence element
                // therefore carries all nine attributes, even when the source lacks some of them.
                output.WriteStringUnchecked(!idNav.MoveToAttribute(runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)) ? "" : idNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("CompetencePointsByWeight");
                pointsNav = SyncToNavigator(pointsNav, iter1.Current);
                output.WriteStringUnchecked(!pointsNav.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : pointsNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("Salary");
                salaryNav = SyncToNavigator(salaryNav, iter1.Current);
                output.WriteStringUnchecked(!salaryNav.MoveToAttribute(runtime.GetAtomizedName(4), runtime.GetAtomizedName(1)) ? "" : salaryNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("ResetCount");
                resetCountNav = SyncToNavigator(resetCountNav, iter1.Current);
                output.WriteStringUnchecked(!resetCountNav.MoveToAttribute(runtime.GetAtomizedName(5), runtime.GetAtomizedName(1)) ? "" : resetCountNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("IsStarted");
                isStartedNav = SyncToNavigator(isStartedNav, iter1.Current);
                output.WriteStringUnchecked(!isStartedNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : isStartedNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("CompetencePartID");
                partIdNav = SyncToNavigator(partIdNav, iter1.Current);
                output.WriteStringUnchecked(!partIdNav.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1)) ? "" : partIdNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("competenceID");
                competenceIdNav = SyncToNavigator(competenceIdNav, iter1.Current);
                output.WriteStringUnchecked(!competenceIdNav.MoveToAttribute(runtime.GetAtomizedName(8), runtime.GetAtomizedName(1)) ? "" : competenceIdNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("IsAvailable");
                isAvailableNav = SyncToNavigator(isAvailableNav, iter1.Current);
                output.WriteStringUnchecked(!isAvailableNav.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1)) ? "" : isAvailableNav.Value);
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("CompetenceName");
                competenceNameNav = SyncToNavigator(competenceNameNav, iter1.Current);
                output.WriteStringUnchecked(!competenceNameNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : competenceNameNav.Value);
                output.WriteEndAttributeUnchecked();
                // Closes the attribute list. The element's text content is then the value of
                // atomized name 11, or empty when that attribute is absent.
                output.StartElementContentUnchecked();
                contentNav = SyncToNavigator(contentNav, iter1.Current);
                output.WriteStringUnchecked(!contentNav.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : contentNav.Value);
                output.WriteEndElement();
            }
            // The finished fragment is stored under index 0. That index must match the
            // IsGlobalComputed and GetGlobalValue calls, or the fragment would be rebuilt or read
            // from the wrong slot.
            common.SetGlobalValue(index, runtime.EndRtfConstruction(out output));
        }
        // The stored value is a navigator over the built fragment, not over the input document.
        return (XPathNavigator)runtime.GetGlobalValue(0);
    }
    /// <summary>
    /// Lazily builds global slot 1. It walks the same filtered elements as competenceparts but
    /// writes only some of them, each as a competence element whose text is the value of atomized
    /// name 10.
    /// </summary>
    private static XPathNavigator competences(XmlQueryRuntime runtime) {
        XPathNavigator root = null;
        XPathNavigator source = null;
        XmlQueryNodeSequence param0 = null;
        XPathNavigator nameNav = null;
        XPathNavigator valueNav = null;
        if (!runtime.IsGlobalComputed(1)) {
            XmlQueryRuntime common = runtime;
            int index = 1;
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_administration.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            root = SyncToNavigator(root, source);
            root.MoveToRoot();
            DescendantIterator iter1 = default(DescendantIterator);
            iter1.Create(root, runtime.GetNameFilter(0), false);
            while (iter1.MoveNext()) {
                // param0 is reset for each element, so nodes collected for the previous element
                // never leak into this one's test.
                param0 = XmlQueryNodeSequence.CreateOrReuse(param0);
                nameNav = SyncToNavigator(nameNav, iter1.Current);
                // When the element lacks the attribute, param0 stays empty and the test below
                // skips the element.
                if (nameNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                    // Every node b returns for this element and attribute value is cloned into
                    // param0.
                    IList<XPathNavigator> keyed = b(runtime, iter1.Current, nameNav.Value);
                    for (int i = 0; i < keyed.Count; i++) {
                        param0.AddClone(keyed[i]);
                    }
                }
                // DocOrderDistinct sorts the collected nodes into document order and removes
                // duplicates, so group[0] is the earliest of them in the document.
                IList<XPathNavigator> group = runtime.DocOrderDistinct(param0);
                // An element is written only when it is the first node in its collected list. Any
                // later element whose list starts elsewhere is skipped, and so is one whose list
                // is empty.
                if (group.Count == 0 || !iter1.Current.IsSamePosition(group[0]))
                {
                    continue;
                }
                output.WriteStartElementLocalName("competence");
                output.StartElementContentUnchecked();
                valueNav = SyncToNavigator(valueNav, iter1.Current);
                // The text re-reads the attribute through a separate navigator. It falls back to
                // an empty string, although elements without the attribute were already skipped
                // above.
                output.WriteStringUnchecked(!valueNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : valueNav.Value);
                output.WriteEndElement();
            }
            // Stored under index 1, which matches the computed check and the read below.
            common.SetGlobalValue(index, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(1);
    }
    /// <summary>
    /// Lazily builds global slot 2 without reading any input. It holds exactly two plec elements,
    /// with ID 0 and ID 1 and a fixed Name on each.
    /// </summary>
    private static XPathNavigator plec_list(XmlQueryRuntime runtime) {
        if (!runtime.IsGlobalComputed(2)) {
            XmlQueryRuntime common = runtime;
            int index = 2;
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // The two entries are written in fixed order, so readers of this fragment see ID 0
            // before ID 1.
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Mężczyzna");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("1");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Kobieta");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            // Stored under index 2. The literal content means the same fragment is produced on
            // every run.
            common.SetGlobalValue(index, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(2);
    }
    /// <summary>
    /// Lazily builds global slot 3 from whatever aa writes when it is called on the input root with
    /// fixed arguments.
    /// </summary>
    private static XPathNavigator main_admin_link(XmlQueryRuntime runtime) {
        XPathNavigator source = null;
        if (!runtime.IsGlobalComputed(3)) {
            XmlQueryRuntime common = runtime;
            int index = 3;
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // source is synced to the default input document and moved to its root, so aa always
            // receives the document root.
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            // The last argument to aa is a one-item sequence holding an empty string, not an empty
            // sequence.
            XmlQueryItemSequence emptyValue = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            // aa runs while fragment construction is open, so output it writes through the runtime
            // lands in the stored fragment.
            aa(runtime, source, "Administracja", "none", emptyValue);
            common.SetGlobalValue(index, runtime.EndRtfConstruction(out output));
        }
        // Later calls return the navigator stored by the first call, and aa is not run again for
        // this runtime.
        return (XPathNavigator)runtime.GetGlobalValue(3);
    }
}
