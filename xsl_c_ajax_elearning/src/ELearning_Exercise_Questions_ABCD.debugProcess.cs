/*
 * Renders an ABCD multiple-choice exercise as HTML in three variants, each walking the same
 * element path from the document root down to question elements and their answer children. Each
 * question becomes a div whose id is question_ plus its id attribute, with the question text
 * written raw. Each answer gets a div holding a one-row table with a letter mark (A, B, C…) and
 * the answer's raw text. The table is built as a result tree fragment, passed to an, and then the
 * answer div is closed on the restored output. writeHTMLex_CorrectWrong adds hidden inputs and a
 * script, writeHTMLex_Correct marks answers as correct or incorrect, and writeHTMLex_Resolved
 * highlights only the answers whose flag is 1; every variant ends by calling ah with the original
 * navigator.
 */
#pragma warning disable 1591

using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning
{
    /// <summary>
    /// Writes the answerable variant. Answers carry no correctness styling, each answer gets a
    /// hidden input initialised to "0", and a trailing script defines formatCheck and calls
    /// setup_Questions_ABCD with the first time attribute found under the title elements.
    /// </summary>
    private static void writeHTMLex_CorrectWrong(XmlQueryRuntime xq, XPathNavigator nav)
    {
        // Captured once, but reassigned per answer by StartRtfConstruction and EndRtfConstruction,
        // so later writes go through whichever writer is current.
        XmlQueryOutput output = xq.Output;
        // Every element and attribute lookup below uses this atomized namespace together with an
        // atomized local name by index.
        string ns = xq.GetAtomizedName(1);
        // Reused for every attribute read; it is re-synced to the owning element before each
        // MoveToAttribute, because a successful move leaves it positioned on the attribute, not
        // the element.
        XPathNavigator attrNav = null;
        // Holds at most one cloned id attribute of the current question; it is recreated for each
        // question through CreateOrReuse.
        XmlQueryNodeSequence questionIds = null;
        // Single-item sequence reused for every answer's mark number, so each answer does not
        // allocate a new sequence.
        XmlQueryItemSequence markValue = null;

        // Outer wrapper for all questions; it is closed only after every nested loop has finished,
        // just before the script is written.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_ABCD");
        output.WriteEndAttributeUnchecked();

        // Starts from the root of the document containing nav, so the context node's position does
        // not affect which questions are found.
        XPathNavigator root = SyncToNavigator(null, nav);
        root.MoveToRoot();

        // Four nested child iterators (names 0, 5, 109, 110) select every question under every
        // matching ancestor chain; an element missing at any level just yields no output for that
        // branch.
        ElementContentIterator documents = default(ElementContentIterator);
        documents.Create(root, xq.GetAtomizedName(0), ns);
        while (documents.MoveNext())
        {
            ElementContentIterator menus = default(ElementContentIterator);
            menus.Create(documents.Current, xq.GetAtomizedName(5), ns);
            while (menus.MoveNext())
            {
                ElementContentIterator titles = default(ElementContentIterator);
                titles.Create(menus.Current, xq.GetAtomizedName(109), ns);
                while (titles.MoveNext())
                {
                    ElementContentIterator questions = default(ElementContentIterator);
                    questions.Create(titles.Current, xq.GetAtomizedName(110), ns);
                    while (questions.MoveNext())
                    {
                        // Kept so that both the attribute lookups and the answers iterator below
                        // start from this question, independent of attrNav's later moves.
                        XPathNavigator question = questions.Current;

                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();

                        // An id is built as "question_" followed by the question's id attribute,
                        // or as just "question_" when the attribute is absent.
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        attrNav = SyncToNavigator(attrNav, question);
                        output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                        output.WriteEndAttributeUnchecked();

                        // Cleared and refilled per question. AddClone stores a copy of the
                        // navigator, so moving attrNav afterwards does not change the stored id.
                        questionIds = XmlQueryNodeSequence.CreateOrReuse(questionIds);
                        attrNav = SyncToNavigator(attrNav, question);
                        if (attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns))
                        {
                            questionIds.AddClone(attrNav);
                        }
                        // Empty when the question has no id attribute. Answer ids then take the
                        // form "in__<answerId>", and hidden input ids the form "hin__<answerId>".
                        string questionId = questionIds.Count > 0 ? questionIds[0].Value : "";

                        // Question text block: only the first child with name 107 is used, and it
                        // is written raw, so markup inside its text reaches the HTML unescaped.
                        output.WriteStartElementLocalName("div");
                        output.StartElementContentUnchecked();
                        ElementContentIterator contents = default(ElementContentIterator);
                        contents.Create(question, xq.GetAtomizedName(107), ns);
                        output.WriteRawUnchecked(contents.MoveNext() ? contents.Current.Value : "");

                        // An empty br is written with an explicit end tag after the text, then the
                        // text div is closed.
                        output.WriteStartElementUnchecked("br");
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("br"); // </br>
                        output.WriteEndElement(); // </div>

                        // 1-based position of the answer within this question, reset for each
                        // question; it drives the A/B/C letter.
                        int _count = 0; // current count for questions
                        ElementContentIterator answers = default(ElementContentIterator);
                        answers.Create(question, xq.GetAtomizedName(100), ns);
                        while (answers.MoveNext())
                        {
                            XPathNavigator ans = answers.Current;
                            _count++;

                            // Plain class with N610_elementNormal, since this variant shows no
                            // correctness state.
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswer N610_elementNormal");
                            output.WriteEndAttributeUnchecked();

                            // Answer id is in_<questionId>_<answerId>; for example, question id 7
                            // and answer id 3 give "in_7_3".
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            output.WriteStringUnchecked(questionId);
                            output.WriteStringUnchecked("_");
                            attrNav = SyncToNavigator(attrNav, ans);
                            output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                            output.WriteEndAttributeUnchecked();

                            // Switches output to a fresh fragment writer, while the answer div
                            // opened above stays open on the outer writer until EndRtfConstruction
                            // restores it.
                            xq.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ABCD.xsl", out output);

                            // The table fills its answer div and holds the letter cell and the
                            // answer text cell.
                            output.WriteStartElementLocalName("table");
                            output.WriteStartAttributeUnchecked("style");
                            output.WriteStringUnchecked("width:100%; height:100%");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswerMarkCell");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswerMark");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // The count is converted to an XPath double, so it can be passed to
                            // NumberFormat as an atomic value.
                            markValue = XmlQueryItemSequence.CreateOrReuse(markValue, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(_count), 1, xq));
                            // Format token "A" gives uppercase alphabetic numbering, so _count 1
                            // becomes "A", 3 becomes "C", and 27 becomes "AA".
                            output.WriteStringUnchecked(xq.XsltFunctions.NumberFormat(markValue, "A", 127d, "default", "", 0d));
                            output.WriteEndElementUnchecked("div");

                            // Hidden input id is hin_<questionId>_<answerId>. formatCheck keeps
                            // only the text after the last underscore, so "hin_7_3" is reported as
                            // BOX id "3".
                            output.WriteStartElementUnchecked("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("hidden");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("hin_");
                            output.WriteStringUnchecked(questionId);
                            output.WriteStringUnchecked("_");
                            attrNav = SyncToNavigator(attrNav, ans);
                            output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                            output.WriteEndAttributeUnchecked();
                            // Starts at "0"; formatCheck reads whatever value the page holds at
                            // check time and sends it as answerID.
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked("0");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked("input");
                            output.WriteEndElementUnchecked("td");

                            // Second cell: the answer element's full string value, which is all
                            // its descendant text, written raw without escaping.
                            output.WriteStartElementUnchecked("td");
                            output.StartElementContentUnchecked();
                            output.WriteRawUnchecked(ans.Value);
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElementUnchecked("tr");
                            output.WriteEndElement(); // </table>

                            // EndRtfConstruction returns the built table as a navigator and puts
                            // the previous writer back into output; that fragment goes to an,
                            // which writes through the restored output.
                            an(xq, xq.EndRtfConstruction(out output));

                            // Closes the answer div opened before the fragment switch; this only
                            // works because output was restored by the previous call.
                            output.WriteEndElement(); // </div>
                        }

                        // Closes the question div after all of its answers.
                        output.WriteEndElement(); // </div>
                    }
                }
            }
        }
        // Closes the outer N610_Questions_ABCD wrapper.
        output.WriteEndElement(); // </div>

        // The script is emitted after the markup, so the hidden inputs exist when formatCheck
        // selects them.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The script text is split around the setup_Questions_ABCD call so the time value can be
        // inserted between the parentheses.
        output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substring($(this).attr(\"id\").lastIndexOf(\"_\")+1));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n     \n      jQuery(document).ready(function($) {\n         setup_Questions_ABCD(");

        // The root, menu and title chain is walked a second time to find the first title carrying
        // attribute 111; a null value means none has been found yet.
        string learningTime = null;
        XPathNavigator timeRoot = SyncToNavigator(null, nav);
        timeRoot.MoveToRoot();
        XPathNavigator timeNav = null;

        ElementContentIterator documents1 = default(ElementContentIterator);
        documents1.Create(timeRoot, xq.GetAtomizedName(0), ns);
        // Each loop level tests learningTime == null, so the search stops at the first title that
        // has the attribute, in document order.
        while (learningTime == null && documents1.MoveNext())
        {
            ElementContentIterator menus1 = default(ElementContentIterator);
            menus1.Create(documents1.Current, xq.GetAtomizedName(5), ns);
            while (learningTime == null && menus1.MoveNext())
            {
                ElementContentIterator titles1 = default(ElementContentIterator);
                titles1.Create(menus1.Current, xq.GetAtomizedName(109), ns);
                while (learningTime == null && titles1.MoveNext())
                {
                    // timeNav is re-synced for each title because a successful MoveToAttribute
                    // leaves it on the attribute.
                    timeNav = SyncToNavigator(timeNav, titles1.Current);
                    if (timeNav.MoveToAttribute(xq.GetAtomizedName(111), ns))
                    {
                        learningTime = timeNav.Value;
                    }
                }
            }
        }
        // With no such attribute the call becomes setup_Questions_ABCD(), which passes no
        // argument.
        output.WriteStringUnchecked(learningTime ?? "");

        // Closes the setup call and the ready handler opened in the earlier script text.
        output.WriteStringUnchecked("); \n      });\n    ");
        output.WriteEndElement(); // </script>

        // Called last, after the script element is closed, with the same context navigator this
        // method received.
        ah(xq, nav);
    }

    /// <summary>
    /// Writes the checked variant: no hidden inputs or script. Each answer div is styled as correct
    /// when attribute 105 is 1, incorrect when it is 0, and plain otherwise.
    /// </summary>
    private static void writeHTMLex_Correct(XmlQueryRuntime xq, XPathNavigator nav)
    {
        XmlQueryOutput output = xq.Output;
        string ns = xq.GetAtomizedName(1);
        XPathNavigator attrNav = null;
        XmlQueryItemSequence markValue = null;

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_ABCD");
        output.WriteEndAttributeUnchecked();

        XPathNavigator root = SyncToNavigator(null, nav);
        root.MoveToRoot();

        ElementContentIterator documents = default(ElementContentIterator);
        documents.Create(root, xq.GetAtomizedName(0), ns);
        while (documents.MoveNext())
        {
            ElementContentIterator menus = default(ElementContentIterator);
            menus.Create(documents.Current, xq.GetAtomizedName(5), ns);
            while (menus.MoveNext())
            {
                ElementContentIterator titles = default(ElementContentIterator);
                titles.Create(menus.Current, xq.GetAtomizedName(109), ns);
                while (titles.MoveNext())
                {
                    ElementContentIterator questions = default(ElementContentIterator);
                    questions.Create(titles.Current, xq.GetAtomizedName(110), ns);
                    while (questions.MoveNext())
                    {
                        XPathNavigator question = questions.Current;

                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        // The id attribute is written on the question div before
                        // StartElementContentUnchecked, because attributes must precede element
                        // content.
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        attrNav = SyncToNavigator(attrNav, question);
                        output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                        output.WriteEndAttributeUnchecked();

                        // Marks the end of the question div's attributes, so the children below
                        // become content.
                        output.StartElementContentUnchecked();

                        output.WriteStartElementUnchecked("div");
                        output.StartElementContentUnchecked();
                        ElementContentIterator contents = default(ElementContentIterator);
                        contents.Create(question, xq.GetAtomizedName(107), ns);
                        output.WriteRawUnchecked(contents.MoveNext() ? contents.Current.Value : "");

                        output.WriteStartElementUnchecked("br");
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("br"); // </br>
                        // Closes only the text div; the question div stays open for its answers.
                        output.WriteEndElementUnchecked("div"); // </div>

                        // 1-based per-question answer index, used only for the letter mark.
                        int _count = 0; // current count for questions
                        ElementContentIterator answers = default(ElementContentIterator);
                        answers.Create(question, xq.GetAtomizedName(100), ns);
                        while (answers.MoveNext())
                        {
                            XPathNavigator ans = answers.Current;
                            _count++;

                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswer");
                            output.WriteEndAttributeUnchecked();

                            // The question id is read again from the question element for each
                            // answer, rather than cached as in writeHTMLex_CorrectWrong; absent
                            // ids produce empty segments.
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            // attrNav is re-synced first to the question and then to the answer,
                            // because each successful MoveToAttribute moves it off its element.
                            attrNav = SyncToNavigator(attrNav, question);
                            output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                            output.WriteStringUnchecked("_");
                            attrNav = SyncToNavigator(attrNav, ans);
                            output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                            output.WriteEndAttributeUnchecked();

                            // A new navigator is taken for the flag lookup so attrNav is not
                            // disturbed.
                            XPathNavigator xpn_ele = SyncToNavigator(null, ans);
                            if (xpn_ele.MoveToAttribute(xq.GetAtomizedName(105), ns) && XsltConvert.ToDouble(xpn_ele.Value) == 1d)
                            {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_ABCDAnswer  N610_elementCorrect");
                                output.WriteEndAttributeUnchecked();
                            }
                            else
                            {
                                // Re-synced because the failed test above may have left the
                                // navigator on the attribute, with a value other than 1.
                                xpn_ele = SyncToNavigator(xpn_ele, ans);
                                // A flag equal to 0 selects the incorrect style; a missing or
                                // non-numeric flag falls through to the plain class.
                                if (xpn_ele.MoveToAttribute(xq.GetAtomizedName(105), ns) && XsltConvert.ToDouble(xpn_ele.Value) == 0d)
                                {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_ABCDAnswer  N610_elementIncorrect");
                                    output.WriteEndAttributeUnchecked();
                                }
                                else
                                {
                                    // Used when the answer has no flag or a value other than 0 or
                                    // 1, for example 2 or NaN.
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_ABCDAnswer");
                                    output.WriteEndAttributeUnchecked();
                                }
                            }

                            // Answer table built in a fragment; unlike writeHTMLex_CorrectWrong,
                            // the table has no style attribute and no hidden input.
                            xq.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ABCD.xsl", out output);

                            output.WriteStartElementLocalName("table");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswerMarkCell");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswerMark");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Same letter numbering as writeHTMLex_CorrectWrong: the second answer
                            // becomes "B".
                            markValue = XmlQueryItemSequence.CreateOrReuse(markValue, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(_count), 1, xq));
                            output.WriteStringUnchecked(xq.XsltFunctions.NumberFormat(markValue, "A", 127d, "default", "", 0d));
                            output.WriteEndElementUnchecked("div");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.StartElementContentUnchecked();
                            output.WriteRawUnchecked(ans.Value);
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElementUnchecked("tr");
                            output.WriteEndElement(); // </table>

                            // Restores output to the outer writer and passes the finished table to
                            // an; the answer div is still open at this point.
                            an(xq, xq.EndRtfConstruction(out output));

                            output.WriteEndElement(); // </div>
                        }

                        // Closes the question div after its last answer; a question with no
                        // answers still gets its text block.
                        output.WriteEndElement(); // </div>
                    }
                }
            }
        }

        // Closes the wrapper; this variant emits no script.
        output.WriteEndElement(); // </div>

        // Called after all markup, as in the other variants.
        ah(xq, nav);
    }

    /// <summary>
    /// Writes the solution variant. An answer whose attribute 105 equals 1 gets
    /// N610_elementResolved, and every other answer, including those with a missing or non-numeric
    /// flag, stays plain.
    /// </summary>
    private static void writeHTMLex_Resolved(XmlQueryRuntime xq, XPathNavigator nav)
    {
        XmlQueryOutput output = xq.Output;
        string ns = xq.GetAtomizedName(1);
        XPathNavigator attrNav = null;
        XmlQueryItemSequence markValue = null;

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_Questions_ABCD");
        output.WriteEndAttributeUnchecked();

        XPathNavigator root = SyncToNavigator(null, nav);
        root.MoveToRoot();

        ElementContentIterator documents = default(ElementContentIterator);
        documents.Create(root, xq.GetAtomizedName(0), ns);
        while (documents.MoveNext())
        {
            ElementContentIterator menus = default(ElementContentIterator);
            menus.Create(documents.Current, xq.GetAtomizedName(5), ns);
            while (menus.MoveNext())
            {
                ElementContentIterator titles = default(ElementContentIterator);
                titles.Create(menus.Current, xq.GetAtomizedName(109), ns);
                while (titles.MoveNext())
                {
                    ElementContentIterator questions = default(ElementContentIterator);
                    questions.Create(titles.Current, xq.GetAtomizedName(110), ns);
                    while (questions.MoveNext())
                    {
                        XPathNavigator question = questions.Current;

                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_question");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("question_");
                        attrNav = SyncToNavigator(attrNav, question);
                        output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                        output.WriteEndAttributeUnchecked();

                        // Attributes end here, and the question's children follow as content.
                        output.StartElementContentUnchecked();

                        output.WriteStartElementUnchecked("div");
                        output.StartElementContentUnchecked();
                        ElementContentIterator contents = default(ElementContentIterator);
                        contents.Create(question, xq.GetAtomizedName(107), ns);
                        output.WriteRawUnchecked(contents.MoveNext() ? contents.Current.Value : "");

                        output.WriteStartElementUnchecked("br");
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("br"); // </br>
                        output.WriteEndElementUnchecked("div"); // </div>

                        int _count = 0; // current count for questions
                        ElementContentIterator answers = default(ElementContentIterator);
                        answers.Create(question, xq.GetAtomizedName(100), ns);
                        while (answers.MoveNext())
                        {
                            XPathNavigator ans = answers.Current;
                            _count++;

                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswer");
                            output.WriteEndAttributeUnchecked();

                            // Answer id is in_<questionId>_<answerId>; both ids are read from
                            // attributes, each after re-syncing attrNav to its element.
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("in_");
                            attrNav = SyncToNavigator(attrNav, question);
                            output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                            output.WriteStringUnchecked("_");
                            attrNav = SyncToNavigator(attrNav, ans);
                            output.WriteStringUnchecked(attrNav.MoveToAttribute(xq.GetAtomizedName(101), ns) ? attrNav.Value : "");
                            output.WriteEndAttributeUnchecked();

                            // Separate navigator for the flag, so attrNav's position is irrelevant
                            // to this test.
                            XPathNavigator xpn_ele = SyncToNavigator(null, ans);
                            // Only an exact numeric 1 counts; "1.0" converts to 1 and matches,
                            // while "0" or an absent flag does not.
                            if (xpn_ele.MoveToAttribute(xq.GetAtomizedName(105), ns) && XsltConvert.ToDouble(xpn_ele.Value) == 1d)
                            {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_ABCDAnswer N610_elementResolved");
                                output.WriteEndAttributeUnchecked();
                            }
                            else
                            {
                                // Covers both 0 and missing flags, so wrong answers are not marked
                                // in this variant.
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("N610_ABCDAnswer");
                                output.WriteEndAttributeUnchecked();
                            }

                            // Fragment construction identical to writeHTMLex_Correct: a letter
                            // cell and a raw answer text cell.
                            xq.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ABCD.xsl", out output);

                            output.WriteStartElementLocalName("table");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswerMarkCell");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_ABCDAnswerMark");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Reuses the single-item sequence; for example, the fourth answer
                            // gives 4 and then "D".
                            markValue = XmlQueryItemSequence.CreateOrReuse(markValue, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(_count), 1, xq));
                            output.WriteStringUnchecked(xq.XsltFunctions.NumberFormat(markValue, "A", 127d, "default", "", 0d));
                            output.WriteEndElementUnchecked("div");
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.StartElementContentUnchecked();
                            output.WriteRawUnchecked(ans.Value);
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElementUnchecked("tr");
                            output.WriteEndElement(); // </table>

                            // Must come before closing the answer div, because it restores output
                            // to the writer on which that div is open.
                            an(xq, xq.EndRtfConstruction(out output));

                            output.WriteEndElement(); // </div>
                        }

                        output.WriteEndElement(); // </div>
                    }
                }
            }
        }

        // Closes the N610_Questions_ABCD wrapper after all questions.
        output.WriteEndElement(); // </div>

        // Receives the original context navigator, not the root navigator used for the walk.
        ah(xq, nav);
    }
}
