/*
 * Renders HTML markup for drag-and-drop exercises by walking the input document from its root
 * through fixed levels of child elements, chosen by atomized name indexes, and writing divs,
 * tables and attributes to the runtime's output. AttributeOf and FirstElementAttribute are shared
 * lookups that return an empty string when nothing matches, so callers splice their results
 * straight into attribute text. dc and dd lay out one absolutely positioned div per entry found
 * four levels below the root, and dc adds a correct or incorrect class from a numeric attribute.
 * de writes draggable boxes, then drop areas, then a script that serializes the hidden inputs it
 * created. Each of the three methods switches output to a result tree fragment for inner markup
 * and passes that fragment to an before it continues.
 */
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

static public partial class c_ajax_elearning {
    /// <summary>
    /// Returns the value of the given attribute on node, using the atomized name at index 1 as its
    /// namespace, or an empty string when the attribute is absent. Callers therefore cannot tell a
    /// missing attribute from an empty one.
    /// </summary>
    private static string AttributeOf(XmlQueryRuntime runtime, XPathNavigator node, int attributeName) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        return navigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    /// <summary>
    /// Searches the whole document, not just context, for the first element in document order at
    /// the third level of the fixed child path below the root that carries the given attribute, and
    /// returns that attribute's value. It returns an empty string if no such element has it.
    /// Elements lacking the attribute are skipped, so two calls for different attributes may read
    /// them from different elements.
    /// </summary>
    private static string FirstElementAttribute(XmlQueryRuntime runtime, XPathNavigator context, int attributeName) {
        XPathNavigator root = SyncToNavigator(null, context);
        // Moving to the root means only context's document matters, not its position within it.
        root.MoveToRoot();
        ElementContentIterator questions = new ElementContentIterator();
        ElementContentIterator baseElements = new ElementContentIterator();
        ElementContentIterator groups = new ElementContentIterator();
        // Each iterator visits the child elements of its starting node that match a local name and
        // namespace; the three nested levels match name indexes 0, 5 and 99.
        questions.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (questions.MoveNext()) {
            baseElements.Create(questions.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (baseElements.MoveNext()) {
                groups.Create(baseElements.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                while (groups.MoveNext()) {
                    XPathNavigator group = SyncToNavigator(null, groups.Current);
                    if (group.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                        // Returning from inside the loops ends the walk at the first element that
                        // has the attribute.
                        return group.Value;
                    }
                }
            }
        }
        // Reached when no element on the path has the attribute, including when the root has no
        // matching children at all.
        return "";
    }

    /// <summary>
    /// Writes the positioned-entry layout with a correct or incorrect class for each entry. It
    /// produces an outer wrapper div and an inner div identified by context's attribute 101, and
    /// inside that one absolutely positioned div for every element four levels below the document
    /// root along the fixed name path. Entries come from the whole document, so context affects
    /// only the inner div's id and which document is walked.
    /// </summary>
    private static void dc(XmlQueryRuntime runtime, XPathNavigator context) {
        // The four iterators are created once and re-created with Create at each loop level, so
        // one instance per level serves every iteration.
        ElementContentIterator questions = new ElementContentIterator();
        ElementContentIterator baseElements = new ElementContentIterator();
        ElementContentIterator groups = new ElementContentIterator();
        ElementContentIterator entries = new ElementContentIterator();
        // output is a local reference to the runtime's writer; the fragment calls below replace it
        // through their out parameter and must stay paired so it points back at the page writer
        // before the closing tags.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
                output.WriteStringUnchecked("containment-wrapper");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("ui-droppable N610_MovingBox_Points");
            output.WriteEndAttributeUnchecked();

            output.WriteStartElementLocalName("div");
                output.WriteStartAttributeUnchecked("id");
                    // The id becomes question_ followed by context's attribute 101; when that
                    // attribute is missing the id is just question_.
                    output.WriteStringUnchecked("question_");
                    output.WriteStringUnchecked(AttributeOf(runtime, context, 101));
                output.WriteEndAttributeUnchecked();
            // The background style is added only when some group element has attribute 16, and
            // attribute 17 supplies the pixel height in a separate lookup. Example: values
            // img/a.png and 300 give background-image:url('img/a.png'), then the repeat and width
            // rules, then height:300px;. A missing attribute 17 yields height:px;.
            string vUsedAttr_1 = FirstElementAttribute(runtime, context, 16);
            if (vUsedAttr_1.Length > 0) {
                output.WriteStartAttributeUnchecked("style");
                    output.WriteStringUnchecked("background-image:url('");
                    output.WriteStringUnchecked(FirstElementAttribute(runtime, context, 16));
                    output.WriteStringUnchecked("');background-repeat:no-repeat;width:100%;height:");
                    output.WriteStringUnchecked(FirstElementAttribute(runtime, context, 17));
                    output.WriteStringUnchecked("px;");
                output.WriteEndAttributeUnchecked();
            }
            // A fresh navigator is moved to the root so the walk starts at the top of context's
            // document wherever context sits.
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            questions.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (questions.MoveNext()) {
                baseElements.Create(questions.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (baseElements.MoveNext()) {
                    groups.Create(baseElements.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (groups.MoveNext()) {
                        // Fourth level: each matching child of a group becomes one positioned
                        // entry.
                        entries.Create(groups.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (entries.MoveNext()) {
                            XPathNavigator entry = entries.Current;
                            output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("style");
                                    // Attributes 102 and 103 give the left and top offsets in
                                    // pixels; for 40 and 15 the style ends with
                                    // left:40px;top:15px;.
                                    output.WriteStringUnchecked("moz-box-sizing: border-box;position:absolute;left:");
                                    output.WriteStringUnchecked(AttributeOf(runtime, entry, 102));
                                    output.WriteStringUnchecked("px;top:");
                                    output.WriteStringUnchecked(AttributeOf(runtime, entry, 103));
                                    output.WriteStringUnchecked("px;");
                                output.WriteEndAttributeUnchecked();
                                XPathNavigator result = SyncToNavigator(null, entry);
                                if (result.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(result.Value) == 1) {
                                    output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_fhw N610_elementCorrect N610_samesize");
                                    output.WriteEndAttributeUnchecked();
                                }
                                else {
                                    output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_fhw N610_elementIncorrect N610_samesize");
                                    output.WriteEndAttributeUnchecked();
                                }
                                // From here output writes into a result tree fragment instead of
                                // the page, and the string argument is the fragment's base URI.
                                // All attributes of the positioned div must therefore be written
                                // before this call.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Points.xsl", out output);
                                output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                        output.WriteStringUnchecked("in_");
                                        // Gives ids such as in_12 for an entry whose attribute 101
                                        // is 12.
                                        output.WriteStringUnchecked(AttributeOf(runtime, entry, 101));
                                    output.WriteEndAttributeUnchecked();
                                    output.WriteStartAttributeUnchecked("class");
                                        output.WriteStringUnchecked("N610_fhw");
                                    output.WriteEndAttributeUnchecked();
                                    ai(runtime, entry, "-moz-box-sizing: border-box;");
                                    // WriteString escapes the entry's text, unlike the raw write
                                    // that follows it.
                                    output.WriteString(entry.Value);
                                    // This is written raw so the entity reaches the page as a
                                    // non-breaking space; WriteString would escape it to
                                    // "&amp;nbsp;".
                                    output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();
                                // EndRtfConstruction closes the fragment, returns it as a
                                // navigator that is passed to an, and sets output back to the page
                                // writer. Because of that, the next WriteEndElement closes the
                                // positioned div.
                                an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                    }
                }
            }
            // Closes the question_ div; the following call closes the wrapper.
            output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same wrapper, question div, background style and positioned entries as dc. Here
    /// every entry gets one fixed class with no correctness check, the class is written before the
    /// style, and the fragment's inner div has no class of its own.
    /// </summary>
    private static void dd(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator questions = new ElementContentIterator();
        ElementContentIterator baseElements = new ElementContentIterator();
        ElementContentIterator groups = new ElementContentIterator();
        ElementContentIterator entries = new ElementContentIterator();
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
                output.WriteStringUnchecked("containment-wrapper");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("ui-droppable N610_MovingBox_Points");
            output.WriteEndAttributeUnchecked();


            output.WriteStartElementLocalName("div");
                output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("question_");
                    output.WriteStringUnchecked(AttributeOf(runtime, context, 101));
                output.WriteEndAttributeUnchecked();
            // Same background rule as in dc: the style is written only when attribute 16 is found
            // on some group element.
            string vUsedAttr_2 = FirstElementAttribute(runtime, context, 16);
            if (vUsedAttr_2.Length > 0) {
                output.WriteStartAttributeUnchecked("style");
                    output.WriteStringUnchecked("background-image:url('");
                    output.WriteStringUnchecked(FirstElementAttribute(runtime, context, 16));
                    output.WriteStringUnchecked("');background-repeat:no-repeat;width:100%;height:");
                    output.WriteStringUnchecked(FirstElementAttribute(runtime, context, 17));
                    output.WriteStringUnchecked("px;");
                output.WriteEndAttributeUnchecked();
            }
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            questions.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (questions.MoveNext()) {
                baseElements.Create(questions.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (baseElements.MoveNext()) {
                    groups.Create(baseElements.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (groups.MoveNext()) {
                        // Entries are gathered across the whole document, exactly as in dc.
                        entries.Create(groups.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (entries.MoveNext()) {
                            XPathNavigator entry = entries.Current;
                            output.WriteStartElementLocalName("div");
                                output.WriteStartAttributeUnchecked("class");
                                    output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("style");
                                    output.WriteStringUnchecked("moz-box-sizing: border-box;position:absolute;left:");
                                    output.WriteStringUnchecked(AttributeOf(runtime, entry, 102));
                                    output.WriteStringUnchecked("px;top:");
                                    output.WriteStringUnchecked(AttributeOf(runtime, entry, 103));
                                    output.WriteStringUnchecked("px;");
                                output.WriteEndAttributeUnchecked();
                                // Output is redirected into a fragment only after both attributes
                                // of the positioned div are written.
                                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Points.xsl", out output);
                                output.WriteStartElementLocalName("div");
                                    output.WriteStartAttributeUnchecked("id");
                                        output.WriteStringUnchecked("in_");
                                        output.WriteStringUnchecked(AttributeOf(runtime, entry, 101));
                                    output.WriteEndAttributeUnchecked();
                                    ai(runtime, entry, "-moz-box-sizing: border-box;");
                                    output.WriteString(entry.Value);
                                    output.WriteRawUnchecked("&nbsp;");
                                output.WriteEndElement();
                                // Restores output to the page writer before the positioned div is
                                // closed.
                                an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                    }
                }
            }
            output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes the areas variant. A wrapper holds one draggable box per element under name index
    /// 104, followed by two breaker divs, then one drop area per element under name index 106. A
    /// script comes last, after the wrapper closes. Each box carries a hidden input named hin_ plus
    /// its id with an empty value, and the script's formatCheck reads those inputs back, so the box
    /// loop and the script must agree on the hin_ prefix.
    /// </summary>
    private static void de(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator questions = new ElementContentIterator();
        ElementContentIterator baseElements = new ElementContentIterator();
        ElementContentIterator sets = new ElementContentIterator();
        ElementContentIterator boxes = new ElementContentIterator();
        ElementContentIterator areaGroups = new ElementContentIterator();
        // areaGroups, areas and names serve only the second walk; questions and baseElements are
        // re-created and reused by both walks.
        ElementContentIterator areas = new ElementContentIterator();
        ElementContentIterator names = new ElementContentIterator();
        XmlQueryOutput output = runtime.Output;
        
        output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
                output.WriteStringUnchecked("containment-wrapper");
            output.WriteEndAttributeUnchecked();

            output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("ui-droppable N610_MovingBox_Areas");
            output.WriteEndAttributeUnchecked();
            
            XPathNavigator root = SyncToNavigator(null, context);
            root.MoveToRoot();
            questions.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (questions.MoveNext()) {
                baseElements.Create(questions.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (baseElements.MoveNext()) {
                    // Boxes come from elements matching name index 104 beneath each second-level
                    // element, whereas areas come from index 106; both walks start from the
                    // document root.
                    sets.Create(baseElements.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                    while (sets.MoveNext()) {
                        boxes.Create(sets.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                        while (boxes.MoveNext()) {
                            XPathNavigator box = boxes.Current;
                            // The box div, the hidden input and the table all share the box's
                            // attribute 101 as suffix, so for 7 the ids are divBox_7, hin_7 and
                            // divVal_7.
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("divBox_");
                            output.WriteStringUnchecked(AttributeOf(runtime, box, 101));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_elementNormal draggable N610_movingBoxDiv ui-draggable");
                            output.WriteEndAttributeUnchecked();
                            // Ends the box div's attribute list before its input child is written.
                            output.StartElementContentUnchecked();
                            // The hidden input starts with an empty value, and formatCheck sends
                            // each input's current value as answerID, so a box whose input was
                            // never set is reported with an empty answer.
                            output.WriteStartElementUnchecked("input");
                            output.WriteStartAttributeUnchecked("type");
                            output.WriteStringUnchecked("hidden");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("value");
                            output.WriteStringUnchecked("");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("hin_");
                            output.WriteStringUnchecked(AttributeOf(runtime, box, 101));
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked("input");
                            // The table holding the box text is built as a fragment and handed to
                            // an. Output returns to the page writer at EndRtfConstruction, before
                            // the box div is closed.
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                            output.WriteStartElementLocalName("table");
                            output.WriteStartAttributeUnchecked("id");
                            output.WriteStringUnchecked("divVal_");
                            output.WriteStringUnchecked(AttributeOf(runtime, box, 101));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_movingBoxTable N610_fhw N610_samesize ");
                            // The class list ends with the values of calculate_width and
                            // calculate_height separated by a space; both are called again for
                            // every box.
                            output.WriteStringUnchecked(calculate_width(runtime).Value);
                            output.WriteStringUnchecked(" ");
                            output.WriteStringUnchecked(calculate_height(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("cellpadding");
                            output.WriteStringUnchecked("0");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("cellspacing");
                            output.WriteStringUnchecked("0");
                            output.WriteEndAttributeUnchecked();
                            aj(runtime, box, "-moz-box-sizing: border-box;");
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.StartElementContentUnchecked();
                            // The box's string value is written inside a single table cell.
                            output.WriteStringUnchecked(box.Value);
                            output.WriteEndElementUnchecked("td");
                            // These two calls close the tr and then the table.
                            output.WriteEndElement();
                            output.WriteEndElement();
                            an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                            // A 5px spacer div follows each box, outside the box div.
                            output.WriteStartElementUnchecked("div");
                            output.WriteStartAttributeUnchecked("style");
                            output.WriteStringUnchecked("width:5px;float:left;height:30px;");
                            output.WriteEndAttributeUnchecked();
                            // The empty comment gives the spacer a child node, so XML
                            // serialization writes open and close tags rather than a self-closing
                            // div.
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElementUnchecked("div");
                        }
                    }
                }
            }

            // Two breaker divs separate the boxes from the areas, and an empty comment keeps each
            // one non-empty.
            output.WriteStartElementLocalName("div");
                output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("N610_breaker");
                output.WriteEndAttributeUnchecked();
                output.WriteStartComment();
                output.WriteEndComment();
            output.WriteEndElement();
            output.WriteStartElementUnchecked("div");
                output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("N610_breaker");
                output.WriteEndAttributeUnchecked();
                output.WriteStartComment();
                output.WriteEndComment();
            output.WriteEndElementUnchecked("div");

            // A second walk from the root collects the drop areas.
            XPathNavigator areaRoot = SyncToNavigator(null, context);
            areaRoot.MoveToRoot();
            questions.Create(areaRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (questions.MoveNext()) {
                baseElements.Create(questions.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (baseElements.MoveNext()) {
                    areaGroups.Create(baseElements.Current, runtime.GetAtomizedName(106), runtime.GetAtomizedName(1));
                    while (areaGroups.MoveNext()) {
                        areas.Create(areaGroups.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                        while (areas.MoveNext()) {
                            XPathNavigator area = areas.Current;
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_movingbox_area_container");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("div");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_areaName");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Only the first child matching name index 107 is read; if an area has
                            // none, the name div stays empty.
                            names.Create(area, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                            // WriteRawUnchecked emits the name text without escaping, so
                            // characters such as < or & reach the page as they are.
                            output.WriteRawUnchecked(!names.MoveNext() ? "" : names.Current.Value);
                            output.WriteEndElementUnchecked("div");
                            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out output);
                            output.WriteStartElementLocalName("div");
                            output.WriteStartAttributeUnchecked("id");
                            // Area ids are exerciseArea_ plus the area's attribute 101.
                            output.WriteStringUnchecked("exerciseArea_");
                            output.WriteStringUnchecked(AttributeOf(runtime, area, 101));
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("N610_fhw droppable N610_area ");
                            output.WriteStringUnchecked(calculate_width_area(runtime).Value);
                            output.WriteStringUnchecked(" ");
                            output.WriteStringUnchecked(calculate_height_area(runtime).Value);
                            output.WriteEndAttributeUnchecked();
                            ak(runtime, area, "");
                            output.WriteStartComment();
                            output.WriteEndComment();
                            output.WriteEndElement();
                            // Output is restored before the next call closes the container div.
                            an(runtime, runtime.EndRtfConstruction(out output));
                            output.WriteEndElement();
                        }
                    }
                }
            }

        // Closes the wrapper, so the script below is written as its sibling and not inside it.
        output.WriteEndElement();

       output.WriteStartElementLocalName("script");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("text/javascript");
            output.WriteEndAttributeUnchecked();
            // Writing the script text as an XML comment keeps its quotes and operators unescaped.
            output.WriteStartComment();
            // formatCheck builds a CHECK_EXERCISE node with one BOX for each input whose id starts
            // with hin_. It takes the id after the last underscore and the input's value as
            // answerID, so hin_7 holding 3 yields a BOX with id 7 and answerID 3. When the
            // document is ready the script calls setup_Questions_MovingBoxArea.
            output.WriteCommentString("\n        function formatCheck(xml) {\n          xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substring($(this).attr(\"id\").lastIndexOf(\"_\")+1));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n          xml.EndNode();\n          return xml;\n        }\n\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBoxArea();\n        });\n      ");
            output.WriteEndComment();
        output.WriteEndElement();
    }
}
