/*
 * Renders four HTML views of question exercises, and all of them walk the same path through the
 * source tree: from the document root down four levels of named child elements, with each
 * innermost body element becoming one question. el and em emit a wrapper div that holds one small
 * table per question, with boxed answer text. en emits a form table with one select per answer
 * slot, followed by a script that collects the chosen answers. eo emits the same table as en but
 * shows text boxes in place of selects. el and eo mark each slot correct or incorrect from a
 * numeric attribute, and each slot's inner markup is built as a result tree fragment that is
 * handed to an while the slot's div is still open.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {

    // N610_Questions_MovingBox
    private static void el(XmlQueryRuntime runtime, XPathNavigator root) {
        // Iterators are structs reset by each Create call, so one instance per nesting level is
        // declared once and reused on every pass. The navigators start null and are filled by
        // SyncToNavigator on first use.
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator navRoot = null;
        ElementContentIterator componentIter = default(ElementContentIterator);
        ElementContentIterator questionIterator = default(ElementContentIterator);
        ElementContentIterator questionBodyIterator = default(ElementContentIterator);
        XPathNavigator navQuestions = null;
        XPathNavigator navElementErrors = null;
        ElementContentIterator elementIter = default(ElementContentIterator);
        ElementContentIterator commandIterator = default(ElementContentIterator);
        // results is swapped to a fragment writer inside the slot loop and swapped back
        // afterwards, so every write must go through this variable and not through a stored copy.
        XmlQueryOutput results = runtime.Output;
        // The wrapper div stays open until after all loops, so every question div is its child.
        // When nothing in the input matches, the wrapper is still written, empty.
        results.WriteStartElementLocalName("div");
        results.WriteStartAttributeUnchecked("id");
        results.WriteStringUnchecked("containment-wrapper");
        results.WriteEndAttributeUnchecked();
        results.WriteStartAttributeUnchecked("class");
        results.WriteStringUnchecked("ui-droppable N610_Questions_MovingBox");
        results.WriteEndAttributeUnchecked();
        // The traversal runs from the document root through child elements named by atomized
        // indices 0, 5, 98 and 99, all in the namespace at index 1. Only elements that match at
        // every level produce output, in document order, and each match at an outer level restarts
        // the inner iterators.
        navRoot = SyncToNavigator(navRoot, root);
        navRoot.MoveToRoot();
        rootIter.Create(navRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            componentIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (componentIter.MoveNext()) {
                questionIterator.Create(componentIter.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (questionIterator.MoveNext()) {
                    questionBodyIterator.Create(questionIterator.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (questionBodyIterator.MoveNext()) {
                        // Writes one question div per body element. Its id is the literal
                        // "question_" followed by the body's attribute at index 90. For example, a
                        // value "7" gives "question_7", and a missing attribute gives just
                        // "question_", so two such bodies share an id.
                        results.WriteStartElementLocalName("div");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_question");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartAttributeUnchecked("id");
                        results.WriteStringUnchecked("question_");
                        navQuestions = SyncToNavigator(navQuestions, questionBodyIterator.Current);
                        // MoveToAttribute leaves the navigator on the attribute, which is why it
                        // is synced back to the current body element on every pass before this
                        // lookup.
                        results.WriteStringUnchecked(navQuestions.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navQuestions.Value : string.Empty);
                        results.WriteEndAttributeUnchecked();
                        // Ends the attribute list of the question div. No attribute can be added
                        // to it after this call.
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("table");
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("tr");
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_questionColumn");
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        // Only the first child at index 96 is read. Later ones are ignored and a
                        // missing one leaves the cell empty. The text is written raw, so any
                        // markup inside it reaches the output as markup instead of escaped text.
                        elementIter.Create(questionBodyIterator.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        results.WriteRawUnchecked(elementIter.MoveNext() ? elementIter.Current.Value : string.Empty);
                        results.WriteEndElementUnchecked("td");
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerColumn");
                        results.WriteEndAttributeUnchecked();
                        // The answer table stays open through the whole slot loop. It is closed by
                        // the first WriteEndElement after that loop.
                        results.WriteStartElementLocalName("table");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerTable");
                        results.WriteEndAttributeUnchecked();
                        // Each child at index 89 of the body becomes one row holding one answer
                        // slot. A body without such children leaves the answer table empty but
                        // still present.
                        commandIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (commandIterator.MoveNext()) {
                            results.WriteStartElementLocalName("tr");
                            results.StartElementContentUnchecked();
                            results.WriteStartElementUnchecked("td");
                            results.WriteStartElementLocalName("div");
                            navElementErrors = SyncToNavigator(navElementErrors, commandIterator.Current);
                            // A slot is correct only if its attribute at index 94 exists and
                            // converts, by XPath number rules, to exactly 1. Values "1", " 1 " and
                            // "1.0" qualify. "true" or an empty string convert to NaN and, like a
                            // missing attribute, fall into the incorrect branch.
                            bool flag1 = navElementErrors.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navElementErrors.Value) == 1;
                            if (flag1) {
                                results.WriteStartAttributeUnchecked("class");
                                results.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_movingBoxFont");
                                results.WriteEndAttributeUnchecked();
                            }
                            else {
                                results.WriteStartAttributeUnchecked("class");
                                results.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_movingBoxFont");
                                results.WriteEndAttributeUnchecked();
                            }
                            // From here to EndRtfConstruction, results points to a new writer that
                            // builds a result tree fragment, so the inner div goes into that
                            // fragment and not into the page. The outer div's class had to be
                            // written first, because that div stays open on the page output while
                            // the fragment is built.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_MovingBox.xsl", out results);
                            results.WriteStartElementLocalName("div");
                            results.WriteStartAttributeUnchecked("id");
                            results.WriteStringUnchecked("in_");
                            // The correctness check above left navElementErrors on an attribute,
                            // so it is synced to the slot element again before the id attribute is
                            // read. The resulting id is "in_" plus that value, or just "in_" when
                            // it is absent.
                            navElementErrors = SyncToNavigator(navElementErrors, commandIterator.Current);
                            results.WriteStringUnchecked(navElementErrors.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navElementErrors.Value : string.Empty);
                            results.WriteEndAttributeUnchecked();
                            results.WriteStartAttributeUnchecked("class");
                            results.WriteStringUnchecked("N610_fhw");
                            results.WriteEndAttributeUnchecked();
                            // ai is called between the inner div's attributes and its text, with
                            // the slot element and a style literal. This order keeps whatever it
                            // writes inside the inner div, ahead of the text.
                            ai(runtime, commandIterator.Current, "-moz-box-sizing: border-box;");
                            // WriteString escapes the slot's string value, which is the
                            // concatenated text of all its descendants. The non-breaking space
                            // entity is written raw so its ampersand is not escaped to &amp;.
                            results.WriteString(commandIterator.Current.Value);
                            results.WriteRawUnchecked("&nbsp;");
                            results.WriteEndElement();
                            // EndRtfConstruction returns the finished fragment and puts the page
                            // writer back into results. The fragment is passed to an while the
                            // outer slot div is still open on the page.
                            an(runtime, runtime.EndRtfConstruction(out results));
                            // Closes the outer slot div, its td and its row, in that order. The
                            // named unchecked close must name the element it actually closes.
                            results.WriteEndElement();
                            results.WriteEndElementUnchecked("td");
                            results.WriteEndElement();
                        }
                        // Unwinds the question in reverse order of opening: answer table, answer
                        // cell, row, question table, then the question div. Reordering these
                        // closes would misnest the output.
                        results.WriteEndElement();
                        results.WriteEndElementUnchecked("td");
                        results.WriteEndElementUnchecked("tr");
                        results.WriteEndElementUnchecked("table");
                        results.WriteEndElement();
                    }
                }
            }
        }
        // Closes the containment wrapper opened before the traversal.
        results.WriteEndElement();
    }

    // N610_Questions_MovingBox
    private static void em(XmlQueryRuntime runtime, XPathNavigator root) {
        // em uses the same traversal and layout as el, but no correctness attribute is read. Every
        // slot gets the resolved class, and its inner div carries only an id, without the N610_fhw
        // class.
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator navRoot = null;
        ElementContentIterator componentIter = default(ElementContentIterator);
        ElementContentIterator questionIterator = default(ElementContentIterator);
        ElementContentIterator questionBodyIterator = default(ElementContentIterator);
        XPathNavigator navQuestions = null;
        ElementContentIterator questionElementIterator = default(ElementContentIterator);
        ElementContentIterator commandIterator = default(ElementContentIterator);
        XPathNavigator navElementErrors = null;
        XmlQueryOutput results = runtime.Output;
        results.WriteStartElementLocalName("div");
        results.WriteStartAttributeUnchecked("id");
        results.WriteStringUnchecked("containment-wrapper");
        results.WriteEndAttributeUnchecked();
        results.WriteStartAttributeUnchecked("class");
        results.WriteStringUnchecked("ui-droppable N610_Questions_MovingBox");
        results.WriteEndAttributeUnchecked();
        navRoot = SyncToNavigator(navRoot, root);
        navRoot.MoveToRoot();
        rootIter.Create(navRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            componentIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (componentIter.MoveNext()) {
                questionIterator.Create(componentIter.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (questionIterator.MoveNext()) {
                    questionBodyIterator.Create(questionIterator.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (questionBodyIterator.MoveNext()) {
                        // The question div id is built exactly as in el: "question_" plus the
                        // body's attribute at index 90, or just the prefix when that attribute is
                        // absent.
                        results.WriteStartElementLocalName("div");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_question");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartAttributeUnchecked("id");
                        results.WriteStringUnchecked("question_");
                        navQuestions = SyncToNavigator(navQuestions, questionBodyIterator.Current);
                        results.WriteStringUnchecked(navQuestions.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navQuestions.Value : string.Empty);
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("table");
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("tr");
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_questionColumn");
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        // Only the first child at index 96 supplies the question text. It is
                        // written raw, and an empty string is used when there is none.
                        questionElementIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        results.WriteRawUnchecked(questionElementIterator.MoveNext() ? questionElementIterator.Current.Value : string.Empty);
                        results.WriteEndElementUnchecked("td");
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerColumn");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartElementLocalName("table");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerTable");
                        results.WriteEndAttributeUnchecked();
                        // One row per child at index 89, each shown with the same fixed resolved
                        // class whatever the element's attributes hold.
                        commandIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (commandIterator.MoveNext()) {
                            results.WriteStartElementLocalName("tr");
                            results.StartElementContentUnchecked();
                            results.WriteStartElementUnchecked("td");
                            results.WriteStartElementLocalName("div");
                            results.WriteStartAttributeUnchecked("class");
                            results.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
                            results.WriteEndAttributeUnchecked();
                            // The inner div goes into a fragment, as in el. Nothing moved
                            // navElementErrors before this point in the pass, so a single sync
                            // before the id lookup is enough here.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_MovingBox.xsl", out results);
                            results.WriteStartElementLocalName("div");
                            results.WriteStartAttributeUnchecked("id");
                            results.WriteStringUnchecked("in_");
                            navElementErrors = SyncToNavigator(navElementErrors, commandIterator.Current);
                            results.WriteStringUnchecked(navElementErrors.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navElementErrors.Value : string.Empty);
                            results.WriteEndAttributeUnchecked();
                            // ai is again placed after the id attribute and before the text, with
                            // the same style literal as in el.
                            ai(runtime, commandIterator.Current, "-moz-box-sizing: border-box;");
                            results.WriteString(commandIterator.Current.Value);
                            results.WriteRawUnchecked("&nbsp;");
                            results.WriteEndElement();
                            // The fragment is handed to an after the page writer has been restored
                            // into results, and the outer slot div is closed only afterwards.
                            an(runtime, runtime.EndRtfConstruction(out results));
                            results.WriteEndElement();
                            results.WriteEndElementUnchecked("td");
                            results.WriteEndElement();
                        }
                        results.WriteEndElement();
                        results.WriteEndElementUnchecked("td");
                        results.WriteEndElementUnchecked("tr");
                        results.WriteEndElementUnchecked("table");
                        results.WriteEndElement();
                    }
                }
            }
        }
        // Closes the wrapper div after every question has been written.
        results.WriteEndElement();
    }

    // N610_Questions_ComboBox
    private static void en(XmlQueryRuntime runtime, XPathNavigator root) {
        // en builds the editable combo-box form: one outer table row per question body, with the
        // question text in the left cell and a nested table of selects in the right cell. A script
        // that reads the selects back follows the table.
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator navRoot = null;
        ElementContentIterator componentIter = default(ElementContentIterator);
        ElementContentIterator questionIterator = default(ElementContentIterator);
        ElementContentIterator questionBodyIterator = default(ElementContentIterator);
        XPathNavigator navQuestions = null;
        ElementContentIterator questionElementIterator = default(ElementContentIterator);
        ElementContentIterator movingBoxIterator = default(ElementContentIterator);
        XPathNavigator navMovingBoxElements = null;
        ElementContentIterator movingBoxTextIter = default(ElementContentIterator);
        XPathNavigator navCommand = null;
        XmlQueryOutput results = runtime.Output;
        // The outer div and its zero-spacing table stay open across all loops. They are closed
        // before ag runs and before the script is written, so both follow the div as siblings.
        results.WriteStartElementLocalName("div");
        results.WriteStartAttributeUnchecked("class");
        results.WriteStringUnchecked("N610_Questions_ComboBox");
        results.WriteEndAttributeUnchecked();
        results.WriteStartElementLocalName("table");
        results.WriteStartAttributeUnchecked("cellspacing");
        results.WriteStringUnchecked("0");
        results.WriteEndAttributeUnchecked();
        results.WriteStartAttributeUnchecked("cellpadding");
        results.WriteStringUnchecked("0");
        results.WriteEndAttributeUnchecked();
        navRoot = SyncToNavigator(navRoot, root);
        navRoot.MoveToRoot();
        rootIter.Create(navRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            componentIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (componentIter.MoveNext()) {
                questionIterator.Create(componentIter.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (questionIterator.MoveNext()) {
                    questionBodyIterator.Create(questionIterator.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (questionBodyIterator.MoveNext()) {
                        // Unlike el, the question div sits inside the question cell, and the
                        // question div and the cell are both closed before the answer cell opens.
                        results.WriteStartElementLocalName("tr");
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_questionColumn");
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("div");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_question");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartAttributeUnchecked("id");
                        results.WriteStringUnchecked("question_");
                        navQuestions = SyncToNavigator(navQuestions, questionBodyIterator.Current);
                        results.WriteStringUnchecked(navQuestions.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navQuestions.Value : string.Empty);
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        questionElementIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        // Raw write of the first child at index 96. An empty string is used when
                        // the body has no such child.
                        results.WriteRawUnchecked(questionElementIterator.MoveNext() ? questionElementIterator.Current.Value : string.Empty);
                        results.WriteEndElementUnchecked("div");
                        results.WriteEndElementUnchecked("td");
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerColumn");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartElementLocalName("table");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerTable");
                        results.WriteEndAttributeUnchecked();
                        // Each child at index 89 of the body becomes one select.
                        movingBoxIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        while (movingBoxIterator.MoveNext()) {
                            results.WriteStartElementLocalName("tr");
                            results.StartElementContentUnchecked();
                            results.WriteStartElementUnchecked("td");
                            results.WriteStartElementLocalName("div");
                            results.WriteStartAttributeUnchecked("class");
                            // Slots in this form always get the neutral class, because no
                            // correctness attribute is read here.
                            results.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
                            results.WriteEndAttributeUnchecked();
                            // The select is built inside a fragment. Everything up to
                            // EndRtfConstruction, options included, goes to the fragment writer
                            // and not to the page.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ComboBox.xsl", out results);
                            results.WriteStartElementLocalName("select");
                            results.WriteStartAttributeUnchecked("id");
                            // The select id is "cb_" plus the slot's attribute at index 90, for
                            // example "cb_42". The script below depends on this prefix, so
                            // changing one requires changing the other.
                            results.WriteStringUnchecked("cb_");
                            navMovingBoxElements = SyncToNavigator(navMovingBoxElements, movingBoxIterator.Current);
                            results.WriteStringUnchecked(navMovingBoxElements.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navMovingBoxElements.Value : string.Empty);
                            results.WriteEndAttributeUnchecked();
                            results.WriteStartAttributeUnchecked("class");
                            // The trailing space in the literal separates the fixed class names
                            // from the value of calculate_width. A result "w3", for example, would
                            // give "N610_fw N610_samesize msDropdown w3".
                            results.WriteStringUnchecked("N610_fw N610_samesize msDropdown ");
                            results.WriteStringUnchecked(calculate_width(runtime).Value);
                            results.WriteEndAttributeUnchecked();
                            // aj is called after the select's class attribute is complete and
                            // before the first option, with the slot element and an empty string.
                            aj(runtime, movingBoxIterator.Current, string.Empty);
                            // The first option has value "0" and is marked selected. An untouched
                            // select therefore reports answerID "0" through formatCheck.
                            results.WriteStartElementLocalName("option");
                            results.WriteStartAttributeUnchecked("value");
                            results.WriteStringUnchecked("0");
                            results.WriteEndAttributeUnchecked();
                            results.WriteStartAttributeUnchecked("selected");
                            results.WriteStringUnchecked("true");
                            results.WriteEndAttributeUnchecked();
                            results.StartElementContentUnchecked();
                            results.WriteStringUnchecked("Wybierz");
                            results.WriteEndElement();
                            // Adds one option per child at index 107 of the slot. Each option's
                            // value is that child's attribute at index 90, empty when absent, and
                            // its text is the child's string value. Duplicate values are written
                            // as separate options.
                            movingBoxTextIter.Create(movingBoxIterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                            while (movingBoxTextIter.MoveNext()) {
                                results.WriteStartElementUnchecked("option");
                                results.WriteStartAttributeUnchecked("value");
                                navCommand = SyncToNavigator(navCommand, movingBoxTextIter.Current);
                                results.WriteStringUnchecked(navCommand.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navCommand.Value : string.Empty);
                                results.WriteEndAttributeUnchecked();
                                results.StartElementContentUnchecked();
                                results.WriteStringUnchecked(movingBoxTextIter.Current.Value);
                                results.WriteEndElementUnchecked("option");
                            }
                            // Closes the select while the fragment writer is still active. The
                            // fragment must be complete before EndRtfConstruction returns it.
                            results.WriteEndElement();
                            // The fragment holding the select goes to an once the page writer is
                            // back, and only then is the neutral slot div closed.
                            an(runtime, runtime.EndRtfConstruction(out results));
                            results.WriteEndElement();
                            results.WriteEndElementUnchecked("td");
                            results.WriteEndElement();
                        }
                        // Closes the answer table, the answer cell and the question row, in that
                        // order.
                        results.WriteEndElement();
                        results.WriteEndElementUnchecked("td");
                        results.WriteEndElement();
                    }
                }
            }
        }
        // Closes the outer table and then the outer div, so the content that follows is written
        // after the whole form.
        results.WriteEndElement();
        results.WriteEndElement();
        // ag runs with the literal arguments 0 and 1 between the closed form and the script.
        // Anything it writes lands in that position.
        ag(runtime, 0d, 1d);
        results.WriteStartElementLocalName("script");
        results.WriteStartAttributeUnchecked("type");
        results.WriteStringUnchecked("text/javascript");
        results.WriteEndAttributeUnchecked();
        results.StartElementContentUnchecked();
        // formatCheck opens a CHECK_EXERCISE node and adds one BOX per select whose id starts with
        // "cb_". substr(3) strips that prefix, so "cb_42" yields id "42", and answerID is the
        // selected value. The script then calls setEqualSizes on every N610_samesize element,
        // which includes each select above.
        results.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"select[id ^= 'cb_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n       $(\".N610_samesize\").setEqualSizes();\n    ");
        results.WriteEndElement();
    }

    // N610_Questions_ComboBox
    private static void eo(XmlQueryRuntime runtime, XPathNavigator root) {
        // eo shows the same question table as en, but each slot is a text div instead of a select.
        // Slots are marked correct or incorrect by the same attribute rule as el, and no script
        // follows.
        ElementContentIterator rootIter = default(ElementContentIterator);
        XPathNavigator navRoot = null;
        ElementContentIterator componentIter = default(ElementContentIterator);
        ElementContentIterator questionIterator = default(ElementContentIterator);
        ElementContentIterator questionBodyIterator = default(ElementContentIterator);
        XPathNavigator navQuestions = null;
        ElementContentIterator questionElementIterator = default(ElementContentIterator);
        ElementContentIterator movingBoxIterator = default(ElementContentIterator);
        XPathNavigator navElementErrors = null;
        XPathNavigator navMovingBox = null;
        XmlQueryOutput results = runtime.Output;
        results.WriteStartElementLocalName("div");
        results.WriteStartAttributeUnchecked("class");
        results.WriteStringUnchecked("N610_Questions_ComboBox");
        results.WriteEndAttributeUnchecked();
        results.WriteStartElementLocalName("table");
        results.WriteStartAttributeUnchecked("cellspacing");
        results.WriteStringUnchecked("0");
        results.WriteEndAttributeUnchecked();
        results.WriteStartAttributeUnchecked("cellpadding");
        results.WriteStringUnchecked("0");
        results.WriteEndAttributeUnchecked();
        navRoot = SyncToNavigator(navRoot, root);
        navRoot.MoveToRoot();
        rootIter.Create(navRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIter.MoveNext()) {
            componentIter.Create(rootIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (componentIter.MoveNext()) {
                questionIterator.Create(componentIter.Current, runtime.GetAtomizedName(98), runtime.GetAtomizedName(1));
                while (questionIterator.MoveNext()) {
                    questionBodyIterator.Create(questionIterator.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (questionBodyIterator.MoveNext()) {
                        results.WriteStartElementLocalName("tr");
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_questionColumn");
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        results.WriteStartElementUnchecked("div");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_question");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartAttributeUnchecked("id");
                        results.WriteStringUnchecked("question_");
                        navQuestions = SyncToNavigator(navQuestions, questionBodyIterator.Current);
                        results.WriteStringUnchecked(navQuestions.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navQuestions.Value : string.Empty);
                        results.WriteEndAttributeUnchecked();
                        results.StartElementContentUnchecked();
                        questionElementIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(96), runtime.GetAtomizedName(1));
                        results.WriteRawUnchecked(questionElementIterator.MoveNext() ? questionElementIterator.Current.Value : string.Empty);
                        results.WriteEndElementUnchecked("div");
                        results.WriteEndElementUnchecked("td");
                        results.WriteStartElementUnchecked("td");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerColumn");
                        results.WriteEndAttributeUnchecked();
                        results.WriteStartElementLocalName("table");
                        results.WriteStartAttributeUnchecked("class");
                        results.WriteStringUnchecked("N610_answerTable");
                        results.WriteEndAttributeUnchecked();
                        movingBoxIterator.Create(questionBodyIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                        // One row per child at index 89. The check below sets the slot's class to
                        // correct or incorrect, each combined with the dropdown class.
                        while (movingBoxIterator.MoveNext()) {
                            results.WriteStartElementLocalName("tr");
                            results.StartElementContentUnchecked();
                            results.WriteStartElementUnchecked("td");
                            results.WriteStartElementLocalName("div");
                            navElementErrors = SyncToNavigator(navElementErrors, movingBoxIterator.Current);
                            // Correct only when the attribute at index 94 exists and converts to
                            // exactly 1. A missing attribute, an empty string or a non-numeric
                            // value all give the incorrect class.
                            bool flag1 = navElementErrors.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(navElementErrors.Value) == 1;
                            if (flag1) {
                                results.WriteStartAttributeUnchecked("class");
                                results.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_dropdown");
                                results.WriteEndAttributeUnchecked();
                            }
                            else {
                                results.WriteStartAttributeUnchecked("class");
                                results.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_dropdown");
                                results.WriteEndAttributeUnchecked();
                            }
                            // The text div goes into a fragment. The id lookup uses a separate
                            // navigator, navMovingBox, so the move made by the check above needs
                            // no resync for it.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ComboBox.xsl", out results);
                            results.WriteStartElementLocalName("div");
                            results.WriteStartAttributeUnchecked("id");
                            // The div keeps the "cb_" id prefix used by the selects in en.
                            // formatCheck's selector matches only select elements, so it would not
                            // collect these divs.
                            results.WriteStringUnchecked("cb_");
                            navMovingBox = SyncToNavigator(navMovingBox, movingBoxIterator.Current);
                            results.WriteStringUnchecked(navMovingBox.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? navMovingBox.Value : string.Empty);
                            results.WriteEndAttributeUnchecked();
                            results.WriteStartAttributeUnchecked("class");
                            results.WriteStringUnchecked("N610_fw");
                            results.WriteEndAttributeUnchecked();
                            // As in el, ai runs between the div's attributes and its escaped text,
                            // which is followed by a raw non-breaking space.
                            ai(runtime, movingBoxIterator.Current, "-moz-box-sizing: border-box;");
                            results.WriteString(movingBoxIterator.Current.Value);
                            results.WriteRawUnchecked("&nbsp;");
                            results.WriteEndElement();
                            // The fragment is passed to an after results points to the page again.
                            // The correctness-classed slot div is closed only afterwards.
                            an(runtime, runtime.EndRtfConstruction(out results));
                            results.WriteEndElement();
                            results.WriteEndElementUnchecked("td");
                            results.WriteEndElement();
                        }
                        results.WriteEndElement();
                        results.WriteEndElementUnchecked("td");
                        results.WriteEndElement();
                    }
                }
            }
        }
        // Closes the outer table, then the outer div. Unlike en, no ag call or script follows.
        results.WriteEndElement();
        results.WriteEndElement();
    }
}
