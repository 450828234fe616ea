/*
 * Builds a CSS "style" attribute that joins a caller-supplied style string with optional
 * "width:Npx;" and "height:Npx;" declarations taken from XML attributes. Each of ai, aj, ak, al
 * and am first writes its size text into a temporary result tree fragment, reads the fragment's
 * string value back, and only then writes to the real output. ai reads the two attributes from the
 * context node itself. The others call WriteSizeDeclaration with a pair of name indices, and it
 * uses FindItemAttribute to search nested elements under the document root instead.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;


public static partial class c_apimobile {
    
    /// <summary>
    /// Each size declaration is written only when its attribute (name pair 14/1 for width, 56/1 for
    /// height) is present, non-empty and converts to a number above zero.
    /// </summary>
    private static void ai(XmlQueryRuntime runtime, XPathNavigator context, string style) {
        XmlQueryOutput output = runtime.Output;
        // Writes up to EndRtfConstruction go into a fragment instead of the outer output, so the
        // code can tell whether any size text was produced before it commits to a style attribute.
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        XPathNavigator widthNavigator = default(XPathNavigator);
        
        widthNavigator = SyncToNavigator(widthNavigator, context);

        XPathNavigator widthCheckNavigator = default(XPathNavigator), widthValueNavigator = default(XPathNavigator);
        // A missing attribute counts as the empty string here, so absent and empty values are both
        // skipped.
        if (((!widthNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? "" : widthNavigator.Value).Length > 0) {
            widthCheckNavigator = SyncToNavigator(widthCheckNavigator, context);
            // XPath number conversion turns non-numeric text into NaN, and NaN > 0 is false. So
            // "12" writes "width:12px;", while "0", "-5" or "abc" write nothing.
            if ((widthCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(widthCheckNavigator.Value) > 0))) {
                output.WriteStringUnchecked("width:");
                XmlQueryOutput widthOutput = output;
                
                widthValueNavigator = SyncToNavigator(widthValueNavigator, context);

                widthOutput.WriteStringUnchecked((!widthValueNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? "" : widthValueNavigator.Value);
                output.WriteStringUnchecked("px;");
            }
        }
        XPathNavigator heightNavigator = default(XPathNavigator);
        
        heightNavigator = SyncToNavigator(heightNavigator, context);

        XPathNavigator heightCheckNavigator = default(XPathNavigator), heightValueNavigator = default(XPathNavigator);
        // Same three-step check as the width block, using name index 56.
        if (((!heightNavigator.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) ? "" : heightNavigator.Value).Length > 0) {
            heightCheckNavigator = SyncToNavigator(heightCheckNavigator, context);
            if ((heightCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(heightCheckNavigator.Value) > 0))) {
                output.WriteStringUnchecked("height:");
                XmlQueryOutput heightOutput = output;
                
                heightValueNavigator = SyncToNavigator(heightValueNavigator, context);

                heightOutput.WriteStringUnchecked((!heightValueNavigator.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) ? "" : heightValueNavigator.Value);
                output.WriteStringUnchecked("px;");
            }
        }
        // The out parameter gives back the outer writer, so the style attribute below goes to the
        // real output and not into the fragment.
        XPathNavigator sizeStyle = runtime.EndRtfConstruction(out output);
        // The attribute is left out only when both parts are empty. For example, style
        // "color:red;" with width "100" and height "0" gives style="color:red;width:100px;". The
        // caller's style comes first.
        if (sizeStyle.Value.Length > 0 || style.Length > 0) {
            output.WriteStartAttributeLocalName("style");
            output.WriteStringUnchecked(style);
            output.WriteStringUnchecked(sizeStyle.Value);
            output.WriteEndAttribute();
        }
    }
    
    private static void aj(XmlQueryRuntime runtime, XPathNavigator context, string style) {
        XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        // Width and height are searched independently, so each one may come from a different
        // matching element.
        WriteSizeDeclaration(runtime, context, output, 7, "width:");
        WriteSizeDeclaration(runtime, context, output, 6, "height:");
        XPathNavigator sizeStyle = runtime.EndRtfConstruction(out output);
        if (sizeStyle.Value.Length > 0 || style.Length > 0) {
            output.WriteStartAttributeLocalName("style");
            output.WriteStringUnchecked(style);
            output.WriteStringUnchecked(sizeStyle.Value);
            output.WriteEndAttribute();
        }
    }
    
    private static void ak(XmlQueryRuntime runtime, XPathNavigator context, string style) {
        XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteSizeDeclaration(runtime, context, output, 11, "width:");
        WriteSizeDeclaration(runtime, context, output, 12, "height:");
        XPathNavigator sizeStyle = runtime.EndRtfConstruction(out output);
        if (sizeStyle.Value.Length > 0 || style.Length > 0) {
            output.WriteStartAttributeLocalName("style");
            output.WriteStringUnchecked(style);
            output.WriteStringUnchecked(sizeStyle.Value);
            output.WriteEndAttribute();
        }
    }
    
    private static void al(XmlQueryRuntime runtime, XPathNavigator context, string style) {
        XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteSizeDeclaration(runtime, context, output, 8, "width:");
        WriteSizeDeclaration(runtime, context, output, 10, "height:");
        XPathNavigator sizeStyle = runtime.EndRtfConstruction(out output);
        if (sizeStyle.Value.Length > 0 || style.Length > 0) {
            output.WriteStartAttributeLocalName("style");
            output.WriteStringUnchecked(style);
            output.WriteStringUnchecked(sizeStyle.Value);
            output.WriteEndAttribute();
        }
    }
    
    private static void am(XmlQueryRuntime runtime, XPathNavigator context, string style) {
        XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
        WriteSizeDeclaration(runtime, context, output, 9, "width:");
        WriteSizeDeclaration(runtime, context, output, 10, "height:");
        XPathNavigator sizeStyle = runtime.EndRtfConstruction(out output);
        if (sizeStyle.Value.Length > 0 || style.Length > 0) {
            output.WriteStartAttributeLocalName("style");
            output.WriteStringUnchecked(style);
            output.WriteStringUnchecked(sizeStyle.Value);
            output.WriteEndAttribute();
        }
    }
    
    /// <summary>
    /// Looks up an attribute on the nested elements and writes "&lt;property&gt;&lt;value&gt;px;"
    /// when a suitable value exists.
    /// </summary>
    private static void WriteSizeDeclaration(XmlQueryRuntime runtime, XPathNavigator context, XmlQueryOutput output, int attributeName, string property) {
        string firstValue;
        FindItemAttribute(runtime, context, attributeName, false, out firstValue);
        // The first search takes the first element that has the attribute at all. If that value is
        // empty, nothing is written, even when a later element holds a positive number.
        if (firstValue.Length > 0) {
            string positiveValue;
            // The second search may stop at a later element than the first one. It skips elements
            // whose value is not a number above zero.
            if (FindItemAttribute(runtime, context, attributeName, true, out positiveValue)) {
                output.WriteStringUnchecked(property);
                XmlQueryOutput valueOutput = output;
                string sizeValue;
                FindItemAttribute(runtime, context, attributeName, false, out sizeValue);
                // The text written is the positive value from the second search.
                valueOutput.WriteStringUnchecked(positiveValue);
                output.WriteStringUnchecked("px;");
            }
        }
    }
    
    /// <summary>
    /// Walks child elements of the document root that match name pair 0/1, then their children that
    /// match 5/1, in document order. It returns true with the first attribute found, or with the
    /// first one that is also above zero when positiveOnly is set.
    /// </summary>
    private static bool FindItemAttribute(XmlQueryRuntime runtime, XPathNavigator context, int attributeName, bool positiveOnly, out string value) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        ElementContentIterator itemIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator);
        XPathNavigator attributeNavigator = default(XPathNavigator);
        rootNavigator = SyncToNavigator(rootNavigator, context);
        // Moving to the root makes the result the same for any context node in the same document.
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            itemIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (itemIterator.MoveNext()) {
                attributeNavigator = SyncToNavigator(attributeNavigator, itemIterator.Current);
                if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))
                    && (!positiveOnly || XsltConvert.ToDouble(attributeNavigator.Value) > 0)) {
                    value = attributeNavigator.Value;
                    return true;
                }
            }
        }
        // When nothing matches, value is set to the empty string instead of being left unassigned,
        // so callers can test its Length.
        value = "";
        return false;
    }
}
