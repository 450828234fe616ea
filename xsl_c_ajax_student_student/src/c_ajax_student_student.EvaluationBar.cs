    /*
     * Writes an HTML evaluation bar made of an outer div sized to width by height and an inner
     * left-floated div whose width shows the first percent value. The inner div's style width and
     * class are first built as result tree fragments, then flattened to strings and written into
     * the attributes. When showText is 1, the percent is printed as text inside either the outer
     * or the inner div. The inner div's class also gets the position numbers of document items
     * whose attribute range holds a percent value.
     */
    using System.Collections.Generic;
    using System.Xml.XPath;
    using System.Xml.Xsl.Runtime;

public static partial class c_ajax_student_student {
/// <summary>
/// Only percentPoints, width, height, constWidth and showText are read. A showText or constWidth
/// value takes effect only when it is exactly 1 (or 0 for constWidth).
/// </summary>
private static void i(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathItem> maxPoints, IList<XPathNavigator> points, IList<XPathNavigator> percentPoints, double width, double height, double constWidth, double showText) {
    ElementContentIterator rootIterator = default(ElementContentIterator);
    XPathNavigator rootNavigator = null;
    ElementContentIterator groupIterator = default(ElementContentIterator), itemIterator = default(ElementContentIterator);
    XPathNavigator lowerNavigator = null, upperNavigator = null;
    XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("div");
    output.WriteStartAttributeUnchecked("style");
    output.WriteStringUnchecked("width:");
    output.WriteStringUnchecked(XsltConvert.ToString(width));
    output.WriteStringUnchecked("px;height:");
    output.WriteStringUnchecked(XsltConvert.ToString(height));
    output.WriteStringUnchecked("px;");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("EvaluationBox EvaluationBoxText");
    output.WriteEndAttributeUnchecked();
    // If any percent is at most 30, the text goes in the outer div, before the inner div, so a
    // short bar does not have to hold it.
    if (showText == 1d) {
        bool hasLowPercent = false;
        for (int index = 0; index < percentPoints.Count; index++) {
            if (XsltConvert.ToDouble(percentPoints[index].Value) <= 30d) {
                hasLowPercent = true;
                break;
            }
        }
        if (hasLowPercent) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
            output.WriteStringUnchecked("%\n        ");
        }
    }
    output.WriteStartElementLocalName("div");
    output.WriteStartAttributeUnchecked("style");
    output.WriteStringUnchecked("width:");
    {
        XmlQueryOutput styleOutput = output;
        // Output is redirected into a fragment until EndRtfConstruction, which restores the
        // previous writer.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        if (constWidth == 0d) {
            // For example, a percent of 45 with a width of 200 gives round(45*200/100) = 90. An
            // empty percentPoints converts "" to NaN. If constWidth is neither 0 nor 1, the width
            // is left empty.
            output.WriteStringUnchecked(XsltConvert.ToString(XsltFunctions.Round(XsltConvert.ToDouble(percentPoints.Count > 0 ? percentPoints[0].Value : "") * width / 100d)));
        }
        if (constWidth == 1d) output.WriteStringUnchecked(XsltConvert.ToString(width));
        styleOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
    }
    output.WriteStringUnchecked("px;height:");
    output.WriteStringUnchecked(XsltConvert.ToString(height));
    output.WriteStringUnchecked("px;float:left;");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("class");
    {
        XmlQueryOutput classOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/zsb/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        output.WriteStringUnchecked("\n      UnitSquer");
        // Counts every item visited in document order, matched or not, so each number is the
        // item's overall position.
        int position = 0;
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            groupIterator.Create(rootIterator.Current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    ++position;
                    bool aboveLower = false;
                    for (int index = 0; index < percentPoints.Count; index++) {
                        XPathNavigator percent = percentPoints[index];
                        lowerNavigator = SyncToNavigator(lowerNavigator, itemIterator.Current);
                        // XPath comparison rules apply: the check passes if any percent reaches
                        // the lower bound. Items without the lower attribute never pass.
                        if (lowerNavigator.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(percent.Value) >= XsltConvert.ToDouble(lowerNavigator.Value)) {
                            aboveLower = true;
                            break;
                        }
                    }
                    if (!aboveLower) continue;
                    upperNavigator = SyncToNavigator(upperNavigator, itemIterator.Current);
                    if (!upperNavigator.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1))) continue;
                    bool belowUpper = false;
                    for (int index = 0; index < percentPoints.Count; index++) {
                        // This check passes if the upper bound is at least any percent, which need
                        // not be the one that passed the lower check.
                        if (XsltConvert.ToDouble(upperNavigator.Value) >= XsltConvert.ToDouble(percentPoints[index].Value)) {
                            belowUpper = true;
                            break;
                        }
                    }
                    // Each matching position is appended with no separator. For example, if only
                    // the third item matches, the class is "UnitSquer3" after whitespace.
                    if (belowUpper) output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(position)));
                }
            }
        }
        classOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
    }
    output.WriteStringUnchecked(" EvaluationBoxText");
    output.WriteEndAttributeUnchecked();
    // This is the counterpart of the earlier test: any percent above 30 places the text inside the
    // inner div.
    if (showText == 1d) {
        bool hasHighPercent = false;
        for (int index = 0; index < percentPoints.Count; index++) {
            if (XsltConvert.ToDouble(percentPoints[index].Value) > 30d) {
                hasHighPercent = true;
                break;
            }
        }
        if (hasHighPercent) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(percentPoints.Count > 0 ? percentPoints[0].Value : "");
            output.WriteStringUnchecked("%\n          ");
        }
    }
    // The empty comment gives the inner div content even when no text is written.
    output.WriteStartComment();
    output.WriteEndComment();
    output.WriteEndElement();
    output.WriteEndElement();
}
}
