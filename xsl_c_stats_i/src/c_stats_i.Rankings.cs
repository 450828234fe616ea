/*
 * Renders three HTML ranking tables and one not-logged-in panel into the XSLT runtime's output
 * writer. The two numeric rankings first sort the matching nodes and write the value of the first
 * sorted node into a temporary result tree fragment. They then write a four-column table in which
 * each row's last cell is a bar, sized as the row's value divided by that first value, times 100.
 * The grouped ranking walks nodes from name filter 1 in numeric order and, for each one that has
 * matching member nodes, writes a subtitle header and a body of members sorted by a string key.
 * Each ranking method closes every element it opens, so the caller's output ends at the depth it
 * had on entry.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_stats_i
{
    /// <summary>
    /// Writes a ranking of the descendants that pass name filter 0, ordered by the numeric value of
    /// atomized attribute 53, with a percentage bar relative to the first value in that sorted
    /// order.
    /// </summary>
    private static void Show_Ranking_Salary(XmlQueryRuntime runtime, XPathNavigator works, double isstudent)
    {
        // output starts as the page writer; StartRtfConstruction replaces it through the out
        // parameter and EndRtfConstruction swaps it back, so writes in between go into a fragment
        // and never reach the page.
        XmlQueryOutput output = runtime.Output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
        int position1 = 0;
        XmlQueryNodeSequence context1 = new XmlQueryNodeSequence();
        XmlQueryNodeSequence sequence1 = context1;
        // The accumulator collects one sort key per collected node, and context1 is later
        // reordered by these keys.
        XmlSortKeyAccumulator accumulatorMax = new XmlSortKeyAccumulator();
        accumulatorMax.Create();
        // The walk starts from the document root, not from works itself, so every node in the
        // document that passes name filter 0 is seen; the false argument leaves the root out.
        DescendantIterator d1 = new DescendantIterator();
        XPathNavigator nav2 = SyncToNavigator(null, works);
        nav2.MoveToRoot();
        d1.Create(nav2, runtime.GetNameFilter(0), false);
        while (d1.MoveNext())
        {
            XPathNavigator nav5 = SyncToNavigator(null, d1.Current);
            // Only nodes that carry the attribute are collected here, so nodes without it take no
            // part in choosing the scale value.
            if (nav5.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)))
            {
                // AddClone stores a copy of the navigator, so it is the attribute node whose Value
                // is the raw attribute text, and later moves of nav5 do not change it.
                sequence1.AddClone(nav5);
                // Exactly one numeric key is added and closed per stored node, which keeps Keys
                // aligned one-to-one with context1; text that is not a number converts to NaN.
                accumulatorMax.AddDoubleSortKey(runtime.GetCollation(0), XsltConvert.ToDouble(nav5.Value));
                accumulatorMax.FinishSortKeys();
                sequence1 = context1;
            }
        }
        // Order follows collation 0 over the double keys, and whichever value ends up first
        // becomes the scale for every bar.
        context1.SortByKeys(accumulatorMax.Keys);
        // Only the first item is written: position 1 writes its text and position 2 breaks the
        // loop, so ten nodes still produce one value and an empty sequence leaves the fragment
        // empty.
        foreach (XPathNavigator item6 in context1)
        {
            ++position1;
            if (position1 > 1)
            {
                break;
            }
            if (position1 == 1)
            {
                output.WriteStringUnchecked(item6.Value);
            }
        }
        // value5.Value is the first sorted value as text, or an empty string when no node had the
        // attribute; output points at the page writer again from here on.
        XPathNavigator value5 = runtime.EndRtfConstruction(out output);
        // The header has a title cell spanning four columns, then a row of three text column
        // headers and a fourth header for the bar column.
        output.WriteStartElementLocalName(@"table");
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingtable");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"cellspacing");
        output.WriteStringUnchecked(@"0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"cellpadding");
        output.WriteStringUnchecked(@"0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"width");
        output.WriteStringUnchecked(@"90%");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"th");
        output.WriteStartAttributeUnchecked(@"colspan");
        output.WriteStringUnchecked(@"4");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingtitle");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Ranking klasy według pensji");
        output.WriteEndElementUnchecked(@"th");
        output.WriteEndElementUnchecked(@"tr");
        output.WriteStartElementUnchecked(@"tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Uczeń");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Stanowisko");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Pensja");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingheader");
        output.WriteEndAttributeUnchecked();
        // An empty comment gives the header cell a child node, so it is not written as an empty
        // element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked(@"th");
        output.WriteEndElementUnchecked(@"tr");
        output.WriteEndElementUnchecked(@"thead");
        output.WriteStartElementLocalName(@"tbody");
        XmlQueryNodeSequence context2 = new XmlQueryNodeSequence();
        XmlQueryNodeSequence sequence2 = context2;
        XmlSortKeyAccumulator accumulatorWorks = new XmlSortKeyAccumulator();
        accumulatorWorks.Create();
        DescendantIterator d2 = new DescendantIterator();
        XPathNavigator nav35 = SyncToNavigator(null, works);
        nav35.MoveToRoot();
        d2.Create(nav35, runtime.GetNameFilter(0), false);
        while (d2.MoveNext())
        {
            // Unlike the scale pass, every node that passes name filter 0 gets a row, whether or
            // not it has the attribute.
            sequence2.AddClone(d2.Current);
            XmlCollation collation1 = runtime.GetCollation(0);
            XPathNavigator nav36 = SyncToNavigator(null, d2.Current);
            accumulatorWorks.AddDoubleSortKey(collation1, XsltConvert.ToDouble(nav36.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? nav36.Value : @""));
            accumulatorWorks.FinishSortKeys();
            sequence2 = context2;
        }
        // The rows use the same collation 0 as the scale pass, so they come out in the same order
        // as the values that chose the scale.
        context2.SortByKeys(accumulatorWorks.Keys);
        // Each node becomes one row: attributes 48, 55 and 53 as text cells, then a cell holding
        // the bar div.
        foreach (XPathNavigator work in context2)
        {
            output.WriteStartElementLocalName(@"tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"td");
            output.StartElementContentUnchecked();
            XmlQueryOutput output1 = output;
            XPathNavigator nav14 = SyncToNavigator(null, work);
            // MoveToAttribute moves the navigator onto the attribute only when it exists;
            // otherwise the cell gets an empty string.
            output1.WriteStringUnchecked(nav14.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? nav14.Value : @"");
            output.WriteEndElementUnchecked(@"td");
            output.WriteStartElementUnchecked(@"td");
            output.StartElementContentUnchecked();
            XmlQueryOutput output2 = output;
            XPathNavigator nav45 = SyncToNavigator(null, work);
            output2.WriteStringUnchecked(nav45.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1)) ? nav45.Value : @"");
            output.WriteEndElementUnchecked(@"td");
            output.WriteStartElementUnchecked(@"td");
            output.StartElementContentUnchecked();
            XmlQueryOutput output3 = output;
            XPathNavigator nav55 = SyncToNavigator(null, work);
            output3.WriteStringUnchecked(nav55.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? nav55.Value : @"");
            output.WriteEndElementUnchecked(@"td");
            output.WriteStartElementUnchecked(@"td");
            output.WriteStartAttributeUnchecked(@"class");
            output.WriteStringUnchecked(@"rankingcell");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"div");
            output.WriteStartAttributeUnchecked(@"class");
            output.WriteStringUnchecked(@"rankingbar");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked(@"style");
            // The style value is built from three writes: the fixed prefix, the computed number
            // and the fixed suffix, which together read, for example, width:50%;.
            output.WriteStringUnchecked(@"width:");
            XmlQueryOutput output4 = output;
            XPathNavigator nav65 = SyncToNavigator(null, work);
            // num1 is this row's own value, and a missing attribute makes it NaN.
            double num1 = XsltConvert.ToDouble(nav65.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? nav65.Value : @"");
            // The divisor falls back to 1 when the scale text is empty or parses as 0, which
            // prevents a division by zero; with no attribute anywhere, value5 is empty and a row
            // value of 30 gives 30 / 1 * 100 = 3000.
            XPathNavigator xmlString1 = runtime.TextRtfConstruction(((XsltConvert.ToDouble(value5.Value) != 0.0) && (value5.Value.Length != 0)) ? value5.Value : @"1", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl");
            // With a scale of 5000 and a row value of 2500, the result is 2500 / 5000 * 100 = 50,
            // written as 50 so the style reads width:50%;. A row value above the scale gives a
            // width over 100.
            output4.WriteStringUnchecked(XsltConvert.ToString(num1 / XsltConvert.ToDouble(xmlString1.Value) * 100.0));
            output.WriteStringUnchecked(@"%;");
            output.WriteEndAttributeUnchecked();
            // The empty comment keeps the bar div from being written as an empty element.
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked(@"div");
            output.WriteEndElementUnchecked(@"td");
            // This generic WriteEndElement closes the row that was opened with
            // WriteStartElementLocalName.
            output.WriteEndElement();
        }
        // These two calls close tbody and then table.
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Same layout and steps as Show_Ranking_Salary, but keyed on atomized attribute 56 instead of
    /// 53: the scale, the row order, the third column and the bar all use attribute 56.
    /// </summary>
    private static void Show_Ranking_Student(XmlQueryRuntime runtime, XPathNavigator works, double isstudent)
    {
        XmlQueryOutput output = runtime.Output;
        // This fragment is separate from the salary one, so each call finds its own scale value.
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
        int position1 = 0;
        XmlQueryNodeSequence context1 = new XmlQueryNodeSequence();
        XmlQueryNodeSequence sequence1 = context1;
        XmlSortKeyAccumulator accumulatorMax = new XmlSortKeyAccumulator();
        accumulatorMax.Create();
        DescendantIterator d1 = new DescendantIterator();
        XPathNavigator nav2 = SyncToNavigator(null, works);
        nav2.MoveToRoot();
        d1.Create(nav2, runtime.GetNameFilter(0), false);
        while (d1.MoveNext())
        {
            XPathNavigator nav5 = SyncToNavigator(null, d1.Current);
            // Nodes without attribute 56 stay out of the scale pass, but they still get rows below
            // with a NaN sort key.
            if (nav5.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)))
            {
                sequence1.AddClone(nav5);
                accumulatorMax.AddDoubleSortKey(runtime.GetCollation(0), XsltConvert.ToDouble(nav5.Value));
                accumulatorMax.FinishSortKeys();
                sequence1 = context1;
            }
        }
        context1.SortByKeys(accumulatorMax.Keys);
        foreach (XPathNavigator item6 in context1)
        {
            ++position1;
            if (position1 > 1)
            {
                break;
            }
            if (position1 == 1)
            {
                output.WriteStringUnchecked(item6.Value);
            }
        }
        XPathNavigator value5 = runtime.EndRtfConstruction(out output);
        output.WriteStartElementLocalName(@"table");
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingtable");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"cellspacing");
        output.WriteStringUnchecked(@"0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"cellpadding");
        output.WriteStringUnchecked(@"0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"width");
        output.WriteStringUnchecked(@"90%");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"th");
        output.WriteStartAttributeUnchecked(@"colspan");
        output.WriteStringUnchecked(@"4");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingtitle");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Ranking klasy według środków fenleDex");
        output.WriteEndElementUnchecked(@"th");
        output.WriteEndElementUnchecked(@"tr");
        output.WriteStartElementUnchecked(@"tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Uczeń");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Stanowisko");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Środki z fenleDex");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingheader");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked(@"th");
        output.WriteEndElementUnchecked(@"tr");
        output.WriteEndElementUnchecked(@"thead");
        output.WriteStartElementLocalName(@"tbody");
        XmlQueryNodeSequence context2 = new XmlQueryNodeSequence();
        XmlQueryNodeSequence sequence2 = context2;
        XmlSortKeyAccumulator accumulatorWorks = new XmlSortKeyAccumulator();
        accumulatorWorks.Create();
        DescendantIterator d2 = new DescendantIterator();
        XPathNavigator nav35 = SyncToNavigator(null, works);
        nav35.MoveToRoot();
        d2.Create(nav35, runtime.GetNameFilter(0), false);
        while (d2.MoveNext())
        {
            sequence2.AddClone(d2.Current);
            XmlCollation collation1 = runtime.GetCollation(0);
            XPathNavigator nav36 = SyncToNavigator(null, d2.Current);
            // The rows are sorted by attribute 56 with collation 0, the same as the scale pass
            // above.
            accumulatorWorks.AddDoubleSortKey(collation1, XsltConvert.ToDouble(nav36.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) ? nav36.Value : @""));
            accumulatorWorks.FinishSortKeys();
            sequence2 = context2;
        }
        context2.SortByKeys(accumulatorWorks.Keys);
        foreach (XPathNavigator work in context2)
        {
            output.WriteStartElementLocalName(@"tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"td");
            output.StartElementContentUnchecked();
            XmlQueryOutput output1 = output;
            XPathNavigator nav14 = SyncToNavigator(null, work);
            output1.WriteStringUnchecked(nav14.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? nav14.Value : @"");
            output.WriteEndElementUnchecked(@"td");
            output.WriteStartElementUnchecked(@"td");
            output.StartElementContentUnchecked();
            XmlQueryOutput output2 = output;
            XPathNavigator nav45 = SyncToNavigator(null, work);
            output2.WriteStringUnchecked(nav45.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1)) ? nav45.Value : @"");
            output.WriteEndElementUnchecked(@"td");
            output.WriteStartElementUnchecked(@"td");
            output.StartElementContentUnchecked();
            XmlQueryOutput output3 = output;
            XPathNavigator nav55 = SyncToNavigator(null, work);
            // Attribute 56 is used twice per row: as this cell's text and, below, as the numerator
            // of the bar width.
            output3.WriteStringUnchecked(nav55.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) ? nav55.Value : @"");
            output.WriteEndElementUnchecked(@"td");
            output.WriteStartElementUnchecked(@"td");
            output.WriteStartAttributeUnchecked(@"class");
            output.WriteStringUnchecked(@"rankingcell");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"div");
            output.WriteStartAttributeUnchecked(@"class");
            output.WriteStringUnchecked(@"rankingbar");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked(@"style");
            output.WriteStringUnchecked(@"width:");
            XmlQueryOutput output4 = output;
            XPathNavigator nav65 = SyncToNavigator(null, work);
            double num1 = XsltConvert.ToDouble(nav65.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) ? nav65.Value : @"");
            // The same fallback gives a divisor of 1 when the scale text is empty or 0; value5
            // does not change inside the loop, so every row uses the same divisor.
            XPathNavigator xmlString1 = runtime.TextRtfConstruction(((XsltConvert.ToDouble(value5.Value) != 0.0) && (value5.Value.Length != 0)) ? value5.Value : @"1", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl");
            output4.WriteStringUnchecked(XsltConvert.ToString(num1 / XsltConvert.ToDouble(xmlString1.Value) * 100.0));
            output.WriteStringUnchecked(@"%;");
            output.WriteEndAttributeUnchecked();
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked(@"div");
            output.WriteEndElementUnchecked(@"td");
            output.WriteEndElement();
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one three-column table grouped by nodes that pass name filter 1, ordered by numeric
    /// attribute 57. Each group lists the filter-0 nodes whose attribute 33 equals the group's
    /// attribute 6, sorted by the string in attribute 48.
    /// </summary>
    private static void Show_Ranking_Work(XmlQueryRuntime runtime, XPathNavigator works, double isstudent)
    {
        XmlQueryOutput output = runtime.Output;
        // This table has no width attribute and no bar column, so its title spans three columns
        // rather than four.
        output.WriteStartElementLocalName(@"table");
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingtable");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"cellspacing");
        output.WriteStringUnchecked(@"0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"cellpadding");
        output.WriteStringUnchecked(@"0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"th");
        output.WriteStartAttributeUnchecked(@"colspan");
        output.WriteStringUnchecked(@"3");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked(@"class");
        output.WriteStringUnchecked(@"rankingtitle");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Ranking klasy według stanowisk");
        output.WriteEndElementUnchecked(@"th");
        output.WriteEndElementUnchecked(@"tr");
        output.WriteStartElementUnchecked(@"tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Uczeń");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Pensja");
        output.WriteEndElementUnchecked(@"th");
        output.WriteStartElementUnchecked(@"th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(@"Środki z fenleDex");
        output.WriteEndElementUnchecked(@"th");
        output.WriteEndElementUnchecked(@"tr");
        output.WriteEndElementUnchecked(@"thead");
        XmlQueryNodeSequence context1 = new XmlQueryNodeSequence();
        XmlQueryNodeSequence sequence1 = context1;
        XmlSortKeyAccumulator accumulatorWorks = new XmlSortKeyAccumulator();
        accumulatorWorks.Create();
        DescendantIterator d1 = new DescendantIterator();
        XPathNavigator nav4 = SyncToNavigator(null, works);
        nav4.MoveToRoot();
        // The groups come from name filter 1, a different node set from the member rows, and the
        // descent again starts at the document root.
        d1.Create(nav4, runtime.GetNameFilter(1), false);
        while (d1.MoveNext())
        {
            sequence1.AddClone(d1.Current);
            XmlCollation collation1 = runtime.GetCollation(0);
            XPathNavigator nav5 = SyncToNavigator(null, d1.Current);
            // A group node without attribute 57 still takes part, sorted with a NaN key.
            accumulatorWorks.AddDoubleSortKey(collation1, XsltConvert.ToDouble(nav5.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1)) ? nav5.Value : @""));
            accumulatorWorks.FinishSortKeys();
            sequence1 = context1;
        }
        context1.SortByKeys(accumulatorWorks.Keys);
        foreach (XPathNavigator work in context1)
        {
            // context2 holds at most one node, the group's attribute 6. It stays empty when that
            // attribute is missing, in which case no member can match and the group is skipped.
            XmlQueryNodeSequence context2 = new XmlQueryNodeSequence();
            XmlQueryNodeSequence sequence2 = context2;
            XPathNavigator nav15 = SyncToNavigator(null, work);
            if (nav15.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)))
            {
                sequence2.AddClone(nav15);
                sequence2 = context2;
            }
            bool hasMembers = false;
            // This is only an existence check: it scans filter-0 nodes from the document root and
            // stops at the first one whose attribute 33 equals the group key. The full member list
            // is gathered again further down.
            DescendantIterator d2 = new DescendantIterator();
            XPathNavigator nav16 = SyncToNavigator(null, work);
            nav16.MoveToRoot();
            d2.Create(nav16, runtime.GetNameFilter(0), false);
            // The !hasMembers test ends the scan on the first match, so the check does no more
            // work than it needs.
            while (!hasMembers && d2.MoveNext())
            {
                XPathNavigator nav18 = SyncToNavigator(null, d2.Current);
                if (!nav18.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)))
                {
                    continue;
                }
                foreach (XPathNavigator current1 in context2)
                {
                    // string.Equals compares ordinally and case-sensitively on the raw attribute
                    // text, so 7 and 07 count as different keys.
                    if (string.Equals(nav18.Value, current1.Value))
                    {
                        hasMembers = true;
                        break;
                    }
                }
            }
            // A group with no members writes nothing at all, not even its subtitle.
            if (!hasMembers)
            {
                continue;
            }
            // Each non-empty group adds its own thead, holding a spacer row with an empty
            // three-column cell and a subtitle row, followed by its own tbody. A table with three
            // such groups therefore has four thead elements.
            output.WriteStartElementUnchecked(@"thead");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"td");
            output.WriteStartAttributeUnchecked(@"colspan");
            output.WriteStringUnchecked(@"3");
            output.WriteEndAttributeUnchecked();
            // The empty comment keeps the spacer cell from being written as an empty element.
            output.WriteStartComment();
            output.WriteEndComment();
            output.WriteEndElementUnchecked(@"td");
            output.WriteEndElementUnchecked(@"tr");
            output.WriteStartElementUnchecked(@"tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked(@"th");
            output.WriteStartAttributeUnchecked(@"colspan");
            output.WriteStringUnchecked(@"3");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked(@"class");
            output.WriteStringUnchecked(@"rankingsubtitle");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            XmlQueryOutput output1 = output;
            XPathNavigator nav28 = SyncToNavigator(null, work);
            // The subtitle text is the group node's attribute 19, or empty when that attribute is
            // missing.
            output1.WriteStringUnchecked(nav28.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? nav28.Value : @"");
            output.WriteEndElementUnchecked(@"th");
            output.WriteEndElementUnchecked(@"tr");
            output.WriteEndElementUnchecked(@"thead");
            output.WriteStartElementLocalName(@"tbody");
            // A second scan uses the same match rule but keeps every member; two groups that share
            // an attribute 6 value both list the same members.
            XmlQueryNodeSequence context4 = new XmlQueryNodeSequence();
            XmlQueryNodeSequence sequence3 = context4;
            XmlSortKeyAccumulator accumulatorWorksMembers = new XmlSortKeyAccumulator();
            accumulatorWorksMembers.Create();
            DescendantIterator d3 = new DescendantIterator();
            XPathNavigator nav29 = SyncToNavigator(null, work);
            nav29.MoveToRoot();
            d3.Create(nav29, runtime.GetNameFilter(0), false);
            while (d3.MoveNext())
            {
                XPathNavigator nav32 = SyncToNavigator(null, d3.Current);
                if (nav32.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)))
                {
                    bool isMember = false;
                    foreach (XPathNavigator current2 in context2)
                    {
                        if (string.Equals(nav32.Value, current2.Value))
                        {
                            isMember = true;
                            break;
                        }
                    }
                    if (!isMember)
                    {
                        continue;
                    }
                    // Only matching nodes are stored and given a key, so context4 and the
                    // accumulator's keys stay the same length.
                    sequence3.AddClone(d3.Current);
                    // Members sort as strings under collation 1, not as numbers, and a missing
                    // attribute 48 sorts as an empty string.
                    XmlCollation collation3 = runtime.GetCollation(1);
                    XPathNavigator nav33 = SyncToNavigator(null, d3.Current);
                    accumulatorWorksMembers.AddStringSortKey(collation3, nav33.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? nav33.Value : @"");
                    accumulatorWorksMembers.FinishSortKeys();
                    sequence3 = context4;
                }
            }
            context4.SortByKeys(accumulatorWorksMembers.Keys);
            // Each member row shows attributes 48, 53 and 56 as plain text, empty when missing; no
            // bar is computed in this table.
            foreach (XPathNavigator item5 in context4)
            {
                output.WriteStartElementLocalName(@"tr");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked(@"td");
                output.StartElementContentUnchecked();
                XmlQueryOutput output2 = output;
                XPathNavigator nav47 = SyncToNavigator(null, item5);
                output2.WriteStringUnchecked(nav47.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? nav47.Value : @"");
                output.WriteEndElementUnchecked(@"td");
                output.WriteStartElementUnchecked(@"td");
                output.StartElementContentUnchecked();
                XmlQueryOutput output3 = output;
                XPathNavigator nav50 = SyncToNavigator(null, item5);
                output3.WriteStringUnchecked(nav50.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? nav50.Value : @"");
                output.WriteEndElementUnchecked(@"td");
                output.WriteStartElementUnchecked(@"td");
                output.StartElementContentUnchecked();
                XmlQueryOutput output4 = output;
                XPathNavigator nav53 = SyncToNavigator(null, item5);
                output4.WriteStringUnchecked(nav53.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) ? nav53.Value : @"");
                output.WriteEndElementUnchecked(@"td");
                // Closes the member row.
                output.WriteEndElement();
            }
            // Closes this group's tbody before the next group's thead is written.
            output.WriteEndElement();
        }
        // Closes the table; when no group has members, it holds only the title and column-header
        // thead.
        output.WriteEndElement();
    }

    /// <summary>
    /// Builds a fragment by running AccessDeniedTemplate with a fixed not-logged-in message, then
    /// passes that fragment together with works to PageTemplate, along with the numbers 1.0 and
    /// 0.0.
    /// </summary>
    private static void WriteNotSelectedPanel(XmlQueryRuntime runtime, XPathNavigator works)
    {
        XmlQueryOutput output = runtime.Output;
        // runtime1 and nav0 hold the same references as runtime and works, and they are what
        // PageTemplate receives.
        XmlQueryRuntime runtime1 = runtime;
        XPathNavigator nav0 = works;
        // Everything AccessDeniedTemplate writes from here goes into the fragment.
        // EndRtfConstruction is evaluated as an argument, so the fragment is closed and output
        // restored before PageTemplate starts.
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        // TextRtfConstruction wraps the message in a text-only fragment, which is the form
        // AccessDeniedTemplate takes as its second argument.
        AccessDeniedTemplate(runtime, runtime.TextRtfConstruction(@"Nie jesteś zalogowany.", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl"));
        PageTemplate(runtime1, nav0, runtime.EndRtfConstruction(out output), 1.0, 0.0);
    }
}
