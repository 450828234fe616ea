/*
 * Builds the CSS text for an output element's style attribute during an XSLT transform. Each of
 * ai, aj, ak, al and am redirects output into a temporary result tree fragment, writes a width and
 * then a height declaration into it, and hands over to FinishStyleAttribute. FinishStyleAttribute
 * closes the fragment and writes its text after the caller's style string. ai reads sizes from the
 * current element's own attributes. The others take them from item elements nested under the
 * document element's children, each using its own pair of atomized name indices.
 */
#pragma warning disable 1591

using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

public static partial class c_ajax_elearning {

    private static void ai(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, string style) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Output goes into a fragment rather than straight to the element, so FinishStyleAttribute
        // can check whether any declaration was written before it decides to emit the attribute;
        // every write between here and FinishStyleAttribute lands in that fragment.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteOwnDimension(runtime, i_cur, output, "width:", 14);
        WriteOwnDimension(runtime, i_cur, output, "height:", 60);
        // This must run after both dimension writes, because ending the fragment restores the
        // outer output that the attribute is written to.
        FinishStyleAttribute(runtime, style);
    }

    private static void aj(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, string style) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteItemDimension(runtime, i_cur, output, "width:", 7);
        WriteItemDimension(runtime, i_cur, output, "height:", 6);
        FinishStyleAttribute(runtime, style);
    }

    private static void ak(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, string style) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteItemDimension(runtime, i_cur, output, "width:", 11);
        WriteItemDimension(runtime, i_cur, output, "height:", 12);
        FinishStyleAttribute(runtime, style);
    }

    private static void al(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, string style) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteItemDimension(runtime, i_cur, output, "width:", 8);
        WriteItemDimension(runtime, i_cur, output, "height:", 10);
        FinishStyleAttribute(runtime, style);
    }

    private static void am(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, string style) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteItemDimension(runtime, i_cur, output, "width:", 9);
        WriteItemDimension(runtime, i_cur, output, "height:", 10);
        FinishStyleAttribute(runtime, style);
    }

    // Writes "<property><value>px;" when the current element's attribute is set and positive.
    private static void WriteOwnDimension(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, System.Xml.Xsl.Runtime.XmlQueryOutput output, string property, int attributeName) {
        // An absent attribute and an empty one both give length 0. A value of "0", or one that
        // does not parse and so converts to NaN, passes this test but fails the positive check
        // below and writes nothing.
        if (ReadOwnAttribute(runtime, i_cur, attributeName).Length > 0) {
            XPathNavigator attribute = SyncToNavigator(null, i_cur);
            if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d) {
                output.WriteStringUnchecked(property);
                output.WriteStringUnchecked(ReadOwnAttribute(runtime, i_cur, attributeName));
                output.WriteStringUnchecked("px;");
            }
        }
    }

    private static string ReadOwnAttribute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, int attributeName) {
        XPathNavigator attribute = SyncToNavigator(null, i_cur);
        // Returning "" instead of null lets callers test length alone, with no separate check for
        // absence.
        return attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)) ? attribute.Value : "";
    }

    // Writes "<property><positive value>px;" when the first item value is set and any item value is positive.
    private static void WriteItemDimension(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, System.Xml.Xsl.Runtime.XmlQueryOutput output, string property, int attributeName) {
        // This is the first item that has the attribute at all, whatever its value. If that item's
        // value is empty, nothing is written even when a later item holds a positive value.
        string firstValue = FindItemAttributeValue(runtime, i_cur, attributeName, false) ?? "";
        // The written value is the first positive item's value, the one the positive test found;
        // with values "0" then "30", "width:30px;" is written.
        string positiveValue = FindItemAttributeValue(runtime, i_cur, attributeName, true);
        // Both conditions are needed. With a first value of "0" and no positive value anywhere,
        // positiveValue is null, so the declaration is skipped.
        if (firstValue.Length > 0 && positiveValue != null) {
            output.WriteStringUnchecked(property);
            output.WriteStringUnchecked(positiveValue);
            output.WriteStringUnchecked("px;");
        }
    }

    // Searches the items below the document element in document order; returns null when none matches.
    private static string FindItemAttributeValue(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, XPathNavigator i_cur, int attributeName, bool positiveOnly) {
        XPathNavigator root = SyncToNavigator(null, i_cur);
        // The search always starts from the document root, so the result does not depend on where
        // i_cur points within the document.
        root.MoveToRoot();
        System.Xml.Xsl.Runtime.ElementContentIterator groups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        groups.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        XPathNavigator attribute = null;
        while (groups.MoveNext()) {
            System.Xml.Xsl.Runtime.ElementContentIterator items = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            items.Create(groups.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                // The navigator is re-synced to each item because a successful MoveToAttribute
                // leaves it on an attribute instead of the item.
                attribute = SyncToNavigator(attribute, items.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))
                    && (!positiveOnly || System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) > 0d)) {
                    return attribute.Value;
                }
            }
        }
        // Null, unlike "", tells the caller that no item matched, while "" can be a real attribute
        // value.
        return null;
    }

    private static void FinishStyleAttribute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string style) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output;
        XPathNavigator dimensions = runtime.EndRtfConstruction(out output);
        // The attribute is omitted only when both parts are empty. For example, with an empty
        // style and "width:5px;" collected, the output is style="width:5px;".
        if (dimensions.Value.Length > 0 || style.Length > 0) {
            output.WriteStartAttributeLocalName("style");
            // The caller's style comes first, so "color:red;" plus "width:5px;" gives
            // "color:red;width:5px;". No separator is added, so the caller's text has to end with
            // ';' itself.
            output.WriteStringUnchecked(style);
            output.WriteStringUnchecked(dimensions.Value);
            output.WriteEndAttribute();
        }
    }
}

#pragma warning restore 1591
