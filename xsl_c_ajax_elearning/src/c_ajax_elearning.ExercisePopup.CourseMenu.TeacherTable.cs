public static partial class c_ajax_elearning {
    
    /// <summary>
    /// Writes a hidden popup div with a ul list inside, but only when the document has at least one
    /// node at the end of a four-step element path that starts at the root. The path is walked
    /// twice. The first pass only tests whether any such node exists. The second pass writes one li
    /// for each such node, in document order. Because the first pass succeeded, the list always
    /// holds at least one li.
    /// </summary>
    private static void ci(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // Each path step and each attribute read has its own iterator or navigator variable. This
        // lets each nested loop keep its own position while the inner steps run.
        System.Xml.Xsl.Runtime.ElementContentIterator _iter0 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos0 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos1 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter5 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter6 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos2 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter7 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos3 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter8 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter9 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter10 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos4 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos5 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos6 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos7 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos8 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos9 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos10 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryOutput _output = runtime.Output;
        // _found stops the existence test early. Every loop condition checks it before calling
        // MoveNext, so once one match is found no iterator is advanced again and all three loops
        // exit.
        bool _found = false;
        _napos0 = SyncToNavigator(_napos0, context);
        // The path is absolute. The navigator is moved to the document root whatever node context
        // points at, so the same document gives the same popup wherever this is called from.
        _napos0.MoveToRoot();
        _iter0.Create(_napos0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!_found && _iter0.MoveNext()) {
            _iter1.Create(_iter0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!_found && _iter1.MoveNext()) {
                _iter2.Create(_iter1.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
                while (!_found && _iter2.MoveNext()) {
                    _iter3.Create(_iter2.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    // One MoveNext is enough here. It answers whether this third-step node has any
                    // fourth-step child, and true ends the search at once.
                    _found = _iter3.MoveNext();
                }
            }
        }
        // With no match nothing is written, not even an empty div. The caller's output stays
        // unchanged.
        if (!_found) {
            return;
        }
        // All attributes of div must be written before its first child element. The ul start below
        // closes the attribute part.
        _output.WriteStartElementLocalName("div");
        _output.WriteStartAttributeUnchecked("id");
        _output.WriteStringUnchecked("popup_exercise_numbers_select");
        _output.WriteEndAttributeUnchecked();
        _output.WriteStartAttributeUnchecked("class");
        _output.WriteStringUnchecked("e_exercise_numbers fontexercisetitle popup_box");
        _output.WriteEndAttributeUnchecked();
        _output.WriteStartAttributeUnchecked("style");
        // The popup starts hidden through its inline style. Nothing in this method changes that.
        _output.WriteStringUnchecked("display:none; background-color:#b0c4de;");
        _output.WriteEndAttributeUnchecked();
        _output.WriteStartElementLocalName("ul");
        // This is the second walk of the same path, this time without the flag. The loops run to
        // the end, so every matching node is visited and gets one li.
        _napos1 = SyncToNavigator(_napos1, context);
        _napos1.MoveToRoot();
        _iter4.Create(_napos1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (_iter4.MoveNext()) {
            _iter5.Create(_iter4.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (_iter5.MoveNext()) {
                _iter6.Create(_iter5.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
                while (_iter6.MoveNext()) {
                    _iter7.Create(_iter6.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (_iter7.MoveNext()) {
                        // For each li, the attributes are written first (class, title, onclick
                        // and, in some cases, a second class). Then come the content and the end
                        // tag, and that order must be kept.
                        _output.WriteStartElementLocalName("li");
                        _output.WriteStartAttributeUnchecked("class");
                        _output.WriteStringUnchecked("fontexercisetitle");
                        _output.WriteEndAttributeUnchecked();
                        // The title is a fixed prefix followed by the value of one attribute of
                        // the current node. When the node lacks that attribute, only the prefix is
                        // written.
                        _output.WriteStartAttributeUnchecked("title");
                        _output.WriteStringUnchecked("Ćwiczenie ");
                        _napos2 = SyncToNavigator(_napos2, _iter7.Current);
                        _output.WriteStringUnchecked((_napos2.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? _napos2.Value : ""));
                        _output.WriteEndAttributeUnchecked();
                        _output.WriteStartAttributeUnchecked("onclick");
                        // The onclick value is put together from pieces. One value comes from
                        // elsewhere in the document and five are attributes of the current node.
                        // For example, with a looked-up value A and attribute values 1, 2, 3, 4,
                        // 5, the result is javascript:loadExercise('A','1','2','3','4',5).
                        _output.WriteStringUnchecked("javascript:loadExercise(\'");
                        _napos3 = SyncToNavigator(_napos3, _iter7.Current);
                        _napos3.MoveToRoot();
                        // This lookup finds the first text value along a different three-step path
                        // from the root. The inner step uses if rather than while, so only the
                        // first matching child of each second-step element is read. If the first
                        // parent has no such child but the second one does, the second one's value
                        // is used.
                        _iter8.Create(_napos3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        string _value0 = null;
                        // The null check comes first in each condition so that no iterator is
                        // advanced after a value has been found.
                        while (_value0 == null && _iter8.MoveNext()) {
                            _iter9.Create(_iter8.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                            while (_value0 == null && _iter9.MoveNext()) {
                                _iter10.Create(_iter9.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                                if (_iter10.MoveNext()) {
                                    _value0 = _iter10.Current.Value;
                                }
                            }
                        }
                        // When no element matches the lookup, the empty string keeps the quotes
                        // paired. The first argument becomes '' rather than vanishing.
                        _output.WriteStringUnchecked(_value0 ?? "");
                        _output.WriteStringUnchecked("\',\'");
                        _napos4 = SyncToNavigator(_napos4, _iter7.Current);
                        _output.WriteStringUnchecked((_napos4.MoveToAttribute(runtime.GetAtomizedName(80), runtime.GetAtomizedName(1)) ? _napos4.Value : ""));
                        _output.WriteStringUnchecked("\',\'");
                        _napos5 = SyncToNavigator(_napos5, _iter7.Current);
                        _output.WriteStringUnchecked((_napos5.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1)) ? _napos5.Value : ""));
                        _output.WriteStringUnchecked("\',\'");
                        _napos6 = SyncToNavigator(_napos6, _iter7.Current);
                        _output.WriteStringUnchecked((_napos6.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)) ? _napos6.Value : ""));
                        _output.WriteStringUnchecked("\',\'");
                        _napos7 = SyncToNavigator(_napos7, _iter7.Current);
                        _output.WriteStringUnchecked((_napos7.MoveToAttribute(runtime.GetAtomizedName(77), runtime.GetAtomizedName(1)) ? _napos7.Value : ""));
                        // Only a comma follows this closing quote. The last argument, read from
                        // one more attribute, is written without quotes around it.
                        _output.WriteStringUnchecked("\',");
                        _napos8 = SyncToNavigator(_napos8, _iter7.Current);
                        _output.WriteStringUnchecked((_napos8.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)) ? _napos8.Value : ""));
                        _output.WriteStringUnchecked(")");
                        _output.WriteEndAttributeUnchecked();
                        _napos9 = SyncToNavigator(_napos9, _iter7.Current);
                        // The attribute is converted with XPath number rules. So "1" and " 1.0 "
                        // select the item, while "yes" becomes NaN and does not. A missing
                        // attribute skips the check entirely, because && stops before the
                        // conversion.
                        if (_napos9.MoveToAttribute(runtime.GetAtomizedName(93), runtime.GetAtomizedName(1)) && (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(_napos9.Value) == 1)) {
                            // This class value adds the selection class to the base class used
                            // above. It is still written during the attribute part of li.
                            _output.WriteStartAttributeUnchecked("class");
                            _output.WriteStringUnchecked("fontexercisetitle e_exercise_number_sel");
                            _output.WriteEndAttributeUnchecked();
                        }
                        // This marks the end of the li's attributes. After this, only content can
                        // be written, so any class change must come before this line.
                        _output.StartElementContentUnchecked();
                        _napos10 = SyncToNavigator(_napos10, _iter7.Current);
                        // The visible text is the same attribute value used as the suffix of the
                        // title. It is empty when the node lacks that attribute.
                        _output.WriteStringUnchecked((_napos10.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? _napos10.Value : ""));
                        _output.WriteEndElement();
                    }
                }
            }
        }
        // These calls close ul and then div, the reverse of the order in which they were opened.
        _output.WriteEndElement();
        _output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a div holding a full-width table, but only when at least one node exists at the end
    /// of another four-step path from the root. Like ci, it first tests for a match and then walks
    /// the path again. Each match becomes a tr with a single td, filled by a call to k with four
    /// per-row sequences. One of those sequences is a text fragment that holds a loadExercise call.
    /// </summary>
    private static void cj(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.ElementContentIterator _iter0 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos0 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos1 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter5 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter6 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy0 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator _napos2 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence _copy1 = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter7 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos3 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter8 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter9 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos4 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter10 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter11 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos5 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter12 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos6 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter13 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter14 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter15 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator _iter16 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator _napos7 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos8 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos9 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator _napos10 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence _copy3 = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.XmlQueryOutput _output = runtime.Output;
        // This existence test works as in ci. Only the third and fourth step names differ, and a
        // single child found ends all the loops.
        bool _found = false;
        _napos0 = SyncToNavigator(_napos0, context);
        _napos0.MoveToRoot();
        _iter0.Create(_napos0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!_found && _iter0.MoveNext()) {
            _iter1.Create(_iter0.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!_found && _iter1.MoveNext()) {
                _iter2.Create(_iter1.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                while (!_found && _iter2.MoveNext()) {
                    _iter3.Create(_iter2.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
                    _found = _iter3.MoveNext();
                }
            }
        }
        if (!_found) {
            return;
        }
        _output.WriteStartElementLocalName("div");
        _output.WriteStartAttributeUnchecked("class");
        _output.WriteStringUnchecked("coursemenu coursemenu_corner");
        _output.WriteEndAttributeUnchecked();
        _output.WriteStartElementLocalName("table");
        _output.WriteStartAttributeUnchecked("style");
        _output.WriteStringUnchecked("width:100%;");
        _output.WriteEndAttributeUnchecked();
        // Second walk of the same path without the flag. Every matching node in document order
        // becomes one table row.
        _napos1 = SyncToNavigator(_napos1, context);
        _napos1.MoveToRoot();
        _iter4.Create(_napos1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (_iter4.MoveNext()) {
            _iter5.Create(_iter4.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (_iter5.MoveNext()) {
                _iter6.Create(_iter5.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                while (_iter6.MoveNext()) {
                    _iter7.Create(_iter6.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
                    while (_iter7.MoveNext()) {
                        _output.WriteStartElementLocalName("tr");
                        _output.WriteStartElementLocalName("td");
                        // _copy0 is reset for each row. It holds a clone of one attribute of the
                        // current node, or stays empty when the node lacks it. So a row never
                        // passes on the attribute of an earlier row.
                        _copy0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy0);
                        _napos2 = SyncToNavigator(_napos2, _iter7.Current);
                        if (_napos2.MoveToAttribute(runtime.GetAtomizedName(78), runtime.GetAtomizedName(1))) {
                            _copy0.AddClone(_napos2);
                        }
                        // _copy1 is a single atomic string, "#", built from a literal.
                        _copy1 = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(_copy1, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("#", 0, runtime));
                        // StartRtfConstruction replaces _output with a writer that builds a result
                        // tree fragment, using the given string as its base URI. Every write from
                        // here to EndRtfConstruction goes into that fragment, not into the table
                        // cell.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/Resor" +
                                        "cesProjects/bratalin/WebPageComponents/610/Breadcrumb.xsl", out _output);
                        // The fragment's text is a script call. For example, with looked-up values
                        // A, 7 and 7 and attributes x, y and z, it reads
                        // loadExercise('A',7,7,x,y,z); and only the first argument is quoted.
                        _output.WriteStringUnchecked("loadExercise(\'");
                        _napos3 = SyncToNavigator(_napos3, _iter7.Current);
                        _napos3.MoveToRoot();
                        _iter8.Create(_napos3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        // This is the same first-value lookup as in ci. If nothing matches, the
                        // empty string written below keeps the quotes around the first argument.
                        string _value0 = null;
                        while (_value0 == null && _iter8.MoveNext()) {
                            _iter9.Create(_iter8.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                            while (_value0 == null && _iter9.MoveNext()) {
                                _iter10.Create(_iter9.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                                if (_iter10.MoveNext()) {
                                    _value0 = _iter10.Current.Value;
                                }
                            }
                        }
                        _output.WriteStringUnchecked(_value0 ?? "");
                        _output.WriteStringUnchecked("\',");
                        _napos4 = SyncToNavigator(_napos4, _iter7.Current);
                        _napos4.MoveToRoot();
                        _iter11.Create(_napos4, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        // This lookup reads an attribute of the first third-step element that has
                        // it, not an attribute of the current row node. So it depends only on the
                        // document and yields the same value for every row.
                        string _value1 = null;
                        while (_value1 == null && _iter11.MoveNext()) {
                            _iter12.Create(_iter11.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (_value1 == null && _iter12.MoveNext()) {
                                _iter13.Create(_iter12.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                                while (_value1 == null && _iter13.MoveNext()) {
                                    _napos5 = SyncToNavigator(_napos5, _iter13.Current);
                                    if (_napos5.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1))) {
                                        _value1 = _napos5.Value;
                                    }
                                }
                            }
                        }
                        _output.WriteStringUnchecked(_value1 ?? "");
                        _output.WriteStringUnchecked(",");
                        _napos6 = SyncToNavigator(_napos6, _iter7.Current);
                        _napos6.MoveToRoot();
                        _iter14.Create(_napos6, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        // This walks the same path and reads the same attribute as the lookup
                        // above, so it resolves to the same value. When the attribute is missing
                        // everywhere, both places are left empty between the commas.
                        string _value2 = null;
                        while (_value2 == null && _iter14.MoveNext()) {
                            _iter15.Create(_iter14.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (_value2 == null && _iter15.MoveNext()) {
                                _iter16.Create(_iter15.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                                while (_value2 == null && _iter16.MoveNext()) {
                                    _napos7 = SyncToNavigator(_napos7, _iter16.Current);
                                    if (_napos7.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1))) {
                                        _value2 = _napos7.Value;
                                    }
                                }
                            }
                        }
                        _output.WriteStringUnchecked(_value2 ?? "");
                        _output.WriteStringUnchecked(",");
                        // The last three arguments are attributes of the current row node. Each
                        // missing one leaves an empty slot, such as ,, in the call text.
                        _napos8 = SyncToNavigator(_napos8, _iter7.Current);
                        _output.WriteStringUnchecked((_napos8.MoveToAttribute(runtime.GetAtomizedName(97), runtime.GetAtomizedName(1)) ? _napos8.Value : ""));
                        _output.WriteStringUnchecked(",");
                        _napos9 = SyncToNavigator(_napos9, _iter7.Current);
                        _output.WriteStringUnchecked((_napos9.MoveToAttribute(runtime.GetAtomizedName(98), runtime.GetAtomizedName(1)) ? _napos9.Value : ""));
                        _output.WriteStringUnchecked(",");
                        _napos10 = SyncToNavigator(_napos10, _iter7.Current);
                        _output.WriteStringUnchecked((_napos10.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)) ? _napos10.Value : ""));
                        _output.WriteStringUnchecked(");");
                        // EndRtfConstruction gives _output back to the table writer and returns
                        // the finished fragment. It must run before the td and tr end tags below,
                        // or those tags would land inside the fragment.
                        _copy2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy2, runtime.EndRtfConstruction(out _output));
                        // _copy3 is a single empty string. Like the other sequences, it is rebuilt
                        // for each row before the call.
                        _copy3 = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(_copy3, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                        // Every one of the four sequences passed here was rebuilt in this
                        // iteration, so k receives only the current row's values.
                        k(runtime, "\r\n        \r\n          ", _copy0, _copy1, _copy2, _copy3);
                        // These calls close td and then tr. After the fragment ended, _output
                        // again refers to the table writer.
                        _output.WriteEndElement();
                        _output.WriteEndElement();
                    }
                }
            }
        }
        // These calls close table and then the div that was opened after the existence test.
        _output.WriteEndElement();
        _output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a two-column table of form fields from attributes of the context node itself, with no
    /// path walk or existence test. A header row and three field rows are always written. If
    /// isstudent is 0, two more rows follow, and if ispassword is also 1, two password rows follow
    /// those. For example, isstudent 0 with ispassword 1 gives eight tr, while isstudent 1 gives
    /// four.
    /// </summary>
    private static void ck(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, double readonly0, double isadmin, double isstudent, double ispassword) {
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy0 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator _napos0 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator _napos1 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator _napos2 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator _napos3 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence _copy4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator _napos4 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence _copy6 = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence _copy7 = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.XmlQueryOutput _output = runtime.Output;
        _output.WriteStartElementLocalName("table");
        _output.WriteStartAttributeUnchecked("class");
        _output.WriteStringUnchecked("userdetailstable");
        _output.WriteEndAttributeUnchecked();
        // This ends the table's attribute part. From here the rows are written with unchecked
        // element calls, whose start and end must stay paired.
        _output.StartElementContentUnchecked();
        _output.WriteStartElementUnchecked("tr");
        _output.WriteStartElementLocalName("td");
        // The header cell spans both columns, so every later row has two cells: a label cell and a
        // field cell.
        _output.WriteStartAttributeUnchecked("colspan");
        _output.WriteStringUnchecked("2");
        _output.WriteEndAttributeUnchecked();
        // The header cell's content comes from g, called with a fixed label string.
        g(runtime, "Dane nauczyciela");
        _output.WriteEndElement();
        _output.WriteEndElementUnchecked("tr");
        _output.WriteStartElementUnchecked("tr");
        _output.WriteStartElementLocalName("td");
        _output.WriteStartAttributeUnchecked("class");
        _output.WriteStringUnchecked("collbl");
        _output.WriteEndAttributeUnchecked();
        // Each row's left cell gets h called with an empty string. Its right cell gets i called
        // with the row's field values.
        h(runtime, "");
        _output.WriteEndElement();
        _output.WriteStartElementLocalName("td");
        _output.WriteStartAttributeUnchecked("class");
        _output.WriteStringUnchecked("coledt");
        _output.WriteEndAttributeUnchecked();
        // Each field sequence is reset and then filled with a clone of one context attribute, if
        // that attribute exists. A missing attribute gives i an empty sequence. The field name
        // string, "text" and readonly0 go along with it.
        _copy0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy0);
        _napos0 = SyncToNavigator(_napos0, context);
        if (_napos0.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
            _copy0.AddClone(_napos0);
        }
        i(runtime, _copy0, "Instructor_Title", "text", readonly0);
        _output.WriteEndElement();
        _output.WriteEndElementUnchecked("tr");
        _output.WriteStartElementUnchecked("tr");
        _output.WriteStartElementLocalName("td");
        h(runtime, "");
        _output.WriteEndElement();
        _output.WriteStartElementLocalName("td");
        _copy1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy1);
        _napos1 = SyncToNavigator(_napos1, context);
        if (_napos1.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            _copy1.AddClone(_napos1);
        }
        i(runtime, _copy1, "Instructor_Forename", "text", readonly0);
        _output.WriteEndElement();
        _output.WriteEndElementUnchecked("tr");
        _output.WriteStartElementUnchecked("tr");
        _output.WriteStartElementLocalName("td");
        h(runtime, "");
        _output.WriteEndElement();
        _output.WriteStartElementLocalName("td");
        _copy2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy2);
        _napos2 = SyncToNavigator(_napos2, context);
        if (_napos2.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            _copy2.AddClone(_napos2);
        }
        i(runtime, _copy2, "Instructor_Surename", "text", readonly0);
        _output.WriteEndElement();
        _output.WriteEndElementUnchecked("tr");
        // isstudent is tested for exact equality with 0. Any other value, including 1 or NaN,
        // skips the email, telephone and password rows.
        if (isstudent == 0) {
            _output.WriteStartElementUnchecked("tr");
            _output.WriteStartElementLocalName("td");
            h(runtime, "");
            _output.WriteEndElement();
            _output.WriteStartElementLocalName("td");
            _copy3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy3);
            _napos3 = SyncToNavigator(_napos3, context);
            if (_napos3.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
                _copy3.AddClone(_napos3);
            }
            i(runtime, _copy3, "Instructor_Email", "text", readonly0);
            _output.WriteEndElement();
            _output.WriteEndElementUnchecked("tr");
            _output.WriteStartElementUnchecked("tr");
            _output.WriteStartElementLocalName("td");
            h(runtime, "");
            _output.WriteEndElement();
            _output.WriteStartElementLocalName("td");
            _copy4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(_copy4);
            _napos4 = SyncToNavigator(_napos4, context);
            if (_napos4.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
                _copy4.AddClone(_napos4);
            }
            i(runtime, _copy4, "Instructor_Tel", "text", readonly0);
            _output.WriteEndElement();
            _output.WriteEndElementUnchecked("tr");
            // The password rows are nested inside the isstudent test. They appear only when
            // isstudent is 0 and ispassword is exactly 1.
            if (ispassword == 1) {
                _output.WriteStartElementUnchecked("tr");
                _output.WriteStartElementLocalName("td");
                h(runtime, "");
                _output.WriteEndElement();
                _output.WriteStartElementLocalName("td");
                // The password fields get an empty string instead of a context attribute, with
                // "password" as the type. They always receive the literal 0 rather than readonly0.
                _copy6 = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(_copy6, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(runtime, _copy6, "Instructor_Password", "password", 0);
                _output.WriteEndElement();
                _output.WriteEndElementUnchecked("tr");
                _output.WriteStartElementUnchecked("tr");
                _output.WriteStartElementLocalName("td");
                h(runtime, "");
                _output.WriteEndElement();
                _output.WriteStartElementLocalName("td");
                _copy7 = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(_copy7, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(runtime, _copy7, "Instructor_PasswordRe", "password", 0);
                _output.WriteEndElement();
                _output.WriteEndElementUnchecked("tr");
            }
        }
        // This closes the table. Every tr was closed inside its own branch, so the nesting stays
        // balanced whatever isstudent and ispassword are.
        _output.WriteEndElement();
    }
}
