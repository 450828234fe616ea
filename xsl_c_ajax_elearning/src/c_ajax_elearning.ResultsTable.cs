/*
 * Renders a results summary as an HTML table into the runtime's output, filling it with attribute
 * values read from the input document. Two helpers walk from the document root through child
 * elements and then their child elements, both selected by entries in the runtime's atomized name
 * table, to read or test one attribute chosen by its name index. The renderer calls a helper again
 * for every value or flag it needs, so each call rescans the document from the root. Flags
 * compared with 1 and -1 choose between fixed Polish text variants, and a missing attribute falls
 * back to empty text or the last variant.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning {
    /// <summary>
    /// Returns the value of the named attribute on the first row element, in document order, that
    /// carries it. Rows without the attribute are skipped, and if no row has it the result is the
    /// empty string, which the renderer writes as empty bold text. The name index selects an entry
    /// in the runtime's atomized name table, matched in the namespace at index 1.
    /// </summary>
    private static string ReadResultAttribute(XmlQueryRuntime runtime, XPathNavigator current, int attributeName) {
        ElementContentIterator results = default(ElementContentIterator);
        ElementContentIterator rows = default(ElementContentIterator);
        XPathNavigator attribute = null;

        // Moving to the root makes the search cover the whole document wherever current points.
        XPathNavigator root = SyncToNavigator(null, current);
        root.MoveToRoot();
        results.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (results.MoveNext()) {
            // The row iterator is re-created for each outer match, so rows under every matching
            // outer element are visited in turn.
            rows.Create(results.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (rows.MoveNext()) {
                // One navigator is reused across rows and resynced to each row before the
                // attribute move, because a successful move leaves it on the attribute rather than
                // the element.
                attribute = SyncToNavigator(attribute, rows.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                    return attribute.Value;
                }
            }
        }
        return "";
    }

    /// <summary>
    /// Returns true as soon as any row carries the named attribute with a numeric value equal to
    /// expected. Unlike ReadResultAttribute, a row whose attribute holds another value does not end
    /// the search, so a later row can still match. Values go through XPath number conversion: "1"
    /// and "1.0" both equal 1, while text that is not a number becomes NaN, which equals nothing.
    /// </summary>
    private static bool HasResultAttributeValue(XmlQueryRuntime runtime, XPathNavigator current, int attributeName, double expected) {
        ElementContentIterator results = default(ElementContentIterator);
        ElementContentIterator rows = default(ElementContentIterator);
        XPathNavigator attribute = null;

        XPathNavigator root = SyncToNavigator(null, current);
        root.MoveToRoot();
        results.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (results.MoveNext()) {
            rows.Create(results.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (rows.MoveNext()) {
                attribute = SyncToNavigator(attribute, rows.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))
                    && XsltConvert.ToDouble(attribute.Value) == expected) {
                    return true;
                }
            }
        }
        // Reached when no row matched, including when the attribute is absent everywhere.
        return false;
    }

    /// <summary>
    /// Writes a TABLE element with border and class attributes holding six rows of one cell each,
    /// in fixed order. Each cell mixes fixed text with bold values from ReadResultAttribute. The
    /// output calls must stay balanced: every element gets StartElementContentUnchecked before its
    /// text and a matching end call.
    /// </summary>
    private static void bj(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication");
        output.WriteEndAttributeUnchecked();
        // All attributes must be written before this call; after it no further attribute can be
        // added to TABLE.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 62));
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(", Twoje wyniki z wykonania ćwiczeń to ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 63));
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" %.         \n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // Flag 64 equal to 1 selects the feminine verb form here and in the later rows; any other
        // value, or a missing attribute, gives the masculine form.
        output.WriteStringUnchecked(HasResultAttributeValue(runtime, current, 64, 1d)
            ? "\n                  Zdobyłaś \n               "
            : "\n                  Zdobyłeś\n               ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 65));
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" na ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 66));
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" punktów możliwych.               \n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        // This TD's content is started inside each branch, so every branch must call
        // StartElementContentUnchecked before writing text.
        output.WriteStartElementUnchecked("TD");
        // Flag 67 picks one of three messages: 1 writes a promotion from 69 to 68, -1 a demotion
        // from 69 to 68, and anything else only the unchanged value 68. The checks run in order,
        // so a document with one row holding 1 and another holding -1 takes the first branch.
        if (HasResultAttributeValue(runtime, current, 67, 1d)) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Gratuluje, \n                     ");
            output.WriteStringUnchecked(HasResultAttributeValue(runtime, current, 64, 1d)
                ? "\n                        zostałaś awansowana\n                     "
                : "\n                        zostałeś awansowany\n                     ");
            output.WriteStringUnchecked("\n                   ze stanowiska ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 69));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 68));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        } else if (HasResultAttributeValue(runtime, current, 67, -1d)) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Bardzo mi przykro ale \n                     ");
            output.WriteStringUnchecked(HasResultAttributeValue(runtime, current, 64, 1d)
                ? "\n                        zostałaś zdegradowana\n                     "
                : "\n                        zostałeś zdegradowany\n                     ");
            output.WriteStringUnchecked("\n                   ze stanowiska ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 69));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 68));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        } else {
            output.StartElementContentUnchecked();
            // This fallback also covers a missing flag attribute, so absent data is reported as no
            // change.
            output.WriteStringUnchecked("\n                  Twoje zaszeregowanie w firmie nie uległo zmianie i nadal piastujesz stanowisko ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 68));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        }
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The earnings row repeats the flag 64 choice of verb form, then shows value 70.
        output.WriteStringUnchecked("Za wykonanie tego zadania  \n               ");
        output.WriteStringUnchecked(HasResultAttributeValue(runtime, current, 64, 1d)
            ? "\n                  zarobiłaś\n               "
            : "\n                  zarobiłeś\n               ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 70));
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(".");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The balance is written exactly as stored in attribute 71, with no numeric formatting
        // applied.
        output.WriteStringUnchecked("Twój bieżący stan konta to  ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 71));
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(".");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        // Flag 72 equal to 1 reports a raised level, from 74 to 73. Flag 72 equal to -1 reports
        // a lowered level, also from 74 to 73. Otherwise only the
        // current level 73 is shown.
        if (HasResultAttributeValue(runtime, current, 72, 1d)) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Twój stopień trudności został podwyższony z ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 74));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 73));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        } else if (HasResultAttributeValue(runtime, current, 72, -1d)) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n                   Twój stopień trudności został obniżony z ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 74));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(" na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 73));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                 ");
        } else {
            output.StartElementContentUnchecked();
            // As in the position row, a missing flag 72 lands here and shows only value 73.
            output.WriteStringUnchecked("\n                  Twój stopień trudności nie zmienił się i zostajesz na poziomie  ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(ReadResultAttribute(runtime, current, 73));
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n                ");
        }
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // The unnamed WriteEndElement closes the TABLE opened with WriteStartElementLocalName,
        // after all six rows have been ended.
        output.WriteEndElement();
    }
}
