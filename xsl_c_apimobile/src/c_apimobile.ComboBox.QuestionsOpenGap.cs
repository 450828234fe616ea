/*
 * Each method writes one HTML block to the runtime's output by walking the source document from
 * its root through fixed child element names, which are looked up by index in the runtime's
 * atomized-name table, down to TEXT and BOX elements. TEXT content is copied as raw markup. Each
 * BOX becomes a wrapper div whose inner control is first built into a separate result tree
 * fragment between StartRtfConstruction and EndRtfConstruction and then passed to output_text.
 * That inner control is a plain div, a select list or a text input. ee and eh also append an
 * output_resizer call and a script defining formatCheck, which gathers control values by id
 * prefix. The methods share no fields; within each method, every start call must be matched by an
 * end call on the writer the local output variable holds at that moment.
 */
using System;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_apimobile {
    
    /// <summary>
    /// Writes one outer div holding a single question div with the fixed id "question". Its content
    /// is the element children of every matching exercise element, in document order. BOX children
    /// are shown as resolved text divs, not as input controls.
    /// </summary>
    private static void ed(XmlQueryRuntime runtime, XPathNavigator d1root) {
        // The iterators are declared once and re-created with Create for each parent node, so each
        // nested loop reuses the same iterator value on every pass of the loop around it.
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator rootNav = default(XPathNavigator);
        ElementContentIterator bodyIter = default(ElementContentIterator);
        ElementContentIterator exerciseIter = default(ElementContentIterator);
        NodeKindContentIterator childIter = default(NodeKindContentIterator);
        XPathNavigator idNav = default(XPathNavigator);
        // output is a local that StartRtfConstruction and EndRtfConstruction reassign through
        // their out parameters, so each write goes to whichever writer it holds at that point.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_question");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("question");
        output.WriteEndAttributeUnchecked();
        // The navigator is synced to the given node and then moved to the document root, so the
        // walk starts at the top wherever d1root points.
        rootNav = SyncToNavigator(rootNav, d1root);
        rootNav.MoveToRoot();
        // The first level takes root children matching name index 0 in namespace index 1. If the
        // document element does not match, only the two empty divs are written.
        rootIter.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            bodyIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (bodyIter.MoveNext()) {
                // Name index 97 picks the exercise elements here, while ee, ef and eg use index
                // 101 at this level, so this method reads a different kind of exercise element.
                exerciseIter.Create(bodyIter.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
                while (exerciseIter.MoveNext()) {
                    // This walks every element child in document order with no name filter, so
                    // TEXT and BOX output interleaves exactly as the source orders them.
                    childIter.Create(exerciseIter.Current, XPathNodeType.Element);
                    while (childIter.MoveNext()) {
                        string prefix;
                        string localName;
                        string boxPrefix;
                        string boxLocalName;
                        prefix =  childIter.Current.Prefix;
                        localName =  childIter.Current.LocalName;
                        // This compares the qualified name, not just the local name. Prefix ""
                        // with local name "TEXT" gives "TEXT" and matches, while prefix "q" gives
                        // "q:TEXT" and does not. A child that is neither TEXT nor BOX produces no
                        // output.
                        if (string.Equals(((prefix.Length != 0)?(prefix + ":" + localName):localName), "TEXT")) {
                            // The string value, meaning all descendant text joined, is written
                            // without escaping, so markup characters stored in the text come out
                            // as real HTML elements.
                            output.WriteRaw(childIter.Current.Value);
                        }
                        else {
                            boxPrefix =  childIter.Current.Prefix;
                            boxLocalName =  childIter.Current.LocalName;
                            // The qualified name is rebuilt the same way for the BOX test. A BOX
                            // with a prefix is skipped.
                            if (string.Equals(((boxPrefix.Length != 0)?(boxPrefix + ":" + boxLocalName):boxLocalName), "BOX")) {
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_dropdown");
                                output.WriteEndAttributeUnchecked();
                                XmlQueryRuntime savedRuntime =  runtime;
                                // From here until EndRtfConstruction, output writes into a new
                                // fragment instead of the page. The URI argument is only the
                                // fragment's base URI.
                                runtime.StartRtfConstruction("file:///d:/Projects/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Text.xsl", out output);
                                output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("id");
                                output.WriteStringUnchecked("cb_");
                                // The id is "cb_" followed by the BOX attribute with name index
                                // 90. If that attribute is missing the id is just "cb_", so
                                // several such boxes would share one id.
                                output.WriteStringUnchecked((idNav = SyncToNavigator(idNav, childIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?idNav.Value:"");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_fw");
                                output.WriteEndAttributeUnchecked();
                                // set_style runs while the inner div is still open and the
                                // fragment writer is current, before any text content is written
                                // into the div.
                                set_style(runtime, childIter.Current, "-moz-box-sizing: border-box;");
                                // WriteString escapes the box text. The raw non-breaking-space
                                // entity that follows is written unescaped, so the inner div
                                // always has content even when the box text is empty.
                                output.WriteString(childIter.Current.Value);
                                output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();
                                // EndRtfConstruction closes the fragment, returns it as a
                                // navigator and puts the outer writer back into output. It must
                                // run before the next line, or the wrapper div's end tag would go
                                // into the fragment.
                                output_text(savedRuntime, runtime.EndRtfConstruction(out output));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
        // This closes the question div and then the outer div, matching the two opened at the
        // start.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// For each question under each matching exercise, writes a question div with TEXT copied raw.
    /// Each BOX becomes a select list with a placeholder option plus one option per matching child.
    /// After the section, it appends output_resizer and a formatCheck script that reads the selects
    /// back.
    /// </summary>
    private static void ee(XmlQueryRuntime runtime, XPathNavigator d1root) {
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator rootNav = default(XPathNavigator);
        ElementContentIterator bodyIter = default(ElementContentIterator);
        ElementContentIterator exerciseIter = default(ElementContentIterator);
        ElementContentIterator questionIter = default(ElementContentIterator);
        XPathNavigator questionNav = default(XPathNavigator);
        NodeKindContentIterator childIter = default(NodeKindContentIterator);
        XPathNavigator idNav = default(XPathNavigator);
        ElementContentIterator optionIter = default(ElementContentIterator);
        XPathNavigator optionNav = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Section");
        output.WriteEndAttributeUnchecked();
        rootNav = SyncToNavigator(rootNav, d1root);
        rootNav.MoveToRoot();
        rootIter.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            bodyIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (bodyIter.MoveNext()) {
                exerciseIter.Create(bodyIter.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));
                while (exerciseIter.MoveNext()) {
                    // Question elements are the children with name index 102. Each one gets its
                    // own div, unlike ed, which puts everything in one fixed div.
                    questionIter.Create(exerciseIter.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                    while (questionIter.MoveNext()) {
                        string prefix;
                        string localName;
                        string boxPrefix;
                        string boxLocalName;
                        // The question div opens before the children loop and closes after it, so
                        // every TEXT and BOX of a question ends up inside that question's div.
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        // If the question's attribute 90 is "3", the id becomes "question_3"; if
                        // the attribute is missing, the id is "question_".
                        output.WriteStringUnchecked((questionNav = SyncToNavigator(questionNav, questionIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?questionNav.Value:"");
                        output.WriteEndAttributeUnchecked();
                        childIter.Create(questionIter.Current, XPathNodeType.Element);
                        while (childIter.MoveNext()) {
                            prefix =  childIter.Current.Prefix;
                            localName =  childIter.Current.LocalName;
                            if (string.Equals(((prefix.Length != 0)?(prefix + ":" + localName):localName), "TEXT")) {
                                output.WriteRaw(childIter.Current.Value);
                            }
                            else {
                                boxPrefix =  childIter.Current.Prefix;
                                boxLocalName =  childIter.Current.LocalName;
                                if (string.Equals(((boxPrefix.Length != 0)?(boxPrefix + ":" + boxLocalName):boxLocalName), "BOX")) {
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                                    output.WriteEndAttributeUnchecked();
                                    XmlQueryRuntime savedRuntime =  runtime;
                                    // Output switches to a fragment writer here, so the whole
                                    // select, including all its options, is built in the fragment
                                    // before output_text receives it.
                                    runtime.StartRtfConstruction("file:///d:/Projects/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Section.xsl", out output);
                                    output.WriteStartElementLocalName("select");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("cb_");
                                    // The select id is "cb_" plus attribute 90. The script's
                                    // substr(3) depends on this three-character prefix to recover
                                    // the attribute value.
                                    output.WriteStringUnchecked((idNav = SyncToNavigator(idNav, childIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?idNav.Value:"");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    // The trailing space separates the fixed classes from the
                                    // class text returned by calculate_width, whose Value is
                                    // appended as it is.
                                    output.WriteStringUnchecked("N610_fw N610_samesize msDropdown ");
                                    output.WriteStringUnchecked(calculate_width(runtime).Value);
                                    output.WriteEndAttributeUnchecked();
                                    set_control_style(runtime, childIter.Current, "");
                                    // The placeholder option has value "0" and is marked selected.
                                    // A select the user never touches therefore reports "0" as its
                                    // answerID in formatCheck.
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
                                    // Options come from the BOX children with name index 107. Each
                                    // option's value is its attribute 90, or empty if that is
                                    // missing, and its text is the child's escaped string value. A
                                    // BOX with no such children yields a select holding only the
                                    // placeholder.
                                    optionIter.Create(childIter.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                                    while (optionIter.MoveNext()) {
                                        output.WriteStartElementUnchecked("option");
                                        output.WriteStartAttributeUnchecked("value");
                                        output.WriteStringUnchecked((optionNav = SyncToNavigator(optionNav, optionIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?optionNav.Value:"");
                                        output.WriteEndAttributeUnchecked();
                                        output.StartElementContentUnchecked();
                                        output.WriteStringUnchecked(optionIter.Current.Value);
                                        output.WriteEndElementUnchecked("option");
                                    }
                                    output.WriteEndElement();
                                    // This restores the outer writer before the wrapper div is
                                    // closed on the next line.
                                    output_text(savedRuntime, runtime.EndRtfConstruction(out output));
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
        // This is called after the section div closes, so whatever it writes follows the section
        // rather than sitting inside it. eh passes 1, 1 here instead of 0, 1.
        output_resizer(runtime, 0, 1);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // formatCheck builds a CHECK_EXERCISE node with one BOX per select whose id starts with
        // "cb_". substr(3) turns "cb_7" into "7", and answerID is the chosen option's value. The
        // script then calls setEqualSizes on the .N610_samesize elements, which include every
        // select written above.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"select[id ^= \'cb_\']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }      \n      $(\".N610_samesize\").setEqualSizes();\n    ");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Uses the same walk as ee but shows a checked state. Each BOX becomes a div classed as
    /// correct or incorrect around an inner div holding the box text and a non-breaking space. No
    /// script is written.
    /// </summary>
    private static void ef(XmlQueryRuntime runtime, XPathNavigator d1root) {
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator rootNav = default(XPathNavigator);
        ElementContentIterator bodyIter = default(ElementContentIterator);
        ElementContentIterator exerciseIter = default(ElementContentIterator);
        ElementContentIterator questionIter = default(ElementContentIterator);
        NodeKindContentIterator childIter = default(NodeKindContentIterator);
        XPathNavigator questionNav = default(XPathNavigator);
        XPathNavigator resultNav = default(XPathNavigator);
        XPathNavigator idNav = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Section");
        output.WriteEndAttributeUnchecked();
        rootNav = SyncToNavigator(rootNav, d1root);
        rootNav.MoveToRoot();
        rootIter.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            bodyIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (bodyIter.MoveNext()) {
                exerciseIter.Create(bodyIter.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));
                while (exerciseIter.MoveNext()) {
                    questionIter.Create(exerciseIter.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                    while (questionIter.MoveNext()) {
                        string prefix;
                        string localName;
                        string boxPrefix;
                        string boxLocalName;
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        output.WriteStringUnchecked((questionNav = SyncToNavigator(questionNav, questionIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?questionNav.Value:"");
                        output.WriteEndAttributeUnchecked();
                        childIter.Create(questionIter.Current, XPathNodeType.Element);
                        while (childIter.MoveNext()) {
                            prefix =  childIter.Current.Prefix;
                            localName =  childIter.Current.LocalName;
                            if (string.Equals(((prefix.Length != 0)?(prefix + ":" + localName):localName), "TEXT")) {
                                output.WriteRaw(childIter.Current.Value);
                            }
                            else {
                                boxPrefix =  childIter.Current.Prefix;
                                boxLocalName =  childIter.Current.LocalName;
                                if (string.Equals(((boxPrefix.Length != 0)?(boxPrefix + ":" + boxLocalName):boxLocalName), "BOX")) {
                                    output.WriteStartElementLocalName("div");
                                    if (!((resultNav = SyncToNavigator(resultNav, childIter.Current)).MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(resultNav.Value) == 1))) {
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_dropdown");
                                        output.WriteEndAttributeUnchecked();
                                    }
                                    else {
                                        output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_dropdown");
                                        output.WriteEndAttributeUnchecked();
                                    }
                                    // From here on the markup matches ed's BOX handling, so only
                                    // the wrapper's class marks the result.
                                    XmlQueryRuntime savedRuntime =  runtime;
                                    runtime.StartRtfConstruction("file:///d:/Projects/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Section.xsl", out output);
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("cb_");
                                    output.WriteStringUnchecked((idNav = SyncToNavigator(idNav, childIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?idNav.Value:"");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_fw");
                                    output.WriteEndAttributeUnchecked();
                                    set_style(runtime, childIter.Current, "-moz-box-sizing: border-box;");
                                    // The box text is escaped and followed by a raw non-breaking
                                    // space, the same as in ed, so an empty box still yields a
                                    // non-empty div.
                                    output.WriteString(childIter.Current.Value);
                                    output.WriteRawUnchecked("&nbsp;");
                                    output.WriteEndElement();
                                    // The outer writer must be back in output before the wrapper
                                    // div closes on the next line.
                                    output_text(savedRuntime, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();
                                }
                            }
                        }
                        // This ends the question div opened at the top of the question loop.
                        output.WriteEndElement();
                    }
                }
            }
        }
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Groups boxes per question div as ee and ef do. Every BOX gets the fixed resolved class, with
    /// no attribute check, and the same inner text div as ed.
    /// </summary>
    private static void eg(XmlQueryRuntime runtime, XPathNavigator d1root) {
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator rootNav = default(XPathNavigator);
        ElementContentIterator bodyIter = default(ElementContentIterator);
        ElementContentIterator exerciseIter = default(ElementContentIterator);
        ElementContentIterator questionIter = default(ElementContentIterator);
        NodeKindContentIterator childIter = default(NodeKindContentIterator);
        XPathNavigator questionNav = default(XPathNavigator);
        XPathNavigator idNav = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_ComboBox_Section");
        output.WriteEndAttributeUnchecked();
        rootNav = SyncToNavigator(rootNav, d1root);
        rootNav.MoveToRoot();
        rootIter.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            bodyIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (bodyIter.MoveNext()) {
                exerciseIter.Create(bodyIter.Current, runtime.GetAtomizedName(101), runtime.GetAtomizedName(1));
                while (exerciseIter.MoveNext()) {
                    questionIter.Create(exerciseIter.Current, runtime.GetAtomizedName(102), runtime.GetAtomizedName(1));
                    // Each question element gets a div with id "question_" plus its attribute 90,
                    // or "question_" alone when the attribute is absent.
                    while (questionIter.MoveNext()) {
                        string prefix;
                        string localName;
                        string boxPrefix;
                        string boxLocalName;
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        output.WriteStringUnchecked((questionNav = SyncToNavigator(questionNav, questionIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?questionNav.Value:"");
                        output.WriteEndAttributeUnchecked();
                        childIter.Create(questionIter.Current, XPathNodeType.Element);
                        while (childIter.MoveNext()) {
                            prefix =  childIter.Current.Prefix;
                            localName =  childIter.Current.LocalName;
                            // TEXT children are written unescaped, the same as in the other
                            // methods.
                            if (string.Equals(((prefix.Length != 0)?(prefix + ":" + localName):localName), "TEXT")) {
                                output.WriteRaw(childIter.Current.Value);
                            }
                            else {
                                boxPrefix =  childIter.Current.Prefix;
                                boxLocalName =  childIter.Current.LocalName;
                                if (string.Equals(((boxPrefix.Length != 0)?(boxPrefix + ":" + boxLocalName):boxLocalName), "BOX")) {
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_dropdown");
                                    output.WriteEndAttributeUnchecked();
                                    XmlQueryRuntime savedRuntime =  runtime;
                                    // The inner div is built in a fragment and handed to
                                    // output_text together with savedRuntime.
                                    runtime.StartRtfConstruction("file:///d:/Projects/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_ComboBox_Section.xsl", out output);
                                    output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                    output.WriteStringUnchecked("cb_");
                                    output.WriteStringUnchecked((idNav = SyncToNavigator(idNav, childIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?idNav.Value:"");
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_fw");
                                    output.WriteEndAttributeUnchecked();
                                    set_style(runtime, childIter.Current, "-moz-box-sizing: border-box;");
                                    output.WriteString(childIter.Current.Value);
                                    output.WriteRawUnchecked("&nbsp;");
                                    output.WriteEndElement();
                                    // EndRtfConstruction puts the outer writer back into output
                                    // before the wrapper div is closed.
                                    output_text(savedRuntime, runtime.EndRtfConstruction(out output));
                                    output.WriteEndElement();
                                }
                            }
                        }
                        output.WriteEndElement();
                    }
                }
            }
        }
        // This closes the section div. No resizer call or script follows in this method.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// For each question, writes a two-cell table. The left cell holds raw question text; the right
    /// cell holds a nested table with one row per answer box, each containing an empty text input.
    /// A resizer call and a formatCheck script follow.
    /// </summary>
    private static void eh(XmlQueryRuntime runtime, XPathNavigator d1root) {
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator rootNav = default(XPathNavigator);
        ElementContentIterator bodyIter = default(ElementContentIterator);
        ElementContentIterator exerciseIter = default(ElementContentIterator);
        ElementContentIterator questionIter = default(ElementContentIterator);
        XPathNavigator questionNav = default(XPathNavigator);
        ElementContentIterator questionTextIter = default(ElementContentIterator);
        ElementContentIterator boxIter = default(ElementContentIterator);
        XPathNavigator boxNav = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_OpenGap");
        output.WriteEndAttributeUnchecked();
        rootNav = SyncToNavigator(rootNav, d1root);
        rootNav.MoveToRoot();
        rootIter.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            bodyIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (bodyIter.MoveNext()) {
                // Name indexes 98 and 99 pick the exercise and question elements, which differ
                // from those used by the combo-box methods.
                exerciseIter.Create(bodyIter.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (exerciseIter.MoveNext()) {
                    questionIter.Create(exerciseIter.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (questionIter.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        output.WriteStringUnchecked((questionNav = SyncToNavigator(questionNav, questionIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?questionNav.Value:"");
                        output.WriteEndAttributeUnchecked();
                        // This closes the question div's attribute section, so the unchecked
                        // element writes that follow become its content.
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
                        // Only the first child with name index 96 is used, and any later ones are
                        // ignored. If there is none, an empty string is written. The text is
                        // written raw, so any markup in it is kept.
                        questionTextIter.Create(questionIter.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        output.WriteRawUnchecked(questionTextIter.MoveNext()?questionTextIter.Current.Value:"");
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        // The second cell holds the answer table, which the closes after the box
                        // loop end.
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_Questions_OpenGap_AnswerTable");
                        output.WriteEndAttributeUnchecked();
                        // Each child with name index 89 becomes one table row. A question with
                        // none gets an empty answer table.
                        boxIter.Create(questionIter.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (boxIter.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                            output.WriteEndAttributeUnchecked();
                            XmlQueryRuntime savedRuntime =  runtime;
                            // The input is built inside a fragment, so it only reaches the page
                            // when output_text is called.
                            runtime.StartRtfConstruction("file:///d:/Projects/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_OpenGap.xsl", out output);
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("text");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            // The id is "in_" plus the box's attribute 90. The script's substr(3)
                            // strips exactly this prefix.
                            output.WriteStringUnchecked((boxNav = SyncToNavigator(boxNav, boxIter.Current)).MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))?boxNav.Value:"");
                            output.WriteEndAttributeUnchecked();
                            // The value attribute is always empty, so every input starts blank
                            // whatever the box element contains.
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked("");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            // The class attribute becomes "N610_fhw N610_samesize " followed by
                            // calculate_width's value, a space, and calculate_height's value.
                            output.WriteStringUnchecked("N610_fhw N610_samesize ");
                            output.WriteStringUnchecked(calculate_width(runtime).Value);
                            output.WriteStringUnchecked(" ");
                            output.WriteStringUnchecked(calculate_height(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            // set_control_style is called with the box node while the input is
                            // still open for attributes on the fragment writer.
                            set_control_style(runtime, boxIter.Current, "-moz-box-sizing: border-box;");
                            output.WriteEndElement();
                            // This restores the outer writer so the following end calls close the
                            // wrapper div, cell and row on the page.
                            output_text(savedRuntime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        // The end calls unwind in order: answer table, its cell, the row, the
                        // outer table, and finally the question div.
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        output.WriteEndElement();
                    }
                }
            }
        }
        output.WriteEndElement();
        // This runs after the section div is closed, so its output follows the section.
        output_resizer(runtime, 1, 1);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // formatCheck adds one BOX per input whose id starts with "in_". substr(3) turns "in_12"
        // into "12", and the typed value goes in as CDATA, so markup characters stay text. The
        // script then calls setup_Questions_OpenGap once when it runs.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= \'in_\']\").each(function() {\n            xml.BeginNode(\"BOX\");\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n                xml.CDATANodeValue($(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n      setup_Questions_OpenGap();\n    ");
        output.WriteEndElement();
    }
}
