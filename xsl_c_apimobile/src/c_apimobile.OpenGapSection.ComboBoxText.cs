using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {
    
    /// <summary>
    /// Renders the open-gap section for answering: one blank text input per BOX, then the script
    /// that collects the typed answers.
    /// </summary>
    private static void dy(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator iter_0 = default(ElementContentIterator);                         // Declare iterators
        XPathNavigator var0_in = null;                                                           // Declare variables
        ElementContentIterator iter1_0 = default(ElementContentIterator), iter2_0 = default(ElementContentIterator), iter3_0 = default(ElementContentIterator);  // Declare iterators
        XPathNavigator var1_in = null;                                                           // Declare variables
        NodeKindContentIterator iter4_0 = default(NodeKindContentIterator);                      // Declare iterators
        XPathNavigator var2_in = null;                                                           // Declare variables
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_OpenGap_Section");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        // A separate navigator is synced and then moved to the root, so the caller's context node
        // is left where it was. The search always starts at the document root, whatever node is
        // current.
        var0_in = SyncToNavigator(var0_in, current);        // xsl:for-each node-set
        var0_in.MoveToRoot();
        // Four nested child-element steps lead from the root to the questions. If any step matches
        // nothing, only the empty section div is written.
        iter_0.Create(var0_in, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));  // <xsl:for-each>
        while (iter_0.MoveNext()) {
            iter1_0.Create(iter_0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));  // <xsl:for-each>
            while (iter1_0.MoveNext()) {
                iter2_0.Create(iter1_0.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));  // <xsl:for-each>
                while (iter2_0.MoveNext()) {
                    iter3_0.Create(iter2_0.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));  // <xsl:for-each>
                    while (iter3_0.MoveNext()) {
                        // Each matched question gets its own wrapper div, so BOX ids only need to
                        // be unique within the page's inputs, not within a question.
                        output.WriteStartElementLocalName("div");           // Start construction of element <div>
                        output.WriteStartAttributeUnchecked("class");       // Start construction of attribute "class"
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();                // End construction of attribute "class"
                        output.WriteStartAttributeUnchecked("id");          // Start construction of attribute "id"
                        output.WriteStringUnchecked("question_");
                        // The attribute is read through a reused, synced navigator. This leaves
                        // iter3_0.Current in place for the child iteration below.
                        var1_in = SyncToNavigator(var1_in, iter3_0.Current);
                        // When the question has no such attribute, the id becomes just
                        // "question_". Several such questions would then share one id.
                        output.WriteStringUnchecked(var1_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var1_in.Value : "");
                        output.WriteEndAttributeUnchecked();                // End construction of attribute "id"
                        // Only element children are visited. Text and comment nodes that sit
                        // directly under the question produce no output.
                        iter4_0.Create(iter3_0.Current, XPathNodeType.Element);  // <xsl:apply-templates>
                        while (iter4_0.MoveNext()) {
                            // The name is compared with its prefix, so a prefixed "x:TEXT" does
                            // not match. Only unprefixed TEXT and BOX are rendered; any other
                            // element is skipped.
                            if (string.Equals((iter4_0.Current.Prefix.Length != 0) ? (iter4_0.Current.Prefix + ":" + iter4_0.Current.LocalName) : iter4_0.Current.LocalName, "TEXT")) {
                                output.WriteRaw(iter4_0.Current.Value);     // xsl:value-of select="."
                            } else {
                                if (string.Equals((iter4_0.Current.Prefix.Length != 0) ? (iter4_0.Current.Prefix + ":" + iter4_0.Current.LocalName) : iter4_0.Current.LocalName, "BOX")) {
                                    output.WriteStartElementLocalName("div");  // Start construction of element <div>
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                    XmlQueryRuntime tmp = runtime;
                                    // From here until EndRtfConstruction, `output` points at a new
                                    // fragment writer, not the page. The input element is built
                                    // into that fragment.
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_OpenGap_Section.xsl", out output);
                                    output.WriteStartElementLocalName("input");  // Start construction of element <input>
                                    output.WriteStartAttributeUnchecked("type");  // Start construction of attribute "type"
                                    output.WriteStringUnchecked("text");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "type"
                                    output.WriteStartAttributeUnchecked("id");  // Start construction of attribute "id"
                                    // The "in_" prefix is exactly three characters because the
                                    // script strips it with substr(3). For example, id "in_7" is
                                    // sent back as "7". Changing the prefix length breaks the
                                    // answer ids.
                                    output.WriteStringUnchecked("in_");
                                    var2_in = SyncToNavigator(var2_in, iter4_0.Current);
                                    output.WriteStringUnchecked(var2_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var2_in.Value : "");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "id"
                                    output.WriteStartAttributeUnchecked("value");  // Start construction of attribute "value"
                                    // The value attribute is written empty on purpose, so every
                                    // gap starts blank in answering mode.
                                    output.WriteStringUnchecked("");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "value"
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    // The trailing space separates the fixed classes from the
                                    // computed ones. If calculate_width yields A and
                                    // calculate_height yields B, the class is "N610_fhw
                                    // N610_samesize A B".
                                    output.WriteStringUnchecked("N610_fhw N610_samesize ");
                                    output.WriteStringUnchecked(calculate_width(runtime).Value);
                                    output.WriteStringUnchecked(" ");
                                    output.WriteStringUnchecked(calculate_height(runtime).Value);
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                    // aj receives the BOX node and a style string while the
                                    // fragment writer is still current.
                                    aj(runtime, iter4_0.Current, "-moz-box-sizing: border-box;");
                                    output.WriteEndElement();               // End construction of element <input>
                                    // EndRtfConstruction hands `output` back to the outer writer
                                    // and returns the fragment, which goes to an. This must happen
                                    // before the next line, because the div being closed there was
                                    // opened on the outer writer.
                                    an(tmp, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();               // End construction of element <div>
                                }
                            }
                        }
                        output.WriteEndElement();                           // End construction of element <div>
                    }
                }
            }
        }
        output.WriteEndElement();                                           // End construction of element <div>
        // ag runs after the section div is closed and before the script, so whatever it writes
        // sits between the two.
        ag(runtime, 1, 1);
        output.WriteStartElementLocalName("script");                        // Start construction of element <script>
        output.WriteStartAttributeUnchecked("type");                        // Start construction of attribute "type"
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "type"
        output.StartElementContentUnchecked();                              // End of start tag
        // formatCheck wraps every answer in a CHECK_EXERCISE node. The selector matches every
        // input on the page whose id starts with "in_", not only those in this section. The typed
        // text goes out as CDATA, so markup characters in an answer do not break the XML.
        // setup_Questions_OpenGap runs as soon as the browser executes this inline script.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'in_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n                xml.CDATANodeValue($(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      setup_Questions_OpenGap();\n    ");
        output.WriteEndElement();                                           // End construction of element <script>
    }
    
    /// <summary>
    /// Renders the open-gap section after checking. Each BOX shows the learner's text read-only,
    /// marked correct or incorrect. No answer-collecting script is written for this view.
    /// </summary>
    private static void dz(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator iter_0 = default(ElementContentIterator);                         // Declare iterators
        XPathNavigator var0_in = null;                                                           // Declare variables
        ElementContentIterator iter1_0 = default(ElementContentIterator), iter2_0 = default(ElementContentIterator), iter3_0 = default(ElementContentIterator);  // Declare iterators
        XPathNavigator var1_in = null, var2_in = null;                                           // Declare variables
        NodeKindContentIterator iter4_0 = default(NodeKindContentIterator);                      // Declare iterators
        XPathNavigator var3_in = null;                                                           // Declare variables
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_OpenGap_Section");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        // The search restarts from the document root, the same as in dy, so the same questions are
        // matched in the same order.
        var0_in = SyncToNavigator(var0_in, current);        // xsl:for-each node-set
        var0_in.MoveToRoot();
        iter_0.Create(var0_in, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));  // <xsl:for-each>
        while (iter_0.MoveNext()) {
            iter1_0.Create(iter_0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));  // <xsl:for-each>
            while (iter1_0.MoveNext()) {
                iter2_0.Create(iter1_0.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));  // <xsl:for-each>
                while (iter2_0.MoveNext()) {
                    iter3_0.Create(iter2_0.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));  // <xsl:for-each>
                    while (iter3_0.MoveNext()) {
                        output.WriteStartElementLocalName("div");           // Start construction of element <div>
                        output.WriteStartAttributeUnchecked("class");       // Start construction of attribute "class"
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();                // End construction of attribute "class"
                        output.WriteStartAttributeUnchecked("id");          // Start construction of attribute "id"
                        output.WriteStringUnchecked("question_");
                        var1_in = SyncToNavigator(var1_in, iter3_0.Current);
                        output.WriteStringUnchecked(var1_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var1_in.Value : "");
                        output.WriteEndAttributeUnchecked();                // End construction of attribute "id"
                        iter4_0.Create(iter3_0.Current, XPathNodeType.Element);  // <xsl:apply-templates>
                        while (iter4_0.MoveNext()) {
                            if (string.Equals((iter4_0.Current.Prefix.Length != 0) ? (iter4_0.Current.Prefix + ":" + iter4_0.Current.LocalName) : iter4_0.Current.LocalName, "TEXT")) {
                                output.WriteRaw(iter4_0.Current.Value);     // xsl:value-of select="."
                            } else {
                                // Only unprefixed BOX children get a gap. The TEXT branch above
                                // writes its content unchanged between the gaps.
                                if (string.Equals((iter4_0.Current.Prefix.Length != 0) ? (iter4_0.Current.Prefix + ":" + iter4_0.Current.LocalName) : iter4_0.Current.LocalName, "BOX")) {
                                    output.WriteStartElementLocalName("div");  // Start construction of element <div>
                                    // The flag attribute is read on a separate synced navigator,
                                    // so the iterator's node is not moved onto an attribute.
                                    var2_in = SyncToNavigator(var2_in, iter4_0.Current);
                                    // A box counts as correct only when the attribute exists and
                                    // converts to the number 1, so "1" or "1.0" qualifies. A
                                    // missing attribute, "0", or text that does not convert to a
                                    // number (NaN never equals 1) all give the incorrect class.
                                    if (var2_in.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(var2_in.Value) == 1) {
                                        output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                        output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement");
                                        output.WriteEndAttributeUnchecked();  // End construction of attribute "class"
                                    } else {
                                        output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                        output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement");
                                        output.WriteEndAttributeUnchecked();  // End construction of attribute "class"
                                    }
                                    XmlQueryRuntime tmp = runtime;
                                    // The input is built into a fragment again, just as in dy.
                                    // `output` is swapped until EndRtfConstruction.
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_OpenGap_Section.xsl", out output);
                                    output.WriteStartElementLocalName("input");  // Start construction of element <input>
                                    output.WriteStartAttributeUnchecked("type");  // Start construction of attribute "type"
                                    output.WriteStringUnchecked("text");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "type"
                                    output.WriteStartAttributeUnchecked("value");  // Start construction of attribute "value"
                                    // The shown value is the BOX's string value, which is all
                                    // descendant text joined together. An empty BOX shows an empty
                                    // field.
                                    output.WriteStringUnchecked(iter4_0.Current.Value);
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "value"
                                    output.WriteStartAttributeUnchecked("id");  // Start construction of attribute "id"
                                    // The "in_" prefix matches dy, so the same ids address the
                                    // same gaps in both views.
                                    output.WriteStringUnchecked("in_");
                                    var3_in = SyncToNavigator(var3_in, iter4_0.Current);
                                    output.WriteStringUnchecked(var3_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var3_in.Value : "");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "id"
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    output.WriteStringUnchecked("N610_fhw");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                    // readonly keeps the checked answer from being edited.
                                    output.WriteStartAttributeUnchecked("readonly");  // Start construction of attribute "readonly"
                                    output.WriteStringUnchecked("readonly");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "readonly"
                                    // This view calls ai, where the answering view calls aj, with
                                    // the same style string.
                                    ai(runtime, iter4_0.Current, "-moz-box-sizing: border-box;");
                                    output.WriteEndElement();               // End construction of element <input>
                                    // The outer writer must be restored before the enclosing div
                                    // is closed on the next line.
                                    an(tmp, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();               // End construction of element <div>
                                }
                            }
                        }
                        output.WriteEndElement();                           // End construction of element <div>
                    }
                }
            }
        }
        // Only the section div is closed here. Unlike dy, no ag call or script follows.
        output.WriteEndElement();                                           // End construction of element <div>
    }
    
    /// <summary>
    /// Renders the open-gap section showing the resolved answers. It is the same as dz except that
    /// every BOX gets the resolved class, whatever its attributes are.
    /// </summary>
    private static void ea(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator iter_0 = default(ElementContentIterator);                         // Declare iterators
        XPathNavigator var0_in = null;                                                           // Declare variables
        ElementContentIterator iter1_0 = default(ElementContentIterator), iter2_0 = default(ElementContentIterator), iter3_0 = default(ElementContentIterator);  // Declare iterators
        XPathNavigator var1_in = null;                                                           // Declare variables
        NodeKindContentIterator iter4_0 = default(NodeKindContentIterator);                      // Declare iterators
        XPathNavigator var2_in = null;                                                           // Declare variables
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_OpenGap_Section");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        var0_in = SyncToNavigator(var0_in, current);        // xsl:for-each node-set
        var0_in.MoveToRoot();
        iter_0.Create(var0_in, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));  // <xsl:for-each>
        while (iter_0.MoveNext()) {
            iter1_0.Create(iter_0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));  // <xsl:for-each>
            while (iter1_0.MoveNext()) {
                iter2_0.Create(iter1_0.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));  // <xsl:for-each>
                while (iter2_0.MoveNext()) {
                    iter3_0.Create(iter2_0.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));  // <xsl:for-each>
                    while (iter3_0.MoveNext()) {
                        output.WriteStartElementLocalName("div");           // Start construction of element <div>
                        output.WriteStartAttributeUnchecked("class");       // Start construction of attribute "class"
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();                // End construction of attribute "class"
                        output.WriteStartAttributeUnchecked("id");          // Start construction of attribute "id"
                        output.WriteStringUnchecked("question_");
                        var1_in = SyncToNavigator(var1_in, iter3_0.Current);
                        output.WriteStringUnchecked(var1_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var1_in.Value : "");
                        output.WriteEndAttributeUnchecked();                // End construction of attribute "id"
                        iter4_0.Create(iter3_0.Current, XPathNodeType.Element);  // <xsl:apply-templates>
                        while (iter4_0.MoveNext()) {
                            if (string.Equals((iter4_0.Current.Prefix.Length != 0) ? (iter4_0.Current.Prefix + ":" + iter4_0.Current.LocalName) : iter4_0.Current.LocalName, "TEXT")) {
                                output.WriteRaw(iter4_0.Current.Value);     // xsl:value-of select="."
                            } else {
                                if (string.Equals((iter4_0.Current.Prefix.Length != 0) ? (iter4_0.Current.Prefix + ":" + iter4_0.Current.LocalName) : iter4_0.Current.LocalName, "BOX")) {
                                    output.WriteStartElementLocalName("div");  // Start construction of element <div>
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    // No attribute is tested here, so every box looks the same in
                                    // this view.
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementResolved");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                    XmlQueryRuntime tmp = runtime;
                                    // The same fragment pattern is used as in dz. `output` stays
                                    // redirected until EndRtfConstruction.
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_OpenGap_Section.xsl", out output);
                                    output.WriteStartElementLocalName("input");  // Start construction of element <input>
                                    output.WriteStartAttributeUnchecked("type");  // Start construction of attribute "type"
                                    output.WriteStringUnchecked("text");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "type"
                                    output.WriteStartAttributeUnchecked("value");  // Start construction of attribute "value"
                                    // The field shows the BOX's string value, just as in the
                                    // checked view.
                                    output.WriteStringUnchecked(iter4_0.Current.Value);
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "value"
                                    output.WriteStartAttributeUnchecked("id");  // Start construction of attribute "id"
                                    output.WriteStringUnchecked("in_");
                                    var2_in = SyncToNavigator(var2_in, iter4_0.Current);
                                    output.WriteStringUnchecked(var2_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var2_in.Value : "");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "id"
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    output.WriteStringUnchecked("N610_fhw");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                    output.WriteStartAttributeUnchecked("readonly");  // Start construction of attribute "readonly"
                                    output.WriteStringUnchecked("readonly");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "readonly"
                                    ai(runtime, iter4_0.Current, "-moz-box-sizing: border-box;");
                                    output.WriteEndElement();               // End construction of element <input>
                                    // The outer writer must be restored before the enclosing div
                                    // is closed.
                                    an(tmp, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();               // End construction of element <div>
                                }
                            }
                        }
                        output.WriteEndElement();                           // End construction of element <div>
                    }
                }
            }
        }
        output.WriteEndElement();                                           // End construction of element <div>
    }
    
    /// <summary>
    /// Renders the dropdown exercise for answering. It writes a select for each BOX, inside one
    /// shared question div, then the script that collects the chosen options.
    /// </summary>
    private static void eb(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator iter_0 = default(ElementContentIterator);                         // Declare iterators
        XPathNavigator var0_in = null;                                                           // Declare variables
        ElementContentIterator iter1_0 = default(ElementContentIterator), iter2_0 = default(ElementContentIterator);  // Declare iterators
        NodeKindContentIterator iter3_0 = default(NodeKindContentIterator);                      // Declare iterators
        XPathNavigator var1_in = null;                                                           // Declare variables
        ElementContentIterator iter4_0 = default(ElementContentIterator);                        // Declare iterators
        XPathNavigator var2_in = null;                                                           // Declare variables
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_ComboBox_Text");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        // A single div with the fixed id "question" wraps every BOX in the document. Two of these
        // sections on one page would share that id.
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        output.WriteStartAttributeUnchecked("id");                          // Start construction of attribute "id"
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "id"
        var0_in = SyncToNavigator(var0_in, current);        // xsl:for-each node-set
        var0_in.MoveToRoot();
        // Here there are three child-element steps from the root, one fewer than in the open-gap
        // views.
        iter_0.Create(var0_in, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));  // <xsl:for-each>
        while (iter_0.MoveNext()) {
            iter1_0.Create(iter_0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));  // <xsl:for-each>
            while (iter1_0.MoveNext()) {
                iter2_0.Create(iter1_0.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));  // <xsl:for-each>
                while (iter2_0.MoveNext()) {
                    // The apply-templates step visits only element children. TEXT is written
                    // unchanged, and any element other than TEXT or BOX is ignored.
                    iter3_0.Create(iter2_0.Current, XPathNodeType.Element);  // <xsl:apply-templates>
                    while (iter3_0.MoveNext()) {
                        if (string.Equals((iter3_0.Current.Prefix.Length != 0) ? (iter3_0.Current.Prefix + ":" + iter3_0.Current.LocalName) : iter3_0.Current.LocalName, "TEXT")) {
                            output.WriteRaw(iter3_0.Current.Value);         // xsl:value-of select="."
                        } else {
                            if (string.Equals((iter3_0.Current.Prefix.Length != 0) ? (iter3_0.Current.Prefix + ":" + iter3_0.Current.LocalName) : iter3_0.Current.LocalName, "BOX")) {
                                output.WriteStartElementLocalName("div");   // Start construction of element <div>
                                output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "class"
                                XmlQueryRuntime tmp = runtime;
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Text.xsl", out output);
                                output.WriteStartElementLocalName("select");  // Start construction of element <select>
                                output.WriteStartAttributeUnchecked("id");  // Start construction of attribute "id"
                                // The three-character "cb_" prefix is tied to substr(3) in the
                                // script. For example, "cb_12" is sent back as "12".
                                output.WriteStringUnchecked("cb_");
                                var1_in = SyncToNavigator(var1_in, iter3_0.Current);
                                output.WriteStringUnchecked(var1_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var1_in.Value : "");
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "id"
                                output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                // Only a width class is appended here, unlike the open-gap input,
                                // which also gets a height class.
                                output.WriteStringUnchecked("N610_fw N610_samesize msDropdown ");
                                output.WriteStringUnchecked(calculate_width(runtime).Value);
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "class"
                                // aj is called with an empty style string here, where the open-gap
                                // input passes a sizing rule.
                                aj(runtime, iter3_0.Current, "");
                                // The first option is preselected and has the value "0". Until the
                                // learner picks another option, the script sends answerID "0".
                                output.WriteStartElementLocalName("option");  // Start construction of element <option>
                                output.WriteStartAttributeUnchecked("value");  // Start construction of attribute "value"
                                output.WriteStringUnchecked("0");
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "value"
                                output.WriteStartAttributeUnchecked("selected");  // Start construction of attribute "selected"
                                output.WriteStringUnchecked("true");
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "selected"
                                output.StartElementContentUnchecked();      // End of start tag
                                output.WriteStringUnchecked("Wybierz");
                                output.WriteEndElement();                   // End construction of element <option>
                                // One option is written per matching child of the BOX, in document
                                // order. If a BOX has no such children, the select holds only the
                                // preselected option.
                                iter4_0.Create(iter3_0.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));  // <xsl:for-each>
                                while (iter4_0.MoveNext()) {
                                    output.WriteStartElementUnchecked("option");  // Start construction of element <option>
                                    output.WriteStartAttributeUnchecked("value");  // Start construction of attribute "value"
                                    var2_in = SyncToNavigator(var2_in, iter4_0.Current);
                                    // A child without the attribute gives an option whose value is
                                    // empty. Its answerID then goes out as an empty string.
                                    output.WriteStringUnchecked(var2_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var2_in.Value : "");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "value"
                                    output.StartElementContentUnchecked();  // End of start tag
                                    // The option text is the child's string value.
                                    output.WriteStringUnchecked(iter4_0.Current.Value);  // xsl:value-of select="."
                                    output.WriteEndElementUnchecked("option");  // End construction of element <option>
                                }
                                output.WriteEndElement();                   // End construction of element <select>
                                // Restore the outer writer first; the div closed next was opened
                                // there.
                                an(tmp, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();                   // End construction of element <div>
                            }
                        }
                    }
                }
            }
        }
        // This closes the shared question div; the next line closes the outer section div.
        output.WriteEndElement();                                           // End construction of element <div>
        output.WriteEndElement();                                           // End construction of element <div>
        // ag is called after both divs are closed, with arguments that differ from the open-gap
        // call.
        ag(runtime, 0, 1);
        output.WriteStartElementLocalName("script");                        // Start construction of element <script>
        output.WriteStartAttributeUnchecked("type");                        // Start construction of attribute "type"
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "type"
        output.StartElementContentUnchecked();                              // End of start tag
        // Each select whose id starts with "cb_" becomes a BOX node. The selected option's value
        // goes in the answerID attribute, not as node text. setEqualSizes is applied to every
        // N610_samesize element on the page, including the selects built above.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"select[id ^= 'cb_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n                xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      $(\".N610_samesize\").setEqualSizes();\n    ");
        output.WriteEndElement();                                           // End construction of element <script>
    }
    
    /// <summary>
    /// Renders the dropdown exercise after checking. Each BOX is shown as plain text marked correct
    /// or incorrect, with no select and no script.
    /// </summary>
    private static void ec(XmlQueryRuntime runtime, XPathNavigator current) {
        ElementContentIterator iter_0 = default(ElementContentIterator);                         // Declare iterators
        XPathNavigator var0_in = null;                                                           // Declare variables
        ElementContentIterator iter1_0 = default(ElementContentIterator), iter2_0 = default(ElementContentIterator);  // Declare iterators
        NodeKindContentIterator iter3_0 = default(NodeKindContentIterator);                      // Declare iterators
        XPathNavigator var1_in = null, var2_in = null;                                           // Declare variables
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_ComboBox_Text");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        output.WriteStartElementLocalName("div");                           // Start construction of element <div>
        output.WriteStartAttributeUnchecked("class");                       // Start construction of attribute "class"
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "class"
        output.WriteStartAttributeUnchecked("id");                          // Start construction of attribute "id"
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();                                // End construction of attribute "id"
        var0_in = SyncToNavigator(var0_in, current);        // xsl:for-each node-set
        var0_in.MoveToRoot();
        iter_0.Create(var0_in, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));  // <xsl:for-each>
        while (iter_0.MoveNext()) {
            iter1_0.Create(iter_0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));  // <xsl:for-each>
            while (iter1_0.MoveNext()) {
                iter2_0.Create(iter1_0.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));  // <xsl:for-each>
                while (iter2_0.MoveNext()) {
                    iter3_0.Create(iter2_0.Current, XPathNodeType.Element);  // <xsl:apply-templates>
                    while (iter3_0.MoveNext()) {
                        if (string.Equals((iter3_0.Current.Prefix.Length != 0) ? (iter3_0.Current.Prefix + ":" + iter3_0.Current.LocalName) : iter3_0.Current.LocalName, "TEXT")) {
                            output.WriteRaw(iter3_0.Current.Value);         // xsl:value-of select="."
                        } else {
                            if (string.Equals((iter3_0.Current.Prefix.Length != 0) ? (iter3_0.Current.Prefix + ":" + iter3_0.Current.LocalName) : iter3_0.Current.LocalName, "BOX")) {
                                output.WriteStartElementLocalName("div");   // Start construction of element <div>
                                // The flag attribute is read on a separate navigator, so the BOX
                                // iterator is not moved.
                                var1_in = SyncToNavigator(var1_in, iter3_0.Current);
                                // This is the same rule as the open-gap check: only an attribute
                                // that converts to the number 1 marks the box correct. Anything
                                // else, including no attribute, marks it incorrect.
                                if (var1_in.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(var1_in.Value) == 1) {
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_dropdown");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                } else {
                                    output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                    output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_dropdown");
                                    output.WriteEndAttributeUnchecked();    // End construction of attribute "class"
                                }
                                XmlQueryRuntime tmp = runtime;
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Text.xsl", out output);
                                // A div takes the place of the select but keeps the "cb_" id, so
                                // the same ids address the same boxes in both views.
                                output.WriteStartElementLocalName("div");   // Start construction of element <div>
                                output.WriteStartAttributeUnchecked("id");  // Start construction of attribute "id"
                                output.WriteStringUnchecked("cb_");
                                var2_in = SyncToNavigator(var2_in, iter3_0.Current);
                                output.WriteStringUnchecked(var2_in.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? var2_in.Value : "");
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "id"
                                output.WriteStartAttributeUnchecked("class");  // Start construction of attribute "class"
                                output.WriteStringUnchecked("N610_fw");
                                output.WriteEndAttributeUnchecked();        // End construction of attribute "class"
                                ai(runtime, iter3_0.Current, "-moz-box-sizing: border-box;");
                                // Unlike the raw TEXT output, the BOX value is escaped here, so
                                // markup characters in it show as text.
                                output.WriteString(iter3_0.Current.Value);  // xsl:value-of select="."
                                // A non-breaking space always follows the value, so the div has
                                // content even when the BOX value is empty.
                                output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();                   // End construction of element <div>
                                // The outer writer must be restored before the enclosing div is
                                // closed.
                                an(tmp, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();                   // End construction of element <div>
                            }
                        }
                    }
                }
            }
        }
        // This closes the shared question div; the next line closes the outer section div.
        output.WriteEndElement();                                           // End construction of element <div>
        output.WriteEndElement();                                           // End construction of element <div>
    }
}
