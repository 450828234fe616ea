#pragma warning disable 1591

public static partial class c_ajax_elearning {
    
    /// <summary>
    /// Like the combo-box view, this writes one block per element of name 110 under 0, 5 and 109,
    /// walking from the document root. Here each question gets its own table, and each answer
    /// becomes a read-only text input marked correct or incorrect.
    /// </summary>
    private static void WriteOpenGapQuestionsChecked(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.ElementContentIterator d0_0_4_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_1_2_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_3_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_4_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_5_4_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_6_2_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_7_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_8_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_9_5_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(((string)("N610_Questions_OpenGap")));
        output.WriteEndAttributeUnchecked();
        d0_1_2_item = SyncToNavigator(d0_1_2_item, current);
        d0_1_2_item.MoveToRoot();
        d0_0_4_iterator.Create(d0_1_2_item, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (d0_0_4_iterator.MoveNext()) {
            d0_3_6_iterator.Create(d0_0_4_iterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (d0_3_6_iterator.MoveNext()) {
                d0_4_6_iterator.Create(d0_3_6_iterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (d0_4_6_iterator.MoveNext()) {
                    d0_5_4_iterator.Create(d0_4_6_iterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (d0_5_4_iterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_question")));
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked(((string)("question_")));
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer0 = output;
                        d0_6_2_item = SyncToNavigator(d0_6_2_item, d0_5_4_iterator.Current);
                        // A missing attribute gives the bare id "question_".
                        VreturnBuffer0.WriteStringUnchecked(!d0_6_2_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_6_2_item.Value);
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_Questions_OpenGap_QuestionDiv")));
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer1 = output;
                        d0_7_6_iterator.Create(d0_5_4_iterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                        // Only the first child of name 107 is used, written raw and unescaped. It
                        // is empty when absent.
                        VreturnBuffer1.WriteRawUnchecked(!d0_7_6_iterator.MoveNext() ? "" : d0_7_6_iterator.Current.Value);
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_Questions_OpenGap_AnswerTable")));
                        output.WriteEndAttributeUnchecked();
                        d0_8_6_iterator.Create(d0_5_4_iterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (d0_8_6_iterator.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            // MoveToAttribute moves the navigator onto the attribute, so it is
                            // re-synced to the answer before the lookup.
                            d0_9_5_item = SyncToNavigator(d0_9_5_item, d0_8_6_iterator.Current);
                            // The class depends on attribute 105. A numeric value of 1 ("1",
                            // "1.0") gives "N610_elementCorrect". Any other number, non-numeric
                            // text (NaN) or a missing attribute gives "N610_elementIncorrect". The
                            // class lands on the outer div, which is opened before the fragment
                            // starts.
                            if (d0_9_5_item.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1))) {
                                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(d0_9_5_item.Value) == 1d) {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked(((string)("N610_elementCorrect N610_inlineElement")));
                                    output.WriteEndAttributeUnchecked();
                                }
                                else {
                                    output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked(((string)("N610_elementIncorrect N610_inlineElement")));
                                    output.WriteEndAttributeUnchecked();
                                }
                            }
                            else {
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked(((string)("N610_elementIncorrect N610_inlineElement")));
                                output.WriteEndAttributeUnchecked();
                            }
                            System.Xml.Xsl.Runtime.XmlQueryRuntime VreturnRuntime0 = runtime;
                            // Until EndRtfConstruction, output writes into a new result fragment.
                            // The answer div opened above stays open on the page writer.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_" +
                                    "Exercise_Questions_OpenGap.xsl", out output);
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked(((string)("text")));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            // The answer's string value becomes the input's value attribute and is
                            // escaped as attribute text.
                            output.WriteStringUnchecked(d0_8_6_iterator.Current.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked(((string)("in_")));
                            System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer2 = output;
                            // The navigator used for the question id is reused here for the
                            // answer. Re-syncing first keeps the question position from leaking
                            // in.
                            d0_6_2_item = SyncToNavigator(d0_6_2_item, d0_8_6_iterator.Current);
                            VreturnBuffer2.WriteStringUnchecked(!d0_6_2_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_6_2_item.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked(((string)("N610_fhw")));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("readonly");
                            output.WriteStringUnchecked(((string)("readonly")));
                            output.WriteEndAttributeUnchecked();
                            WriteOpenGapStyle(runtime, d0_8_6_iterator.Current, ((string)("-moz-box-sizing: border-box;")));
                            output.WriteEndElement();
                            // Restores output to the page writer and passes the fragment on. The
                            // closings below must come after this call so they land in the page.
                            CopyResultFragment(VreturnRuntime0, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        // Closes the answer table, cell, row, question table and question div, in
                        // reverse of their opening.
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        output.WriteEndElement();
                    }
                }
            }
        }
        // The wrapper div is written even when no question matches.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Same markup as WriteOpenGapQuestionsChecked, except that attribute 105 is never read. Every
    /// answer gets the fixed class "N610_inlineElement N610_elementResolved".
    /// </summary>
    private static void WriteOpenGapQuestionsResolved(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.ElementContentIterator d0_0_4_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_1_2_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_3_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_4_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_5_4_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_6_2_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_7_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_8_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_9_6_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(((string)("N610_Questions_OpenGap")));
        output.WriteEndAttributeUnchecked();
        d0_1_2_item = SyncToNavigator(d0_1_2_item, current);
        d0_1_2_item.MoveToRoot();
        d0_0_4_iterator.Create(d0_1_2_item, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (d0_0_4_iterator.MoveNext()) {
            d0_3_6_iterator.Create(d0_0_4_iterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (d0_3_6_iterator.MoveNext()) {
                d0_4_6_iterator.Create(d0_3_6_iterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (d0_4_6_iterator.MoveNext()) {
                    d0_5_4_iterator.Create(d0_4_6_iterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (d0_5_4_iterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_question")));
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked(((string)("question_")));
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer3 = output;
                        d0_6_2_item = SyncToNavigator(d0_6_2_item, d0_5_4_iterator.Current);
                        VreturnBuffer3.WriteStringUnchecked(!d0_6_2_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_6_2_item.Value);
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_Questions_OpenGap_QuestionDiv")));
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer4 = output;
                        d0_7_6_iterator.Create(d0_5_4_iterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                        VreturnBuffer4.WriteRawUnchecked(!d0_7_6_iterator.MoveNext() ? "" : d0_7_6_iterator.Current.Value);
                        output.WriteEndElementUnchecked("div");
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_Questions_OpenGap_AnswerTable")));
                        output.WriteEndAttributeUnchecked();
                        d0_8_6_iterator.Create(d0_5_4_iterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (d0_8_6_iterator.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked(((string)("N610_inlineElement N610_elementResolved")));
                            output.WriteEndAttributeUnchecked();
                            System.Xml.Xsl.Runtime.XmlQueryRuntime VreturnRuntime1 = runtime;
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_" +
                                    "Exercise_Questions_OpenGap.xsl", out output);
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked(((string)("text")));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked(d0_8_6_iterator.Current.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked(((string)("in_")));
                            System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer5 = output;
                            d0_9_6_item = SyncToNavigator(d0_9_6_item, d0_8_6_iterator.Current);
                            VreturnBuffer5.WriteStringUnchecked(!d0_9_6_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_9_6_item.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked(((string)("N610_fhw")));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("readonly");
                            output.WriteStringUnchecked(((string)("readonly")));
                            output.WriteEndAttributeUnchecked();
                            WriteOpenGapStyle(runtime, d0_8_6_iterator.Current, ((string)("-moz-box-sizing: border-box;")));
                            output.WriteEndElement();
                            CopyResultFragment(VreturnRuntime1, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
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
    }
    
    /// <summary>
    /// Writes the "containment-wrapper" area in two walks, both starting from the document root.
    /// The first writes one draggable box per element of name 100 under elements of name 104. The
    /// second writes the questions (110 under 109), each with one drop target per element of name
    /// 100 it holds.
    /// </summary>
    private static void WriteMovingBoxQuestions(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.ElementContentIterator d0_0_4_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_1_2_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_3_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_4_6_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_5_4_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_6_2_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator d0_7_11_iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator d0_8_5_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator d0_9_6_item = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked(((string)("containment-wrapper")));
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(((string)("ui-droppable N610_Questions_MovingBox")));
        output.WriteEndAttributeUnchecked();
        d0_1_2_item = SyncToNavigator(d0_1_2_item, current);
        d0_1_2_item.MoveToRoot();
        d0_0_4_iterator.Create(d0_1_2_item, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (d0_0_4_iterator.MoveNext()) {
            d0_3_6_iterator.Create(d0_0_4_iterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (d0_3_6_iterator.MoveNext()) {
                d0_4_6_iterator.Create(d0_3_6_iterator.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                while (d0_4_6_iterator.MoveNext()) {
                    d0_5_4_iterator.Create(d0_4_6_iterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                    while (d0_5_4_iterator.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked(((string)("divDrag_")));
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer6 = output;
                        d0_6_2_item = SyncToNavigator(d0_6_2_item, d0_5_4_iterator.Current);
                        // The same attribute value suffixes "divDrag_" here and "divVal_" inside
                        // the fragment. A missing attribute leaves both as bare prefixes.
                        VreturnBuffer6.WriteStringUnchecked(!d0_6_2_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_6_2_item.Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_elementNormal N610_movingBoxDiv N610_movingBoxFont draggable ui-draggable")));
                        output.WriteEndAttributeUnchecked();
                        System.Xml.Xsl.Runtime.XmlQueryRuntime VreturnRuntime2 = runtime;
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_" +
                                "Exercise_Questions_MovingBox.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked(((string)("divVal_")));
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer7 = output;
                        d0_8_5_item = SyncToNavigator(d0_8_5_item, d0_5_4_iterator.Current);
                        VreturnBuffer7.WriteStringUnchecked(!d0_8_5_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_8_5_item.Value);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_fhw N610_samesize ")));
                        // The size classes come from calls given only the runtime, not the answer
                        // node. The drop targets below make the same two calls.
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(((string)(" ")));
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        WriteMovingBoxStyle(runtime, d0_5_4_iterator.Current, ((string)("-moz-box-sizing: border-box;")));
                        // The answer text is written as a text node, so it is escaped.
                        output.WriteString(d0_5_4_iterator.Current.Value);
                        output.WriteEndElement();
                        // Restores output to the page writer. The WriteEndElement after it closes
                        // the "divDrag_" div.
                        CopyResultFragment(VreturnRuntime2, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                        // Spacer written after each box. The empty comment gives the div content,
                        // so it is not serialized as a self-closing empty element.
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked(((string)("width:5px;float:left;height:30px;")));
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // The breaker is written once, after all boxes and before the questions. The comment and
        // the raw "&nbsp;" keep it from being empty.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(((string)("N610_breaker")));
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteRawUnchecked(((string)("&nbsp;")));
        output.WriteEndElement();
        // The second walk restarts from the root. Create resets each iterator, so nothing from the
        // box walk carries over.
        d0_1_2_item = SyncToNavigator(d0_1_2_item, current);
        d0_1_2_item.MoveToRoot();
        d0_0_4_iterator.Create(d0_1_2_item, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (d0_0_4_iterator.MoveNext()) {
            d0_3_6_iterator.Create(d0_0_4_iterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (d0_3_6_iterator.MoveNext()) {
                d0_4_6_iterator.Create(d0_3_6_iterator.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (d0_4_6_iterator.MoveNext()) {
                    d0_5_4_iterator.Create(d0_4_6_iterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (d0_5_4_iterator.MoveNext()) {
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_question")));
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked(((string)("question_")));
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer10 = output;
                        d0_6_2_item = SyncToNavigator(d0_6_2_item, d0_5_4_iterator.Current);
                        VreturnBuffer10.WriteStringUnchecked(!d0_6_2_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_6_2_item.Value);
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("table");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_questionColumn")));
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer11 = output;
                        d0_7_11_iterator.Create(d0_5_4_iterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                        // Only the first child of name 107 is used, written raw. It is empty when
                        // absent.
                        VreturnBuffer11.WriteRawUnchecked(!d0_7_11_iterator.MoveNext() ? "" : d0_7_11_iterator.Current.Value);
                        output.WriteEndElementUnchecked("td");
                        output.WriteStartElementUnchecked("td");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_answerColumn")));
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartElementLocalName("table");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked(((string)("N610_answerTable")));
                        output.WriteEndAttributeUnchecked();
                        // The same iterator is reused for answers now that the content has been
                        // written. Create restarts it on the question's children.
                        d0_7_11_iterator.Create(d0_5_4_iterator.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (d0_7_11_iterator.MoveNext()) {
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            // One attribute value suffixes "divDrop_", "in_" and "hin_" alike. The
                            // script below relies on the "hin_" prefix.
                            output.WriteStringUnchecked(((string)("divDrop_")));
                            System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer12 = output;
                            d0_9_6_item = SyncToNavigator(d0_9_6_item, d0_7_11_iterator.Current);
                            VreturnBuffer12.WriteStringUnchecked(!d0_9_6_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_9_6_item.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked(((string)("N610_inlineElement N610_elementNormal N610_movingBoxFont droppable ui-droppable")));
                            output.WriteEndAttributeUnchecked();
                            System.Xml.Xsl.Runtime.XmlQueryRuntime VreturnRuntime3 = runtime;
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_" +
                                    "Exercise_Questions_MovingBox.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked(((string)("in_")));
                            System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer13 = output;
                            d0_9_6_item = SyncToNavigator(d0_9_6_item, d0_7_11_iterator.Current);
                            VreturnBuffer13.WriteStringUnchecked(!d0_9_6_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_9_6_item.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked(((string)("N610_fhw N610_samesize ")));
                            output.WriteStringUnchecked(calculate_width(runtime).Value);
                            output.WriteStringUnchecked(((string)(" ")));
                            output.WriteStringUnchecked(calculate_height(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            WriteMovingBoxStyle(runtime, d0_7_11_iterator.Current, ((string)("-moz-box-sizing: border-box;")));
                            // Written raw so the entity reaches the output unescaped. It is the
                            // drop target's only content.
                            output.WriteRaw(((string)("&nbsp;")));
                            output.WriteEndElement();
                            // The hidden input starts with an empty value. Its id must keep the
                            // 4-character prefix "hin_", because formatCheck strips it with
                            // substr(4): "hin_17" reports box id "17".
                            output.WriteStartElementLocalName("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked(((string)("hidden")));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked(((string)("")));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked(((string)("hin_")));
                            System.Xml.Xsl.Runtime.XmlQueryOutput VreturnBuffer16 = output;
                            d0_9_6_item = SyncToNavigator(d0_9_6_item, d0_7_11_iterator.Current);
                            VreturnBuffer16.WriteStringUnchecked(!d0_9_6_item.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? "" : d0_9_6_item.Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteEndElement();
                            CopyResultFragment(VreturnRuntime3, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                        output.WriteEndElement();
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElementUnchecked("tr");
                        output.WriteEndElementUnchecked("table");
                        // Closes the answer table, cell, row, question table and question div, in
                        // reverse of their opening.
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // Closes "containment-wrapper", so the size template output and the script follow it
        // instead of sitting inside it.
        output.WriteEndElement();
        WriteSizeTemplate(runtime, 1d, 1d);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked(((string)("text/javascript")));
        output.WriteEndAttributeUnchecked();
        // The script body is emitted as an XML comment inside the script element. XML comment text
        // cannot contain "--", so edits must avoid that sequence, including a decrement written as
        // "i--".
        output.WriteStartComment();
        // formatCheck opens a CHECK_EXERCISE node and adds one BOX per input whose id starts with
        // "hin_". Each BOX carries the id suffix and the input's current value as answerID, so an
        // input never given a value reports an empty answerID.
        output.WriteCommentString(((string)("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n   " +
                "       $(\"input[id ^= \'hin_\']\").each(function() {\n            xml.BeginNode(\"BOX\");" +
                "\n                xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n                xml.A" +
                "ttrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xm" +
                "l.EndNode();\n        return xml;\n      }\n      \n      jQuery(document).ready(f" +
                "unction($) {\n         setup_Questions_MovingBox();\n      });\n     \n      ")));
        output.WriteEndComment();
        output.WriteEndElement();
    }
}

#pragma warning restore 1591
