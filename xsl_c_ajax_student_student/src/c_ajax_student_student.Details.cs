/*
 * Renders one student's details as an HTML table through the XSLT runtime's output writer: a body
 * of caption/value rows, an optional certificate row and a footer with two action buttons. Every
 * value cell gets its text from one of three lookup helpers, which each start again from the
 * document root. They walk the root's top-level elements, then those elements' children, and
 * return the first match, with names picked by index from the runtime's atomized-name table.
 * Because the writer is fed a flat stream of calls, each element must get its start, then its
 * attributes, then StartElementContentUnchecked, then its content and finally a matching end.
 */
#pragma warning disable 1591

using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

    
    
    
    public static partial class c_ajax_student_student {
        
        /// <summary>
        /// Builds the whole fragment in one pass with no state beyond the runtime's writer. The
        /// table is opened with WriteStartElementLocalName and closed at the very end with the
        /// plain WriteEndElement. Every row repeats one pattern: a caption cell holding a fixed
        /// label, then a value cell filled by a helper lookup. Because each lookup rescans the
        /// document from the root, rows do not depend on one another and can be reordered or
        /// removed one at a time, as long as each start call keeps its end call.
        /// </summary>
        private static void c(XmlQueryRuntime runtime, XPathNavigator context) {
            XmlQueryOutput output = runtime.Output;
                // All three table attributes must be written before StartElementContentUnchecked
                // below; the writer takes attributes only while the element's start tag is still
                // open.
                output.WriteStartElementLocalName(     "table");
                output.WriteStartAttributeUnchecked(     "class");
                output.WriteStringUnchecked(     @"adm_table_edit");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked(     "cellpadding");
                output.WriteStringUnchecked(     @"0");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked(     "cellspacing");
                output.WriteStringUnchecked(     @"0");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                    // Only one tbody is written, and it also holds the optional certificate row,
                    // which is why its end comes after that conditional block.
                    output.WriteStartElementUnchecked(     "tbody");
                    output.StartElementContentUnchecked();
                        // school
                        output.WriteStartElementUnchecked(     "tr");
                        output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Szkoła"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Both numbers index the runtime's atomized-name table: the first
                            // picks the child element and the second picks the attribute. The cell
                            // is left empty when the lookup finds nothing.
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 10, 9 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // class
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Klasa"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Uses a different child element from the school row but the same
                            // attribute index, so the two rows read same-named attributes on
                            // different elements.
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 8, 9 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // teacher
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Nauczyciel"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Joins three attributes of one child with single spaces and does no
                            // trimming. If all three are missing the cell holds "  " (two spaces);
                            // if only the middle one is missing it holds "A  C".
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 11, 12 )     );
                            output.WriteStringUnchecked(   @" "  );
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 11, 6 )     );
                            output.WriteStringUnchecked(   @" "  );
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 11, 7 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // first name
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Imię"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // This row and the rest of the student rows all read attributes of the
                            // same child element (index 5), and each picks a different attribute
                            // index.
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 6 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // last name
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Nazwisko"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 7 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // email
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Email"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            // Written as plain text like every other value, so the cell carries no
                            // mailto link.
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 13 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // index number
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Numer indeksu"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 14 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // expected final mark
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Oczekiwana ocena"  );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 15 )     );
                            output.WriteEndElementUnchecked(     "td");
                            output.WriteEndElementUnchecked(     "tr");
                            // gender
                            output.WriteStartElementUnchecked(     "tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"caption");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(   @"Płeć"  );
                            output.WriteEndElementUnchecked(     "td");
                            // This cell is opened with WriteStartElementLocalName and closed at
                            // the matching WriteEndElement below, not with the Unchecked start/end
                            // pair the other cells use.
                            output.WriteStartElementLocalName(     "td");
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"value");
                            output.WriteEndAttributeUnchecked();
                            // The attribute is compared as a number, so "1" and "1.0" both match
                            // 1d. Text that cannot be read as a number becomes NaN and matches
                            // neither branch.
                            if ( HasChildAttributeNumber( runtime, context, 5, 16, 1d ) ) {
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(   @"Kobieta"  );
                            }
                            // This is not an else branch. Since any matching child counts, one
                            // child holding 1 and another holding 0 put both words into the same
                            // cell.
                            if ( HasChildAttributeNumber( runtime, context, 5, 16, 0d ) ) {
                                output.WriteString(   @"Mężczyzna"  );
                            }
                            // Closes the gender cell opened with WriteStartElementLocalName; the
                            // row itself is then closed with the Unchecked call like the others.
                            output.WriteEndElement();
                            output.WriteEndElementUnchecked(     "tr");
                            // certificate link, shown only when present
                            string certificateLink = ReadChildAttribute( runtime, context, 5, 17 );
                            if ( certificateLink.Length > 0 )
                            {
                                output.WriteStartElementUnchecked(     "tr");
                                output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked(     "td");
                                    // colspan 2 lets the single cell span both the caption and
                                    // value columns of the rows above.
                                    output.WriteStartAttributeUnchecked(     "colspan");
                                    output.WriteStringUnchecked(     @"2");
                                    output.WriteEndAttributeUnchecked();
                                    output.StartElementContentUnchecked();
                                        output.WriteStartElementUnchecked(     "div");
                                        output.WriteStartAttributeUnchecked(     "style");
                                        output.WriteStringUnchecked(     @"padding:20px;font-size:16px;text-align:center;line-height:20px;");
                                        output.WriteEndAttributeUnchecked();
                                        output.StartElementContentUnchecked();
                                            // The newlines and indentation in this literal are
                                            // written into the output as they stand, just before
                                            // the link.
                                            output.WriteStringUnchecked(   "\n                Pobierz swój certyfikat: \n                "  );
                                            output.WriteStartElementUnchecked(     "a");
                                            output.WriteStartAttributeUnchecked(     "style");
                                            output.WriteStringUnchecked(     @"font-size:16px;text-align:center;line-height:20px;");
                                            output.WriteEndAttributeUnchecked();
                                            // The href is built from three pieces joined with
                                            // nothing between them, in order: two grandchild
                                            // element values, then the attribute tested above. For
                                            // example "A", "B" and "C" give "ABC". An empty piece
                                            // simply drops out.
                                            output.WriteStartAttributeUnchecked(     "href");
                                            output.WriteStringUnchecked(     ReadGrandchildValue( runtime, context, 18, 19 )     );
                                            output.WriteStringUnchecked(     ReadGrandchildValue( runtime, context, 18, 20 )     );
                                            // This re-reads the attribute already held in
                                            // certificateLink and gets the same first match,
                                            // because the document is not changed in between.
                                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 17 )     );
                                        output.WriteEndAttributeUnchecked();
                                        output.StartElementContentUnchecked();
                                        // The link text comes from a separate attribute. If that
                                        // attribute is missing, the anchor has an href but no
                                        // visible text.
                                        output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 21 )     );
                                        output.WriteEndElementUnchecked(     "a");
                                        output.WriteEndElementUnchecked(     "div");
                                        output.WriteEndElementUnchecked(     "td");
                                        output.WriteEndElementUnchecked(     "tr");
                            }
                output.WriteEndElementUnchecked(     "tbody");
                // The footer comes after tbody, so the buttons are written after the student rows
                // and the optional certificate row.
                output.WriteStartElementUnchecked(     "tfoot");
                output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked(     "tr");
                    output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked(     "td");
                        output.WriteStartAttributeUnchecked(     "colspan");
                        output.WriteStringUnchecked(     @"2");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(     "a");
                            output.WriteStartAttributeUnchecked(     "href");
                            output.WriteStringUnchecked(     @"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(     "class");
                            output.WriteStringUnchecked(     @"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(     "onclick");
                            // The onclick value is built in three writes. The attribute value is
                            // placed raw between the comma and ");", so a value of 42 gives
                            // std_StudentEditPanel($('#mnu_Student'),42); and a missing attribute
                            // gives std_StudentEditPanel($('#mnu_Student'),);
                            output.WriteStringUnchecked(     "std_StudentEditPanel($('#mnu_Student'),");
                            output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 22 )     );
                            output.WriteStringUnchecked(     ");"  );
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked(     "span");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(   @"Edytuj"  );
                                output.WriteEndElementUnchecked(     "span");
                                output.WriteEndElementUnchecked(     "a");
                                output.WriteStartElementUnchecked(     "a");
                                output.WriteStartAttributeUnchecked(     "href");
                                output.WriteStringUnchecked(     @"#");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked(     "class");
                                output.WriteStringUnchecked(     @"button");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked(     "onclick");
                                // Uses the same attribute as the edit button, so both handlers
                                // receive the same argument.
                                output.WriteStringUnchecked(     "std_StudentChangePasswordPanel($('#mnu_Student'),");
                                output.WriteStringUnchecked(     ReadChildAttribute( runtime, context, 5, 22 )     );
                                output.WriteStringUnchecked(     ");"  );
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked(     "span");
                                    output.StartElementContentUnchecked();
                                    output.WriteStringUnchecked(   @"Zmień hasło"  );
                                    output.WriteEndElementUnchecked(     "span");
                                    output.WriteEndElementUnchecked(     "a");
                                    output.WriteEndElementUnchecked(     "td");
                                    output.WriteEndElementUnchecked(     "tr");
                output.WriteEndElementUnchecked(     "tfoot");
            // Matches the WriteStartElementLocalName call that opened the table.
            output.WriteEndElement();
        }
        
        // Value of the first attribute with the given name on any child element
        // (with the given name) of the document's top-level elements; "" if none.
        private static string ReadChildAttribute(XmlQueryRuntime runtime, XPathNavigator context, int childName, int attributeName) {
            // MoveToRoot on the next line moves this navigator to the document root, so the lookup
            // covers the whole document wherever context points within it.
            XPathNavigator rootNav = SyncToNavigator( null, context );
            rootNav.MoveToRoot();
            ElementContentIterator topIter = default(ElementContentIterator);
            ElementContentIterator childIter = default(ElementContentIterator);
            XPathNavigator attributeNav = null;
            // Walks the root's top-level elements whose local name is atomized name 0. Every
            // lookup in these helpers uses atomized name 1 as the namespace.
            topIter.Create( rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1) );
            // Top-level elements and their matching children are visited in document order. Only
            // the first child that has the attribute counts, so later duplicates are ignored.
            while ( topIter.MoveNext() ) {
                childIter.Create( topIter.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1) );
                while ( childIter.MoveNext() ) {
                    // The navigator is moved onto each candidate child in turn before the
                    // attribute move. A failed MoveToAttribute leaves it on the element, and the
                    // next pass moves it again.
                    attributeNav = SyncToNavigator( attributeNav, childIter.Current );
                    if ( attributeNav.MoveToAttribute( runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1) ) ) {
                        return attributeNav.Value;
                    }
                }
            }
            // Covers every kind of miss: no matching top-level element, no matching child, or no
            // such attribute on any child. The empty-string result is what the certificate check
            // relies on.
            return @"";
        }
        
        // True when any such attribute exists whose numeric value equals the given number.
        private static bool HasChildAttributeNumber(XmlQueryRuntime runtime, XPathNavigator context, int childName, int attributeName, double number) {
            XPathNavigator rootNav = SyncToNavigator( null, context );
            rootNav.MoveToRoot();
            ElementContentIterator topIter = default(ElementContentIterator);
            ElementContentIterator childIter = default(ElementContentIterator);
            XPathNavigator attributeNav = null;
            topIter.Create( rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1) );
            while ( topIter.MoveNext() ) {
                childIter.Create( topIter.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1) );
                while ( childIter.MoveNext() ) {
                    attributeNav = SyncToNavigator( attributeNav, childIter.Current );
                    if ( attributeNav.MoveToAttribute( runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1) )
                        && XsltConvert.ToDouble( attributeNav.Value ) == number ) {
                        return true;
                    }
                }
            }
            // Also returned when no child carries the attribute at all, so a missing attribute and
            // a non-matching one look the same to the caller.
            return false;
        }
        
        // String value of the first grandchild element (child/grandchild) of the top-level elements; "" if none.
        private static string ReadGrandchildValue(XmlQueryRuntime runtime, XPathNavigator context, int childName, int grandchildName) {
            XPathNavigator rootNav = SyncToNavigator( null, context );
            rootNav.MoveToRoot();
            ElementContentIterator topIter = default(ElementContentIterator);
            ElementContentIterator childIter = default(ElementContentIterator);
            ElementContentIterator grandchildIter = default(ElementContentIterator);
            topIter.Create( rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1) );
            while ( topIter.MoveNext() ) {
                childIter.Create( topIter.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1) );
                while ( childIter.MoveNext() ) {
                    // A new grandchild iterator is made for each child, so a child with no
                    // matching grandchild is skipped and the next child is tried.
                    grandchildIter.Create( childIter.Current, runtime.GetAtomizedName(grandchildName), runtime.GetAtomizedName(1) );
                    if ( grandchildIter.MoveNext() ) {
                        // An element's Value is the XPath string-value, meaning all of its
                        // descendant text joined together, not just its first text node.
                        return grandchildIter.Current.Value;
                    }
                }
            }
            // Returned when no child has a matching grandchild, which leaves that part of the
            // certificate href empty.
            return @"";
        }
    }

#pragma warning restore 1591
