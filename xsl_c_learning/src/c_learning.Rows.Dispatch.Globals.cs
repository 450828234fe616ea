/*
 * Renders XML nodes as HTML table rows and computes cached global values for an XSLT-driven page.
 * aq is the dispatcher: it picks a template index for each node from its kind, its qualified name
 * and the shape of its children. It then calls the matching routine, or falls back to default
 * handling that recurses into children or copies text. ao and ap write rows, and ao sends each
 * attribute and child back through aq so that nested content lands inside its inner table. The
 * other methods are lazily evaluated globals: each checks IsGlobalComputed for its own slot,
 * builds a result tree fragment once, stores it with SetGlobalValue and returns the cached
 * navigator.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl.Runtime;

public static partial class c_learning {
    
    /// <summary>
    /// Writes one row whose single cell spans two columns and holds a fieldset. The fieldset has a
    /// legend showing the node's qualified name and an inner full-width table. Each attribute and
    /// content child of the node is dispatched through aq into that table.
    /// </summary>
    private static void ao(XmlQueryRuntime runtime, XPathNavigator node) {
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
        string prefix = node.Prefix;
        string localName = node.LocalName;
        // The legend text is the qualified name: with prefix "x" and local name "id" it is "x:id",
        // and with an empty prefix it is just "id", so no stray colon appears.
        output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
        output.WriteEndElementUnchecked("legend");
        // The inner table stays open until the first WriteEndElement below, so every row written
        // while iterating attributes and children nests inside it.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        // Each iterator struct must be set up with Create before MoveNext. Attributes are visited
        // before content children, so attribute rows always precede child rows in the table.
        AttributeIterator attributes = default(AttributeIterator);
        attributes.Create(node);
        while (attributes.MoveNext()) {
            aq(runtime, attributes.Current);
        }
        ContentIterator content = default(ContentIterator);
        content.Create(node);
        // ContentIterator yields the node's children of every kind, so text and comments also
        // reach aq and are handled by its default branch.
        while (content.MoveNext()) {
            aq(runtime, content.Current);
        }
        // The closing order mirrors the opening order: this generic end closes the table, then
        // fieldset and td are closed by name, and the last generic end closes tr. Reordering these
        // calls would mis-nest the output.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a two-cell row: a header cell holding the qualified name in emphasis, and a data cell
    /// holding node.Value. For an element, Value is the concatenated text of all its descendants,
    /// so &lt;a&gt;x&lt;b&gt;y&lt;/b&gt;&lt;/a&gt; gives "xy"; for an attribute it is the
    /// attribute's value.
    /// </summary>
    private static void ap(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        string prefix = node.Prefix;
        string localName = node.LocalName;
        // The qualified name is built the same way as in ao: the prefix and a colon are added only
        // when the prefix is non-empty.
        output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(node.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Chooses a template index for one node and calls the routine for that index. Element names
    /// are tested first, then the element's child structure, then the node kind; unmatched nodes
    /// get default handling.
    /// </summary>
    private static void aq(XmlQueryRuntime runtime, XPathNavigator node) {
        // Each structural test below uses its own iterator, so one test never disturbs another's
        // position.
        NodeKindContentIterator elementChildren = default(NodeKindContentIterator);
        AttributeIterator attributes = default(AttributeIterator);
        NodeKindContentIterator textChildren = default(NodeKindContentIterator);
        NodeKindContentIterator textOnlyChildren = default(NodeKindContentIterator);
        NodeKindContentIterator textOnlyElements = default(NodeKindContentIterator);
        NodeKindContentIterator nestedElementChildren = default(NodeKindContentIterator);
        AttributeIterator nestedAttributes = default(AttributeIterator);
        NodeKindContentIterator nestedTextChildren = default(NodeKindContentIterator);
        NodeKindContentIterator nestedTextOnlyChildren = default(NodeKindContentIterator);
        NodeKindContentIterator nestedTextOnlyElements = default(NodeKindContentIterator);
        ContentIterator content = default(ContentIterator);
        XmlQueryOutput output = runtime.Output;
        int templateIndex;
        // For elements, the qualified name is tested against a fixed chain of name indices. The
        // first match yields an index from 18 down to 6, so earlier tests win; no match yields -1.
        if (node.NodeType == XPathNodeType.Element) {
            int priority = runtime.IsQNameEqual(node, 81, 1) ? 18 : (runtime.IsQNameEqual(node, 79, 1) ? 17 : (runtime.IsQNameEqual(node, 90, 1) ? 16 : (runtime.IsQNameEqual(node, 91, 1) ? 15 : (runtime.IsQNameEqual(node, 92, 1) ? 14 : (runtime.IsQNameEqual(node, 93, 1) ? 13 : (runtime.IsQNameEqual(node, 94, 1) ? 12 : (runtime.IsQNameEqual(node, 95, 1) ? 11 : (runtime.IsQNameEqual(node, 96, 1) ? 10 : (runtime.IsQNameEqual(node, 2, 1) ? 9 : (runtime.IsQNameEqual(node, 8, 1) ? 8 : (runtime.IsQNameEqual(node, 97, 1) ? 7 : (runtime.IsQNameEqual(node, 5, 1) ? 6 : -1))))))))))));
            // A name match above 5 selects its template outright and skips the structural tests.
            if (priority > 5) {
                templateIndex = priority;
            }
            else {
                // Without a name match, the element is classified by its children. The first test
                // asks whether it has at least one element child or, failing that, at least one
                // attribute.
                bool matched = false;
                templateIndex = priority;
                elementChildren.Create(node, XPathNodeType.Element);
                bool hasElementOrAttribute = elementChildren.MoveNext();
                if (!hasElementOrAttribute) {
                    attributes.Create(node);
                    hasElementOrAttribute = attributes.MoveNext();
                }
                // An element with element children or attributes but no text child takes index 5.
                // For example, an unmatched <x a="1"/> has an attribute and no text, so it goes to
                // ak.
                if (hasElementOrAttribute) {
                    textChildren.Create(node, XPathNodeType.Text);
                    if (!textChildren.MoveNext()) {
                        templateIndex = 5;
                        matched = true;
                    }
                }
                // Otherwise, an element with a text child and no element child takes index 4. For
                // example, <x>hi</x> fails the first test because it has neither element children
                // nor attributes, and it lands here.
                if (!matched) {
                    textOnlyChildren.Create(node, XPathNodeType.Text);
                    if (textOnlyChildren.MoveNext()) {
                        textOnlyElements.Create(node, XPathNodeType.Element);
                        if (!textOnlyElements.MoveNext()) {
                            templateIndex = 4;
                            matched = true;
                        }
                    }
                }
                // If neither shape matched, a further pair of the same structural tests can select
                // index 2 or 1, but only while priority is 2 or less; a larger priority keeps its
                // own index.
                if (!matched) {
                    if (priority > 2) {
                        templateIndex = priority;
                    }
                    else {
                        nestedElementChildren.Create(node, XPathNodeType.Element);
                        bool nestedHasElementOrAttribute = nestedElementChildren.MoveNext();
                        if (!nestedHasElementOrAttribute) {
                            nestedAttributes.Create(node);
                            nestedHasElementOrAttribute = nestedAttributes.MoveNext();
                        }
                        if (nestedHasElementOrAttribute) {
                            nestedTextChildren.Create(node, XPathNodeType.Text);
                            if (!nestedTextChildren.MoveNext()) {
                                templateIndex = 2;
                                matched = true;
                            }
                        }
                        if (!matched) {
                            nestedTextOnlyChildren.Create(node, XPathNodeType.Text);
                            if (nestedTextOnlyChildren.MoveNext()) {
                                nestedTextOnlyElements.Create(node, XPathNodeType.Element);
                                if (!nestedTextOnlyElements.MoveNext()) {
                                    templateIndex = 1;
                                    matched = true;
                                }
                            }
                        }
                        // When nothing matched, the index stays at priority, and anything at or
                        // below -1 becomes -1, which sends the node to the default branch. For
                        // example, <x>hi<y/></x> has both text and an element child, so it fails
                        // every test and ends at -1.
                        if (!matched) {
                            templateIndex = priority <= -1 ? -1 : priority;
                        }
                    }
                }
            }
        }
        else {
            // Attributes take index 3 and the document root takes 19. Any other kind (text,
            // comment, processing instruction, whitespace, namespace) gets -1 and the default
            // handling.
            templateIndex = node.NodeType == XPathNodeType.Attribute ? 3 : (node.NodeType == XPathNodeType.Root ? 19 : -1);
        }
        // Each index maps to one routine. Indices 11, 12 and 13 share z. The calls at 6 to 9 pass
        // extra numeric arguments fixed at 1, 0, 0, plus a further 0 for u and x.
        switch(templateIndex) {
            case 0:
                ap(runtime, node);
                return;
            case 1:
                an(runtime, node);
                return;
            case 2:
                ao(runtime, node);
                return;
            case 3:
                al(runtime, node);
                return;
            case 4:
                aj(runtime, node);
                return;
            case 5:
                ak(runtime, node);
                return;
            case 6:
                u(runtime, node, 1d, 0d, 0d, 0d);
                return;
            case 7:
                v(runtime, node, 1d, 0d, 0d);
                return;
            case 8:
                w(runtime, node, 1d, 0d, 0d);
                return;
            case 9:
                x(runtime, node, 1d, 0d, 0d, 0d);
                return;
            case 10:
                y(runtime, node);
                return;
            case 11:
            case 12:
            case 13:
                z(runtime, node);
                return;
            case 14:
                aa(runtime, node);
                return;
            case 15:
                ab(runtime, node);
                return;
            case 16:
                ac(runtime, node);
                return;
            case 17:
                ae(runtime, node);
                return;
            case 18:
                af(runtime, node);
                return;
            case 19:
                b(runtime, node);
                return;
            default:
                // The default branch tests the node kind against bit masks over XPathNodeType
                // values. Mask 508 has bits 2 to 8 set, so the result is zero only for Root (0)
                // and Element (1), whose content children are each dispatched back through aq.
                if (((1 << (int)node.NodeType) & 508) == 0) {
                    content.Create(node);
                    while (content.MoveNext()) {
                        aq(runtime, content.Current);
                    }
                    return;
                }
                // Mask 395 has bits 0, 1, 3, 7 and 8 set (Root, Element, Namespace,
                // ProcessingInstruction, Comment). So only attributes, text and the two whitespace
                // kinds reach WriteString and have their value copied; comments, processing
                // instructions and namespace nodes produce nothing.
                if (((1 << (int)node.NodeType) & 395) == 0) {
                    output.WriteString(node.Value);
                }
                return;
        }
    }
    
    /// <summary>
    /// Lazily computes global slot 0 as a text fragment holding "1" or "0". The result is "1" only
    /// when two conditions both hold under the document-level elements. First, some child element
    /// named by atomized name 2 must have an attribute named by name 3 whose numeric value is above
    /// 0. Second, some element named by name 4 must have a numeric value of exactly 1.
    /// </summary>
    private static XPathNavigator isStudent(XmlQueryRuntime runtime) {
        ElementContentIterator rootElements = default(ElementContentIterator);
        XPathNavigator root = default(XPathNavigator);
        XPathNavigator source = default(XPathNavigator);
        ElementContentIterator students = default(ElementContentIterator);
        XPathNavigator attribute = default(XPathNavigator);
        ElementContentIterator flagRootElements = default(ElementContentIterator);
        XPathNavigator flagRoot = default(XPathNavigator);
        XPathNavigator flagSource = default(XPathNavigator);
        ElementContentIterator flags = default(ElementContentIterator);
        // The slot is filled once per runtime. Later calls skip straight to GetGlobalValue, so the
        // data source is scanned only on the first call.
        if (!runtime.IsGlobalComputed(0)) {
            // Both navigators are positioned at the root of the default data source, so the child
            // iterator below starts at the document node and sees only top-level elements.
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            root = SyncToNavigator(root, source);
            root.MoveToRoot();
            // Names come from the runtime's atomized name table, with the local name at index 0
            // and the namespace at index 1. The iterator yields only children that match both.
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasPositiveId = false;
            // The search stops at the first qualifying element: the break leaves the inner loop,
            // and hasPositiveId ends the outer one.
            while (!hasPositiveId && rootElements.MoveNext()) {
                students.Create(rootElements.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (students.MoveNext()) {
                    attribute = SyncToNavigator(attribute, students.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attribute.Value) > 0d) {
                        hasPositiveId = true;
                        break;
                    }
                }
            }
            // The default is "0". The second scan runs only when the first found a match, so a
            // missing flag element, or a flag value such as "2", leaves "0".
            string value = "0";
            if (hasPositiveId) {
                flagSource = SyncToNavigator(flagSource, runtime.ExternalContext.DefaultDataSource);
                flagSource.MoveToRoot();
                flagRoot = SyncToNavigator(flagRoot, flagSource);
                flagRoot.MoveToRoot();
                flagRootElements.Create(flagRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool flagSet = false;
                while (!flagSet && flagRootElements.MoveNext()) {
                    flags.Create(flagRootElements.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                    while (flags.MoveNext()) {
                        // Equality with 1d accepts "1", "1.0" and " 1 ", since each converts to
                        // the number 1.
                        if (XsltConvert.ToDouble(flags.Current.Value) == 1d) {
                            flagSet = true;
                            break;
                        }
                    }
                }
                if (flagSet) {
                    value = "1";
                }
            }
            // The string is wrapped as a text-only result tree fragment and cached in slot 0. The
            // cast on return relies on that stored value being a navigator.
            runtime.SetGlobalValue(0, runtime.TextRtfConstruction(value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/c_learning.xsl"));
        }
        return (XPathNavigator)runtime.GetGlobalValue(0);
    }
    
    /// <summary>
    /// Runs the same two-step test as isStudent and stores the result in slot 1. Here the
    /// id-bearing elements are named by atomized name 5 and the flag elements by name 6; the
    /// attribute name 3 and the "1" or "0" result are the same.
    /// </summary>
    private static XPathNavigator isInstructor(XmlQueryRuntime runtime) {
        ElementContentIterator rootElements = default(ElementContentIterator);
        XPathNavigator root = default(XPathNavigator);
        XPathNavigator source = default(XPathNavigator);
        ElementContentIterator instructors = default(ElementContentIterator);
        XPathNavigator attribute = default(XPathNavigator);
        ElementContentIterator flagRootElements = default(ElementContentIterator);
        XPathNavigator flagRoot = default(XPathNavigator);
        XPathNavigator flagSource = default(XPathNavigator);
        ElementContentIterator flags = default(ElementContentIterator);
        if (!runtime.IsGlobalComputed(1)) {
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            root = SyncToNavigator(root, source);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasPositiveId = false;
            while (!hasPositiveId && rootElements.MoveNext()) {
                // Only the element name differs from isStudent; the positive-id test on attribute
                // name 3 is the same.
                instructors.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (instructors.MoveNext()) {
                    attribute = SyncToNavigator(attribute, instructors.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attribute.Value) > 0d) {
                        hasPositiveId = true;
                        break;
                    }
                }
            }
            string value = "0";
            if (hasPositiveId) {
                flagSource = SyncToNavigator(flagSource, runtime.ExternalContext.DefaultDataSource);
                flagSource.MoveToRoot();
                flagRoot = SyncToNavigator(flagRoot, flagSource);
                flagRoot.MoveToRoot();
                flagRootElements.Create(flagRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool flagSet = false;
                while (!flagSet && flagRootElements.MoveNext()) {
                    // The flag elements checked here are named by atomized name 6 and must convert
                    // to exactly 1.
                    flags.Create(flagRootElements.Current, runtime.GetAtomizedName(6), runtime.GetAtomizedName(1));
                    while (flags.MoveNext()) {
                        if (XsltConvert.ToDouble(flags.Current.Value) == 1d) {
                            flagSet = true;
                            break;
                        }
                    }
                }
                if (flagSet) {
                    value = "1";
                }
            }
            runtime.SetGlobalValue(1, runtime.TextRtfConstruction(value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/c_learning.xsl"));
        }
        return (XPathNavigator)runtime.GetGlobalValue(1);
    }
    
    /// <summary>
    /// Lazily builds slot 2 as a text fragment from elements named by atomized name 7 under the
    /// document-level elements. It writes " - Praktyka" when any value equals 1, otherwise " -
    /// Cwiczenia" for 2, otherwise " - Teoria" for 3, and otherwise leaves the fragment empty.
    /// </summary>
    private static XPathNavigator CourseType(XmlQueryRuntime runtime) {
        ElementContentIterator practiceRootElements = default(ElementContentIterator);
        XPathNavigator practiceRoot = default(XPathNavigator);
        XPathNavigator practiceSource = default(XPathNavigator);
        ElementContentIterator practiceTypes = default(ElementContentIterator);
        ElementContentIterator exerciseRootElements = default(ElementContentIterator);
        XPathNavigator exerciseRoot = default(XPathNavigator);
        XPathNavigator exerciseSource = default(XPathNavigator);
        ElementContentIterator exerciseTypes = default(ElementContentIterator);
        ElementContentIterator theoryRootElements = default(ElementContentIterator);
        XPathNavigator theoryRoot = default(XPathNavigator);
        XPathNavigator theorySource = default(XPathNavigator);
        ElementContentIterator theoryTypes = default(ElementContentIterator);
        if (!runtime.IsGlobalComputed(2)) {
            XmlQueryOutput output;
            // Everything written to output until EndRtfConstruction becomes the fragment, and at
            // most one of the three strings is written.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/c_learning.xsl", out output);
            practiceSource = SyncToNavigator(practiceSource, runtime.ExternalContext.DefaultDataSource);
            practiceSource.MoveToRoot();
            practiceRoot = SyncToNavigator(practiceRoot, practiceSource);
            practiceRoot.MoveToRoot();
            practiceRootElements.Create(practiceRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool isPractice = false;
            // Each check rescans the whole document and stops at its first hit, so precedence
            // follows the check order. With values 3 and 1 both present the result is " -
            // Praktyka"; with 2 and 3 it is " - Cwiczenia".
            while (!isPractice && practiceRootElements.MoveNext()) {
                practiceTypes.Create(practiceRootElements.Current, runtime.GetAtomizedName(7), runtime.GetAtomizedName(1));
                while (practiceTypes.MoveNext()) {
                    if (XsltConvert.ToDouble(practiceTypes.Current.Value) == 1d) {
                        isPractice = true;
                        break;
                    }
                }
            }
            if (isPractice) {
                output.WriteStringUnchecked(" - Praktyka");
            }
            else {
                exerciseSource = SyncToNavigator(exerciseSource, runtime.ExternalContext.DefaultDataSource);
                exerciseSource.MoveToRoot();
                exerciseRoot = SyncToNavigator(exerciseRoot, exerciseSource);
                exerciseRoot.MoveToRoot();
                exerciseRootElements.Create(exerciseRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool isExercise = false;
                while (!isExercise && exerciseRootElements.MoveNext()) {
                    exerciseTypes.Create(exerciseRootElements.Current, runtime.GetAtomizedName(7), runtime.GetAtomizedName(1));
                    while (exerciseTypes.MoveNext()) {
                        if (XsltConvert.ToDouble(exerciseTypes.Current.Value) == 2d) {
                            isExercise = true;
                            break;
                        }
                    }
                }
                if (isExercise) {
                    output.WriteStringUnchecked(" - Cwiczenia");
                }
                else {
                    theorySource = SyncToNavigator(theorySource, runtime.ExternalContext.DefaultDataSource);
                    theorySource.MoveToRoot();
                    theoryRoot = SyncToNavigator(theoryRoot, theorySource);
                    theoryRoot.MoveToRoot();
                    theoryRootElements.Create(theoryRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isTheory = false;
                    while (!isTheory && theoryRootElements.MoveNext()) {
                        theoryTypes.Create(theoryRootElements.Current, runtime.GetAtomizedName(7), runtime.GetAtomizedName(1));
                        while (theoryTypes.MoveNext()) {
                            if (XsltConvert.ToDouble(theoryTypes.Current.Value) == 3d) {
                                isTheory = true;
                                break;
                            }
                        }
                    }
                    if (isTheory) {
                        output.WriteStringUnchecked(" - Teoria");
                    }
                }
            }
            // An empty fragment is still stored, so a document with none of the three values is
            // not rescanned on later calls.
            runtime.SetGlobalValue(2, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(2);
    }
    
    /// <summary>
    /// Builds slot 3 once as a constant fragment of two plec elements: ID 0 with Name "Mężczyzna"
    /// and ID 1 with Name "Kobieta". It does not depend on the input document.
    /// </summary>
    private static XPathNavigator plec_list(XmlQueryRuntime runtime) {
        if (!runtime.IsGlobalComputed(3)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // Each plec element has only attributes, written between its start and its end, so no
            // content call is needed.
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
            runtime.SetGlobalValue(3, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(3);
    }
    
    /// <summary>
    /// Caches in slot 4 the fragment built while t is called with the document root, a title, the
    /// page name "none" and a one-item parameter sequence. The getters for slots 5 to 7 follow the
    /// same pattern with their own title, page and parameter.
    /// </summary>
    private static XPathNavigator main_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator source = default(XPathNavigator);
        XmlQueryItemSequence parameters = default(XmlQueryItemSequence);
        if (!runtime.IsGlobalComputed(4)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            string title = "Administracja";
            string page = "none";
            // CreateOrReuse wraps a single atomic string made by StringToAtomicValue with type
            // index 0, so t receives exactly one parameter item, here an empty string.
            parameters = XmlQueryItemSequence.CreateOrReuse(parameters, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            t(runtime, source, title, page, parameters);
            // The fragment holds whatever was written between StartRtfConstruction and this call,
            // with t called in between.
            runtime.SetGlobalValue(4, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(4);
    }
    
    /// <summary>
    /// Same pattern as main_admin_link, stored in slot 5 with page "studentlist" and an empty
    /// parameter.
    /// </summary>
    private static XPathNavigator student_list_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator source = default(XPathNavigator);
        XmlQueryItemSequence parameters = default(XmlQueryItemSequence);
        if (!runtime.IsGlobalComputed(5)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            string title = "Lista uczniów";
            string page = "studentlist";
            parameters = XmlQueryItemSequence.CreateOrReuse(parameters, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            t(runtime, source, title, page, parameters);
            runtime.SetGlobalValue(5, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(5);
    }
    
    /// <summary>
    /// Same pattern as main_admin_link, stored in slot 6 with page "classlist" and an empty
    /// parameter.
    /// </summary>
    private static XPathNavigator class_list_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator source = default(XPathNavigator);
        XmlQueryItemSequence parameters = default(XmlQueryItemSequence);
        if (!runtime.IsGlobalComputed(6)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            string title = "Lista klas";
            string page = "classlist";
            parameters = XmlQueryItemSequence.CreateOrReuse(parameters, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            t(runtime, source, title, page, parameters);
            runtime.SetGlobalValue(6, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(6);
    }
    
    /// <summary>
    /// Differs from the other link getters only in its slot (7), its page "classedit" and its
    /// parameter, "classid=0" instead of an empty string.
    /// </summary>
    private static XPathNavigator class_add_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator source = default(XPathNavigator);
        XmlQueryItemSequence parameters = default(XmlQueryItemSequence);
        if (!runtime.IsGlobalComputed(7)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            string title = "Dodaj klasę";
            string page = "classedit";
            parameters = XmlQueryItemSequence.CreateOrReuse(parameters, XmlILStorageConverter.StringToAtomicValue("classid=0", 0, runtime));
            t(runtime, source, title, page, parameters);
            runtime.SetGlobalValue(7, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(7);
    }
    
    /// <summary>
    /// Caches in slot 8 a fragment built around a call to t whose parameter is itself a fragment.
    /// That parameter is "classid=" followed by the value of attribute name 3 on the first element
    /// named by atomized name 8 that carries it.
    /// </summary>
    private static XPathNavigator class_edit_note_admin_link(XmlQueryRuntime runtime) {
        XPathNavigator source = default(XPathNavigator);
        XmlQueryNodeSequence parameters = default(XmlQueryNodeSequence);
        ElementContentIterator rootElements = default(ElementContentIterator);
        XPathNavigator classRoot = default(XPathNavigator);
        XPathNavigator classSource = default(XPathNavigator);
        ElementContentIterator classes = default(ElementContentIterator);
        XPathNavigator attribute = default(XPathNavigator);
        if (!runtime.IsGlobalComputed(8)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            string title = "Edycja oceny";
            string page = "classeditnote";
            // A second fragment construction opens inside the first. The inner one collects the
            // parameter text and is closed first, handing its navigator to t; the outer one is
            // closed after t to produce the cached value. The two EndRtfConstruction calls must
            // stay in this order.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            classSource = SyncToNavigator(classSource, runtime.ExternalContext.DefaultDataSource);
            classSource.MoveToRoot();
            classRoot = SyncToNavigator(classRoot, classSource);
            classRoot.MoveToRoot();
            rootElements.Create(classRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // If no such element carries the attribute, classId stays empty and the parameter is
            // just "classid="; for an attribute value of 12 it is "classid=12".
            string classId = "";
            bool found = false;
            // The search ends at the first element with the attribute, even if later elements
            // carry different ids.
            while (!found && rootElements.MoveNext()) {
                classes.Create(rootElements.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (classes.MoveNext()) {
                    attribute = SyncToNavigator(attribute, classes.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                        classId = attribute.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(classId);
            // Unlike the link getters above, parameters here is a node sequence holding the
            // fragment, not an atomic string.
            parameters = XmlQueryNodeSequence.CreateOrReuse(parameters, runtime.EndRtfConstruction(out output));
            t(runtime, source, title, page, parameters);
            // This end closes the outer construction opened first, so the cached value holds the
            // output written around the call to t.
            runtime.SetGlobalValue(8, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(8);
    }
    
    /// <summary>
    /// Same structure as class_edit_note_admin_link, stored in slot 9 with page "classeditstudent".
    /// Both build the same "classid=" parameter from the first matching class element.
    /// </summary>
    private static XPathNavigator class_edit_student_admin_link(XmlQueryRuntime runtime) {
        XPathNavigator source = default(XPathNavigator);
        XmlQueryNodeSequence parameters = default(XmlQueryNodeSequence);
        ElementContentIterator rootElements = default(ElementContentIterator);
        XPathNavigator classRoot = default(XPathNavigator);
        XPathNavigator classSource = default(XPathNavigator);
        ElementContentIterator classes = default(ElementContentIterator);
        XPathNavigator attribute = default(XPathNavigator);
        if (!runtime.IsGlobalComputed(9)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            source = SyncToNavigator(source, runtime.ExternalContext.DefaultDataSource);
            source.MoveToRoot();
            string title = "Uczniowie w klasie";
            string page = "classeditstudent";
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            classSource = SyncToNavigator(classSource, runtime.ExternalContext.DefaultDataSource);
            classSource.MoveToRoot();
            classRoot = SyncToNavigator(classRoot, classSource);
            classRoot.MoveToRoot();
            rootElements.Create(classRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = "";
            bool found = false;
            while (!found && rootElements.MoveNext()) {
                classes.Create(rootElements.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (classes.MoveNext()) {
                    attribute = SyncToNavigator(attribute, classes.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                        classId = attribute.Value;
                        found = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(classId);
            // As in the note link, the inner fragment is closed here, before t runs, and the outer
            // one after it.
            parameters = XmlQueryNodeSequence.CreateOrReuse(parameters, runtime.EndRtfConstruction(out output));
            t(runtime, source, title, page, parameters);
            runtime.SetGlobalValue(9, runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(9);
    }
}
