public static partial class c_ajax_elearning {
    /// <summary>
    /// Renders a read-only combo exercise. It walks from the document root through elements named
    /// by atomized names 0, 5 and 108, then visits every element child. TEXT children are copied as
    /// raw markup, and each BOX child becomes a div that shows its text instead of a drop-down. All
    /// matched items go into one inner div whose id is fixed. No script is written.
    /// </summary>
    private static void eg(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        // ElementContentIterator and NodeKindContentIterator are structs. Each local is
        // reinitialised by Create at the start of every outer pass, so one local serves every
        // parent at its level.
        System.Xml.Xsl.Runtime.ElementContentIterator topIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator itemIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator boxNavigator = default(System.Xml.XPath.XPathNavigator);
        // This local is reassigned by StartRtfConstruction and EndRtfConstruction, so each write
        // goes to whichever writer is current at that moment, either the page or a fragment.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        // The id is the bare literal "question", with no suffix. Every matched item in the
        // document lands in this single div, while the other methods here write one div per
        // question.
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();
        // The context node only selects the document. MoveToRoot then starts the walk at the root,
        // so any context node inside the same document gives the same output.
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        // These are nested loops over root children named by atom 0, their children named by atom
        // 5, and theirs named by atom 108, all in the namespace atom 1. If any level is empty, the
        // two wrapper divs are still written, but they stay empty.
        topIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (topIterator.MoveNext()) {
            groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    // Only element children are visited, in document order. Text nodes and
                    // comments directly under the item are skipped.
                    childIterator.Create(itemIterator.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (childIterator.MoveNext()) {
                        string prefix = childIterator.Current.Prefix;
                        string localName = childIterator.Current.LocalName;
                        // The qualified name is built as "prefix:local" when a prefix exists, and
                        // the comparison is ordinal and case-sensitive. So only an unprefixed TEXT
                        // matches. For example, x:TEXT compares as "x:TEXT", and "Text" also
                        // fails, so both fall through to the BOX test and produce nothing.
                        if (string.Equals((0 != prefix.Length ? (prefix + ":" + localName) : localName), "TEXT")) {
                            // WriteRaw emits the element's concatenated text without escaping. A
                            // TEXT holding the escaped characters &lt;b&gt;two&lt;/b&gt; has the
                            // value "<b>two</b>", and it reaches the page as a real b element.
                            output.WriteRaw(childIterator.Current.Value);
                        }
                        else {
                            // The name is read again for the BOX test. Elements named neither TEXT
                            // nor BOX produce no output at all.
                            string boxPrefix = childIterator.Current.Prefix;
                            string boxLocalName = childIterator.Current.LocalName;
                            if (string.Equals((0 != boxPrefix.Length ? (boxPrefix + ":" + boxLocalName) : boxLocalName), "BOX")) {
                                // The outer div goes to the page writer before the fragment
                                // starts, so its class stays outside the fragment that is handed
                                // on at the end.
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_dropdown");
                                output.WriteEndAttributeUnchecked();
                                // From here until EndRtfConstruction, output points at a new
                                // writer that builds a result tree fragment, not the page. The
                                // string argument is the fragment's base URI.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Text.xsl", out output);
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                // The id is "cb_" followed by the BOX's attribute under atomized
                                // name 101 in namespace atom 1, or nothing when that attribute is
                                // missing. For example, a value of 4 gives "cb_4", and a BOX
                                // without the attribute gives "cb_".
                                output.WriteStringUnchecked("cb_");
                                boxNavigator = SyncToNavigator(boxNavigator, childIterator.Current);
                                output.WriteStringUnchecked((boxNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? boxNavigator.Value : ""));
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fw");
                                output.WriteEndAttributeUnchecked();
                                // ai receives the BOX node and a fixed CSS declaration. It runs
                                // after the id and class attributes and before the BOX text, so
                                // keep that order when editing.
                                ai(runtime, childIterator.Current, "-moz-box-sizing: border-box;");
                                // Unlike TEXT, this is written with WriteString, so the BOX text
                                // is output as escaped text and not parsed as markup. For example,
                                // "a<b" stays literal text.
                                output.WriteString(childIterator.Current.Value);
                                // The entity is written raw so that it is not escaped a second
                                // time into "&amp;nbsp;".
                                output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();
                                // EndRtfConstruction closes the fragment, puts the enclosing
                                // writer back into output and returns the fragment, which is
                                // passed to an. It must come before the next line, or the outer
                                // div's end tag would be written into the fragment.
                                an(runtime, runtime.EndRtfConstruction(out output));
                                // This closes the div opened at the start of the BOX branch, using
                                // the restored page writer.
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // The inner question div closes first, then the N610_ComboBox_Text container, in reverse
        // order of opening.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    /// <summary>
    /// Renders the interactive combo exercise. It walks root, then atoms 0, 5, 112 and 113, and
    /// writes one div per question. TEXT children become raw markup, and each BOX becomes a select
    /// whose options come from the BOX's children named by atom 118. After the section it calls ag
    /// and writes a script that defines formatCheck, which collects the chosen values.
    /// </summary>
    private static void eh(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator topIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator itemIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator questionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator questionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator boxNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator optionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator optionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Section");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        topIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (topIterator.MoveNext()) {
            groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(112), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    questionIterator.Create(itemIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        // One div is written per question. Its id is "question_" plus the
                        // question's atom-101 attribute. If several questions lack that attribute,
                        // they all get the same id, "question_".
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        questionNavigator = SyncToNavigator(questionNavigator, questionIterator.Current);
                        output.WriteStringUnchecked((questionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNavigator.Value : ""));
                        output.WriteEndAttributeUnchecked();
                        childIterator.Create(questionIterator.Current, System.Xml.XPath.XPathNodeType.Element);
                        while (childIterator.MoveNext()) {
                            string prefix = childIterator.Current.Prefix;
                            string localName = childIterator.Current.LocalName;
                            if (string.Equals((0 != prefix.Length ? (prefix + ":" + localName) : localName), "TEXT")) {
                                output.WriteRaw(childIterator.Current.Value);
                            }
                            else {
                                string boxPrefix = childIterator.Current.Prefix;
                                string boxLocalName = childIterator.Current.LocalName;
                                if (string.Equals((0 != boxPrefix.Length ? (boxPrefix + ":" + boxLocalName) : boxLocalName), "BOX")) {
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("class");
                                    // The outer class is N610_elementNormal here, where the
                                    // read-only renderers use the resolved, correct or incorrect
                                    // classes.
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                                    output.WriteEndAttributeUnchecked();
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Section.xsl", out output);
                                    // The select is built inside the fragment. Its "cb_" id prefix
                                    // is what the formatCheck selector in the script below matches
                                    // on.
                                    output.WriteStartElementLocalName("select");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("cb_");
                                    boxNavigator = SyncToNavigator(boxNavigator, childIterator.Current);
                                    output.WriteStringUnchecked((boxNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? boxNavigator.Value : ""));
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    // The literal ends with a space, so whatever calculate_width
                                    // returns becomes a separate class token after "msDropdown".
                                    output.WriteStringUnchecked("N610_fw N610_samesize msDropdown ");
                                    output.WriteStringUnchecked(calculate_width(runtime).Value);
                                    output.WriteEndAttributeUnchecked();
                                    // aj receives the BOX node and an empty string. It runs after
                                    // the class attribute and before the first option is written.
                                    aj(runtime, childIterator.Current, "");
                                    // The first option is fixed, with value "0", selected="true"
                                    // and a constant label. A select the user never changes
                                    // therefore reports "0" as its answerID.
                                    output.WriteStartElementLocalName("option");
                                    output.WriteStartAttributeUnchecked("value");
                                    output.WriteStringUnchecked("0");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("selected");
                                    output.WriteStringUnchecked("true");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                    output.WriteStringUnchecked("Wybierz");
                                    output.WriteEndElement();
                                    // Options come from the BOX's child elements named by atom
                                    // 118. Each option's value is that child's atom-101 attribute,
                                    // or "" when missing, and its text is the child's string
                                    // value. A BOX with no such children yields a select holding
                                    // only the placeholder.
                                    optionIterator.Create(childIterator.Current, runtime.GetAtomizedName(118), runtime.GetAtomizedName(1));
                                    while (optionIterator.MoveNext()) {
                                        output.WriteStartElementUnchecked("option");
                                        output.WriteStartAttributeUnchecked("value");
                                        optionNavigator = SyncToNavigator(optionNavigator, optionIterator.Current);
                                        output.WriteStringUnchecked((optionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? optionNavigator.Value : ""));
                                        output.WriteEndAttributeUnchecked();
                                        output.StartElementContentUnchecked();
                                        output.WriteStringUnchecked(optionIterator.Current.Value);
                                        // The unchecked end call names the element it closes,
                                        // which matches the start at the top of the loop.
                                        output.WriteEndElementUnchecked("option");
                                    }
                                    // The first call closes the select inside the fragment. The
                                    // fragment is then ended, and the outer div closes on the page
                                    // writer.
                                    output.WriteEndElement();
                                    an(runtime, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();
                                }
                            }
                        }
                        // The question div closes only after all of its children have been
                        // processed.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // The section closes before ag and the script, so both end up as siblings that follow the
        // section, not inside it.
        output.WriteEndElement();
        // ag receives the runtime and the literals 0 and 1. ek passes 1 and 1 in the same
        // positions.
        ag(runtime, 0, 1);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The script needs jQuery's $ and an xml builder passed by the caller. For each select
        // whose id starts with "cb_", formatCheck adds a BOX whose id is the id minus its first
        // three characters, plus answerID set to the select's value. For example, select "cb_12"
        // with option "5" chosen gives BOX id="12" answerID="5". substr(3) depends on the prefix
        // being exactly "cb_". setEqualSizes then runs on every .N610_samesize element, which
        // includes each of these selects.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"select[id ^= 'cb_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }      \n      $(\".N610_samesize\").setEqualSizes();\n    ");
        output.WriteEndElement();
    }
    /// <summary>
    /// Shows the combo exercise's result. The walk and per-question divs are the same as in eh, but
    /// each BOX is shown as a read-only div. The div's class depends on the BOX's atom-105
    /// attribute, which marks it correct or incorrect. No options, ag call or script are written.
    /// </summary>
    private static void ei(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator topIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator itemIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator questionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator questionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator answerNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator boxNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Section");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        topIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (topIterator.MoveNext()) {
            groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(112), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    questionIterator.Create(itemIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        questionNavigator = SyncToNavigator(questionNavigator, questionIterator.Current);
                        output.WriteStringUnchecked((questionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNavigator.Value : ""));
                        output.WriteEndAttributeUnchecked();
                        childIterator.Create(questionIterator.Current, System.Xml.XPath.XPathNodeType.Element);
                        while (childIterator.MoveNext()) {
                            string prefix = childIterator.Current.Prefix;
                            string localName = childIterator.Current.LocalName;
                            if (string.Equals((0 != prefix.Length ? (prefix + ":" + localName) : localName), "TEXT")) {
                                output.WriteRaw(childIterator.Current.Value);
                            }
                            else {
                                string boxPrefix = childIterator.Current.Prefix;
                                string boxLocalName = childIterator.Current.LocalName;
                                if (string.Equals((0 != boxPrefix.Length ? (boxPrefix + ":" + boxLocalName) : boxLocalName), "BOX")) {
                                    // The div is opened without a class. Exactly one of the two
                                    // branches below adds the class before any content is written.
                                    output.WriteStartElementLocalName("div");
                                    answerNavigator = SyncToNavigator(answerNavigator, childIterator.Current);
                                    // The box counts as incorrect when the atom-105 attribute is
                                    // missing or its numeric value is not 1. For example, "1" or
                                    // "1.0" is correct, while "0", "" or "yes" is incorrect. A
                                    // non-numeric value converts to NaN, and NaN != 1 is true.
                                    if (!answerNavigator.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) || (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(answerNavigator.Value) != 1)) {
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_dropdown");
                                        output.WriteEndAttributeUnchecked();
                                    }
                                    else {
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_dropdown");
                                        output.WriteEndAttributeUnchecked();
                                    }
                                    // The fragment content matches eg's BOX rendering: a div with
                                    // id "cb_" plus the attribute, the ai call, escaped text and a
                                    // raw space.
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Section.xsl", out output);
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("cb_");
                                    boxNavigator = SyncToNavigator(boxNavigator, childIterator.Current);
                                    output.WriteStringUnchecked((boxNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? boxNavigator.Value : ""));
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_fw");
                                    output.WriteEndAttributeUnchecked();
                                    // This is the same ai call with the same CSS string as in eg
                                    // and ej, placed after id and class and before the text.
                                    ai(runtime, childIterator.Current, "-moz-box-sizing: border-box;");
                                    output.WriteString(childIterator.Current.Value);
                                    output.WriteRawUnchecked("&nbsp;");
                                    output.WriteEndElement();
                                    an(runtime, runtime.EndRtfConstruction(out output));
                                    // This closes the div whose class was chosen by the atom-105
                                    // test, after the fragment has handed output back.
                                    output.WriteEndElement();
                                }
                            }
                        }
                        // The question div closes after the last child, so TEXT and BOX output
                        // stay in source order inside it.
                        output.WriteEndElement();
                    }
                }
            }
        }
        output.WriteEndElement();
    }
    /// <summary>
    /// Shows the combo exercise with every BOX marked as resolved. The question walk is the same as
    /// in eh and ei, but each BOX gets one fixed class whatever its attributes are. Its rendering
    /// matches eg, but it is grouped per question inside a N610_ComboBox_Section container. No
    /// script is written.
    /// </summary>
    private static void ej(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator topIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator itemIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator questionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator questionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator boxNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Section");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        topIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (topIterator.MoveNext()) {
            groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(112), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    questionIterator.Create(itemIterator.Current, runtime.GetAtomizedName(113), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        questionNavigator = SyncToNavigator(questionNavigator, questionIterator.Current);
                        output.WriteStringUnchecked((questionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNavigator.Value : ""));
                        output.WriteEndAttributeUnchecked();
                        childIterator.Create(questionIterator.Current, System.Xml.XPath.XPathNodeType.Element);
                        while (childIterator.MoveNext()) {
                            string prefix = childIterator.Current.Prefix;
                            string localName = childIterator.Current.LocalName;
                            if (string.Equals((0 != prefix.Length ? (prefix + ":" + localName) : localName), "TEXT")) {
                                output.WriteRaw(childIterator.Current.Value);
                            }
                            else {
                                string boxPrefix = childIterator.Current.Prefix;
                                string boxLocalName = childIterator.Current.LocalName;
                                if (string.Equals((0 != boxPrefix.Length ? (boxPrefix + ":" + boxLocalName) : boxLocalName), "BOX")) {
                                    // The class is constant here, while ei chooses between correct
                                    // and incorrect from an attribute.
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_dropdown");
                                    output.WriteEndAttributeUnchecked();
                                    runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Section.xsl", out output);
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("cb_");
                                    boxNavigator = SyncToNavigator(boxNavigator, childIterator.Current);
                                    output.WriteStringUnchecked((boxNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? boxNavigator.Value : ""));
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_fw");
                                    output.WriteEndAttributeUnchecked();
                                    ai(runtime, childIterator.Current, "-moz-box-sizing: border-box;");
                                    output.WriteString(childIterator.Current.Value);
                                    output.WriteRawUnchecked("&nbsp;");
                                    output.WriteEndElement();
                                    // The fragment must end before the outer div closes, so that
                                    // the closing tag goes to the page writer and not into the
                                    // fragment.
                                    an(runtime, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();
                                }
                            }
                        }
                        output.WriteEndElement();
                    }
                }
            }
        }
        output.WriteEndElement();
    }
    /// <summary>
    /// Renders the open-gap exercise. It walks root, then atoms 0, 5, 109 and 110, and writes one
    /// div per question holding a two-cell table. The left cell holds the raw text of the
    /// question's first child named by atom 107. The right cell holds a nested table with one blank
    /// text input per child named by atom 100. After the container it calls ag and writes a script
    /// whose formatCheck returns the typed text.
    /// </summary>
    private static void ek(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator topIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator itemIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator questionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator questionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator textIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator answerIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator answerNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_OpenGap");
        output.WriteEndAttributeUnchecked();
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        topIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (topIterator.MoveNext()) {
            groupIterator.Create(topIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    questionIterator.Create(itemIterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (questionIterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        questionNavigator = SyncToNavigator(questionNavigator, questionIterator.Current);
                        output.WriteStringUnchecked((questionNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionNavigator.Value : ""));
                        output.WriteEndAttributeUnchecked();
                        // This ends the question div's attribute section so the unchecked element
                        // writes can follow. The table, tr, td and div opened here close in
                        // reverse order, partly right after the question text and the rest after
                        // the answer table.
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_QuestionDiv");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        // MoveNext is called once, so only the first atom-107 child is used and
                        // later ones are ignored. With no such child, an empty string is written.
                        // The value is written raw, so any markup in it takes effect.
                        textIterator.Create(questionIterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                        output.WriteRawUnchecked(textIterator.MoveNext() ? textIterator.Current.Value : "");
                        // This closes the question-text div and the left cell. The second cell,
                        // opened next, holds the answer table.
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_AnswerTable");
                        output.WriteEndAttributeUnchecked();
                        // One row is written per answer child named by atom 100. A question with
                        // no answers still gets an empty answer table.
                        answerIterator.Create(questionIterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (answerIterator.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                            output.WriteEndAttributeUnchecked();
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_OpenGap.xsl", out output);
                            // The input is built inside the fragment. Its id is "in_" plus the
                            // answer's atom-101 attribute, for example "in_3", or just "in_" when
                            // the attribute is missing.
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("text");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            answerNavigator = SyncToNavigator(answerNavigator, answerIterator.Current);
                            output.WriteStringUnchecked((answerNavigator.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? answerNavigator.Value : ""));
                            output.WriteEndAttributeUnchecked();
                            // The value attribute is always empty, so every input starts blank
                            // whatever the answer element contains.
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked("");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            // The class is two fixed tokens, then calculate_width's value, a
                            // space, and calculate_height's value. If those return A and B, the
                            // class is "N610_fhw N610_samesize A B".
                            output.WriteStringUnchecked("N610_fhw N610_samesize ");
                            output.WriteStringUnchecked(calculate_width(runtime).Value);
                            output.WriteStringUnchecked(" ");
                            output.WriteStringUnchecked(calculate_height(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            // aj receives the answer node and a CSS declaration. It runs after the
                            // class attribute and before the input is closed.
                            aj(runtime, answerIterator.Current, "-moz-box-sizing: border-box;");
                            // The closing order is: the input ends in the fragment, the fragment
                            // ends and output is restored, then the div, td and tr close on the
                            // page writer.
                            output.WriteEndElement();
                            an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        // These close the answer table, the right cell, the row, the outer
                        // two-cell table and the question div, in that order.
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        output.WriteEndElement();
                    }
                }
            }
        }
        // The N610_Questions_OpenGap container closes before ag and the script, so both follow it
        // as siblings.
        output.WriteEndElement();
        ag(runtime, 1, 1);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // formatCheck visits each input whose id starts with "in_". For each one it writes a BOX
        // with the id minus three characters and the typed text as a CDATA node, not an answerID
        // attribute. For example, input "in_3" holding "a<b" gives BOX id="3" containing that
        // text. Unlike eh, it does not call setEqualSizes; it calls setup_Questions_OpenGap once
        // when the script runs.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'in_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n                xml.CDATANodeValue($(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      setup_Questions_OpenGap();\n    ");
        output.WriteEndElement();
    }
}
