public static partial class c_apimobile {
    /// <summary>
    /// Builds a result fragment from n, a fixed title, a fixed page name and a query-string
    /// parameter made of "studentid=" plus the first matching attribute value under the root
    /// element. It runs once per runtime, the fragment is cached in global slot 9, and every later
    /// call returns that cached navigator unchanged.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator student_edit_competences_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.XPath.XPathNavigator linkContext = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence parameters = default;
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator studentElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // Slot 9 is used only by this method. IsGlobalComputed turns true after SetGlobalValue, so
        // the body runs at most once per runtime instance. Giving this method a slot number that
        // another method already uses would make the two share or overwrite each other's cached
        // value.
        if (!runtime.IsGlobalComputed(9)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            // Opens the outer fragment, with the given base URI. It stays open until the second
            // EndRtfConstruction below, so the two Start/End pairs in this method must stay
            // properly nested.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // The link context is the root of the default input document rather than the caller's
            // current node, so the cached result does not depend on where the call comes from.
            linkContext = SyncToNavigator(linkContext, runtime.ExternalContext.DefaultDataSource);
            linkContext.MoveToRoot();
            string title = "Plan nauczania";
            string page = "studenteditcompetences";
            // Opens a second fragment nested inside the outer one. Text written from here until
            // the first EndRtfConstruction becomes the parameter value, not part of the outer
            // result.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("studentid=");
            // The navigator is reused through SyncToNavigator and then moved to the root, so the
            // search always starts at the document root even when the navigator object already
            // exists.
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            // Iterates the root's element children that match atomized names 0 and 1. Names are
            // fetched by index from the runtime's name table, so these indexes must line up with
            // that table.
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string studentId = null;
            // Only the first match in document order counts: the inner break ends the current
            // element's scan, and the outer condition stops once studentId is set. For example, if
            // two matching children carry 17 and 42, the parameter text is studentid=17.
            while (studentId == null && rootElements.MoveNext()) {
                studentElements.Create(rootElements.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                while (studentElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, studentElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                        studentId = attribute.Value;
                        break;
                    }
                }
            }
            // When no element carries the attribute, the parameter text is just "studentid=" with
            // nothing after it. An attribute that is present but empty gives the same text.
            output.WriteStringUnchecked(studentId ?? "");
            // Closing the inner fragment first returns its root navigator, which is wrapped as a
            // one-item node sequence. CreateOrReuse fills the existing sequence when one is
            // already allocated.
            parameters = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(parameters, runtime.EndRtfConstruction(out output));
            // The parameter fragment must be complete before this call, and the outer fragment is
            // closed only after the call returns.
            n(runtime, linkContext, title, page, parameters);
            // Closing the outer fragment yields the navigator that is cached in slot 9 and
            // returned on this and every later call.
            runtime.SetGlobalValue(9, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(9);
    }
    /// <summary>
    /// Uses the same once-per-runtime caching as the method above, with slot 10. The parameter here
    /// is the constant string "studentid=0" as an atomic item rather than a node fragment, so no
    /// document scan is needed.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator student_add_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output;
        System.Xml.XPath.XPathNavigator linkContext = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence parameters = default;
        if (!runtime.IsGlobalComputed(10)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            linkContext = SyncToNavigator(linkContext, runtime.ExternalContext.DefaultDataSource);
            linkContext.MoveToRoot();
            string title = "Dodaj ucznia";
            string page = "studentedit";
            // StringToAtomicValue turns the literal into a typed atomic value, taking type index 0
            // from the runtime. The item sequence is refilled in place when it is already
            // allocated.
            parameters = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(parameters, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("studentid=0", 0, runtime));
            n(runtime, linkContext, title, page, parameters);
            // The single open fragment is closed here, and the navigator it returns is stored so
            // later calls skip the body.
            runtime.SetGlobalValue(10, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(10);
    }
    /// <summary>
    /// Produces a script fragment, once per runtime and cached in slot 11, that sets the height of
    /// elements with class N610_fhw through jQuery. The fragment is empty when the attribute is
    /// missing, empty or never numerically positive.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator bh(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        if (!runtime.IsGlobalComputed(11)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // First pass looks for the first attribute named by atomized name 6 on a name-5 child
            // of a root element. An empty value also ends the search, because it is non-null, and
            // the IsNullOrEmpty test below then treats it as missing.
            string height = null;
            while (height == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                        height = attribute.Value;
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(height)) {
                // Each pass restarts from the document root, because the iterators and navigators
                // are left positioned wherever the previous pass stopped.
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // Second pass scans the same attributes and sets positive when any one of them
                // converts to a number greater than zero. XPath number conversion gives 250 for
                // "250", which passes, and NaN for "auto" or 0 for "0", which both fail.
                bool positive = false;
                while (!positive && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        // The && order matters: the number is read only after the navigator has
                        // actually moved onto the attribute, otherwise Value would be taken from
                        // the element itself.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                            positive = true;
                            break;
                        }
                    }
                }
                // Third pass writes the first attribute value found, which may differ from the one
                // that passed the positive test. With a single attribute "250", the text is a
                // newline, spaces, $(".N610_fhw").css("height", 250); and trailing whitespace.
                if (positive) {
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"height\", ");
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string heightValue = null;
                    while (heightValue == null && rootElements.MoveNext()) {
                        sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (sectionElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, sectionElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                                heightValue = attribute.Value;
                                break;
                            }
                        }
                    }
                    // The value is inserted without quoting, so it lands in the script as a bare
                    // number or expression.
                    output.WriteStringUnchecked(heightValue ?? "");
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            // The fragment is closed and cached whether or not any text was written. An empty
            // result is cached too, so the scans never run again in this runtime.
            runtime.SetGlobalValue(11, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(11);
    }
    /// <summary>
    /// Works like the height method above, but keyed on atomized name 7, writing a width call for
    /// N610_fhw and caching the fragment in slot 12.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator bw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        if (!runtime.IsGlobalComputed(12)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // First pass finds the first name-7 attribute under the root's name-5 children. Empty
            // or missing means no script text at all.
            string width = null;
            while (width == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                        width = attribute.Value;
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(width)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool positive = false;
                while (!positive && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        // Same numeric test as for height: "480" passes, while "-1", "0" or
                        // non-numeric text fail, and the fragment then stays empty.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                            positive = true;
                            break;
                        }
                    }
                }
                if (positive) {
                    // Reached only after both checks pass. The text written is the first attribute
                    // found, which is not necessarily the one that proved positive.
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"width\", ");
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string widthValue = null;
                    while (widthValue == null && rootElements.MoveNext()) {
                        sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (sectionElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, sectionElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                                widthValue = attribute.Value;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(widthValue ?? "");
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            runtime.SetGlobalValue(12, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(12);
    }
    /// <summary>
    /// Writes the marker text N610_calculate_width, cached in slot 13, only when the attributes
    /// named 8, 9 and 7 are all missing or empty. Each is taken from the first element that carries
    /// it, and if any one has a value the fragment is empty.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_width(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        if (!runtime.IsGlobalComputed(13)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(8), runtime.GetAtomizedName(1))) {
                        firstValue = attribute.Value;
                        break;
                    }
                }
            }
            // Each later lookup runs only inside the previous empty branch, so a value for name 8
            // skips the other scans entirely. For example, name 8 empty and name 9 "300" gives an
            // empty fragment without reading name 7.
            if (string.IsNullOrEmpty(firstValue)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string secondValue = null;
                while (secondValue == null && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                            secondValue = attribute.Value;
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(secondValue)) {
                    document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                    document.MoveToRoot();
                    root = SyncToNavigator(root, document);
                    root.MoveToRoot();
                    rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string width = null;
                    while (width == null && rootElements.MoveNext()) {
                        sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (sectionElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, sectionElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1))) {
                                width = attribute.Value;
                                break;
                            }
                        }
                    }
                    // Reached only when all three lookups came back null or empty, so this is the
                    // one case that emits the marker.
                    if (string.IsNullOrEmpty(width)) {
                        output.WriteStringUnchecked("N610_calculate_width");
                    }
                }
            }
            runtime.SetGlobalValue(13, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(13);
    }
    /// <summary>
    /// Same cascade as the width marker, checking attribute names 10 and then 6. It writes
    /// N610_calculate_height only when both are missing or empty, and caches the result in slot 14.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_height(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        if (!runtime.IsGlobalComputed(14)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        firstValue = attribute.Value;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(firstValue)) {
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string height = null;
                while (height == null && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (sectionElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, sectionElements.Current);
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                            height = attribute.Value;
                            break;
                        }
                    }
                }
                // If name 10 is empty but name 6 is, say, "200", nothing is written and the cached
                // fragment is empty.
                if (string.IsNullOrEmpty(height)) {
                    output.WriteStringUnchecked("N610_calculate_height");
                }
            }
            runtime.SetGlobalValue(14, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(14);
    }
    /// <summary>
    /// Single-attribute version of the width marker: it writes N610_calculate_width only when the
    /// first name-11 attribute is missing or empty, and caches the result in slot 15.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_width_area(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        if (!runtime.IsGlobalComputed(15)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string areaWidth = null;
            while (areaWidth == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                        areaWidth = attribute.Value;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(areaWidth)) {
                output.WriteStringUnchecked("N610_calculate_width");
            }
            runtime.SetGlobalValue(15, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(15);
    }
    /// <summary>
    /// Single-attribute version of the height marker: it writes N610_calculate_height only when the
    /// first name-12 attribute is missing or empty, and caches the result in slot 16.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_height_area(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        if (!runtime.IsGlobalComputed(16)) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string areaHeight = null;
            while (areaHeight == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (sectionElements.MoveNext()) {
                    attribute = SyncToNavigator(attribute, sectionElements.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
                        areaHeight = attribute.Value;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(areaHeight)) {
                output.WriteStringUnchecked("N610_calculate_height");
            }
            runtime.SetGlobalValue(16, runtime.EndRtfConstruction(out output));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(16);
    }
    /// <summary>
    /// Looks three levels deep, from root elements (name 0) to sections (5) to items (13), for the
    /// first name-14 attribute. It caches the text "0" when that attribute is missing or empty and
    /// the found value otherwise, in slot 17.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator cw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootElements = default;
        System.Xml.XPath.XPathNavigator root = default, document = default;
        System.Xml.Xsl.Runtime.ElementContentIterator sectionElements = default, itemElements = default;
        System.Xml.XPath.XPathNavigator attribute = default;
        // No fragment writer is opened in this method; the whole result is built as text at the
        // end.
        if (!runtime.IsGlobalComputed(17)) {
            document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
            document.MoveToRoot();
            root = SyncToNavigator(root, document);
            root.MoveToRoot();
            rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstValue = null;
            while (firstValue == null && rootElements.MoveNext()) {
                sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                // The firstValue test on this middle loop stops the section scan right after a
                // match. Without it, the next section would re-create itemElements and the search
                // would go on past the first hit.
                while (firstValue == null && sectionElements.MoveNext()) {
                    itemElements.Create(sectionElements.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                    while (itemElements.MoveNext()) {
                        attribute = SyncToNavigator(attribute, itemElements.Current);
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
                            firstValue = attribute.Value;
                            break;
                        }
                    }
                }
            }
            string result;
            // For example, an item attribute "3" gives fragment text "3", while an absent or empty
            // attribute gives "0".
            if (string.IsNullOrEmpty(firstValue)) {
                result = "0";
            } else {
                // This second lookup repeats the first search with the same names and start point,
                // so value equals firstValue here. Because this branch runs only when a non-empty
                // value was found, the ?? fallback is not reached.
                document = SyncToNavigator(document, runtime.ExternalContext.DefaultDataSource);
                document.MoveToRoot();
                root = SyncToNavigator(root, document);
                root.MoveToRoot();
                rootElements.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string value = null;
                while (value == null && rootElements.MoveNext()) {
                    sectionElements.Create(rootElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (value == null && sectionElements.MoveNext()) {
                        itemElements.Create(sectionElements.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                        while (itemElements.MoveNext()) {
                            attribute = SyncToNavigator(attribute, itemElements.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
                                value = attribute.Value;
                                break;
                            }
                        }
                    }
                }
                result = value ?? "";
            }
            // TextRtfConstruction builds a fragment holding only the given text under the given
            // base URI. Unlike the other methods, no Start/End pair is needed.
            runtime.SetGlobalValue(17, runtime.TextRtfConstruction(result, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Matching.xsl"));
        }
        return (System.Xml.XPath.XPathNavigator)runtime.GetGlobalValue(17);
    }
}
