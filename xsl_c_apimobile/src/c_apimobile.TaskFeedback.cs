/*
 * Renders two Polish feedback messages as text content of the current output element, taking every
 * variable piece from attributes of record elements directly under the document root. bm and bn
 * interleave literal text with values from GetRecordAttribute. RecordAttributeEquals picks between
 * alternative wordings, such as feminine or masculine verb forms or the three outcomes of a
 * change. Each lookup restarts from the root, so calls share no state beyond the runtime's output
 * and name table.
 */
using System.IO;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {

    /// <summary>
    /// Index into the runtime's atomized-name table for the local name of the record elements that
    /// every lookup scans.
    /// </summary>
    private const int RecordNameIndex = 5;
    /// <summary>
    /// Name-table index used as the namespace for both the record elements and their attributes, so
    /// an attribute in any other namespace is not found.
    /// </summary>
    private const int RecordNamespaceIndex = 1;

    /// <summary>
    /// Writes the short practical-task message: attribute 57, the score from 58 followed by a
    /// percent sign, a verb chosen by 59 (feminine when it equals 1, masculine otherwise, including
    /// when absent), then 60 out of 61.
    /// </summary>
    private static void bm(XmlQueryRuntime runtime, XPathNavigator container) {
        XmlQueryOutput output = runtime.Output;

        // Ends the attribute phase so each following write becomes text of the current element; it
        // has to precede the strings.
        output.StartElementContentUnchecked();

        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 57));
        output.WriteStringUnchecked(", Twoj wyniki uzyskany z rozwi\u0105zania zadania praktycznego to ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 58));
        output.WriteStringUnchecked(" %.          \n    ");
        output.WriteStringUnchecked(RecordAttributeEquals(runtime, container, 59, 1d)
            ? "\n      Zaliczy\u0142a\u015b \n    "
            : "\n      Zaliczy\u0142e\u015b\n    ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 60));
        output.WriteStringUnchecked(" na ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 61));
        output.WriteStringUnchecked(" mo\u017cliwych zestaw\u00f3w \u0107wicze\u0144 praktycznych.\n  ");
    }

    /// <summary>
    /// Writes the longer exercise report. Unlike bm, it also reports a position change from
    /// attribute 62, earnings and balance from 65 and 66, and a difficulty change from 67, each as
    /// a separate lookup from the root.
    /// </summary>
    private static void bn(XmlQueryRuntime runtime, XPathNavigator container) {
        XmlQueryOutput output = runtime.Output;

        output.StartElementContentUnchecked();

        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 57));
        output.WriteStringUnchecked(", Twoje wyniki z wykonania \u0107wicze\u0144 to ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 58));
        output.WriteStringUnchecked(" %.         \n               ");
        output.WriteStringUnchecked(RecordAttributeEquals(runtime, container, 59, 1d)
            ? "\n                  Zdoby\u0142a\u015b \n               "
            : "\n                  Zdoby\u0142e\u015b\n               ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 60));
        output.WriteStringUnchecked(" na ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 61));
        output.WriteStringUnchecked(" punkt\u00f3w mo\u017cliwych.               \n           ");

        // Three-way outcome: 1 promotes and -1 demotes. Anything else, such as 0, a missing
        // attribute or a non-numeric value, falls to the unchanged branch, which names only the
        // current position from 63. Both change branches print the old position (64) before the
        // new one (63).
        if (RecordAttributeEquals(runtime, container, 62, 1d)) {
            output.WriteStringUnchecked("\n                   Gratuluje, \n                     ");
            output.WriteStringUnchecked(RecordAttributeEquals(runtime, container, 59, 1d)
                ? "\n                        zosta\u0142a\u015b awansowana\n                     "
                : "\n                        zosta\u0142e\u015b awansowany\n                     ");
            output.WriteStringUnchecked("\n                   ze stanowiska ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 64));
            output.WriteStringUnchecked(" na ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 63));
            output.WriteStringUnchecked(".\n                ");
        }
        else if (RecordAttributeEquals(runtime, container, 62, -1d)) {
            output.WriteStringUnchecked("\n                   Bardzo mi przykro ale \n                     ");
            output.WriteStringUnchecked(RecordAttributeEquals(runtime, container, 59, 1d)
                ? "\n                        zosta\u0142a\u015b zdegradowana\n                     "
                : "\n                        zosta\u0142e\u015b zdegradowany\n                     ");
            output.WriteStringUnchecked("\n                   ze stanowiska ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 64));
            output.WriteStringUnchecked(" na ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 63));
            output.WriteStringUnchecked(".\n                ");
        }
        else {
            output.WriteStringUnchecked("\n                  Twoje zaszeregowanie w firmie nie uleg\u0142o zmianie i nadal piastujesz stanowisko ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 63));
            output.WriteStringUnchecked(".\n                ");
        }

        output.WriteStringUnchecked("\n         Za wykonanie tego zadania  \n               ");
        output.WriteStringUnchecked(RecordAttributeEquals(runtime, container, 59, 1d)
            ? "\n                  zarobi\u0142a\u015b\n               "
            : "\n                  zarobi\u0142e\u015b\n               ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 65));
        output.WriteStringUnchecked(".\n         Tw\u00f3j bie\u017c\u0105cy stan konta to ");
        output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 66));
        output.WriteStringUnchecked(".\n           ");

        // Same three-way pattern for difficulty: old level 69, then new level 68, when 67 is 1 or
        // -1; otherwise only level 68.
        if (RecordAttributeEquals(runtime, container, 67, 1d)) {
            output.WriteStringUnchecked("\n                   Tw\u00f3j stopie\u0144 trudno\u015bci zosta\u0142 podwy\u017cszony z ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 69));
            output.WriteStringUnchecked(" na ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 68));
            output.WriteStringUnchecked(".\n                ");
        }
        else if (RecordAttributeEquals(runtime, container, 67, -1d)) {
            output.WriteStringUnchecked("\n                   Tw\u00f3j stopie\u0144 trudno\u015bci zosta\u0142 obni\u017cony z ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 69));
            output.WriteStringUnchecked(" na ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 68));
            output.WriteStringUnchecked(".\n                 ");
        }
        else {
            output.WriteStringUnchecked("\n                  Tw\u00f3j stopie\u0144 trudno\u015bci nie zmieni\u0142 si\u0119 i zostajesz na poziomie ");
            output.WriteStringUnchecked(GetRecordAttribute(runtime, container, 68));
            output.WriteStringUnchecked(".\n                ");
        }
    }

    /// <summary>
    /// Returns the named attribute's value from the first record that carries it, skipping records
    /// without it. It returns an empty string when no record has the attribute or there are no
    /// records, so callers cannot tell a missing attribute from an empty one.
    /// </summary>
    private static string GetRecordAttribute(XmlQueryRuntime runtime, XPathNavigator container, int attributeIndex) {
        XPathNavigator root = SyncToNavigator(null, container);
        // Lookups start from the document root wherever container points, so the result does not
        // depend on the caller's position.
        root.MoveToRoot();
        ElementContentIterator records = default(ElementContentIterator);
        // Visits only element children of the root with the record name and namespace; deeper
        // descendants are not searched.
        records.Create(root, runtime.GetAtomizedName(RecordNameIndex), runtime.GetAtomizedName(RecordNamespaceIndex));
        XPathNavigator record = null;
        while (records.MoveNext()) {
            record = SyncToNavigator(record, records.Current);
            if (record.MoveToAttribute(runtime.GetAtomizedName(attributeIndex), runtime.GetAtomizedName(RecordNamespaceIndex))) {
                return record.Value;
            }
        }
        return "";
    }

    /// <summary>
    /// Returns true when any record's attribute, converted by XPath number rules, equals value.
    /// Unlike GetRecordAttribute, it keeps scanning past a record whose attribute holds a different
    /// value. For example, "1" and "1.0" both match 1, while an empty or non-numeric value converts
    /// to NaN and never matches.
    /// </summary>
    private static bool RecordAttributeEquals(XmlQueryRuntime runtime, XPathNavigator container, int attributeIndex, double value) {
        XPathNavigator root = SyncToNavigator(null, container);
        root.MoveToRoot();
        ElementContentIterator records = default(ElementContentIterator);
        records.Create(root, runtime.GetAtomizedName(RecordNameIndex), runtime.GetAtomizedName(RecordNamespaceIndex));
        XPathNavigator record = null;
        while (records.MoveNext()) {
            record = SyncToNavigator(record, records.Current);
            if (record.MoveToAttribute(runtime.GetAtomizedName(attributeIndex), runtime.GetAtomizedName(RecordNamespaceIndex))
                && XsltConvert.ToDouble(record.Value) == value) {
                return true;
            }
        }
        return false;
    }
}
