public static partial class c_stats_s {

    /// <summary>
    /// Builds a four-column ranking table in two passes over every element that name filter 0
    /// matches in the document. The first pass keeps one reference value in a result tree fragment.
    /// The second pass writes one row per element. Each row ends in a bar whose width is that
    /// element's value as a percentage of the reference. The reference and the rows both use the
    /// attribute read through atomized name 52.
    /// </summary>
    private static void q(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_, System.Xml.XPath.XPathNavigator root, double isstudent) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_ = runtime_.Output;
        // StartRtfConstruction redirects output_ to a fresh fragment writer, so everything written
        // until EndRtfConstruction goes into topValue and not into the page. The table may only
        // start after that pair has closed.
        runtime_.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output_);
        int position = 0;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence topSequence = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence topTarget = topSequence;
        System.Xml.Xsl.Runtime.XmlSortKeyAccumulator sortKeys_0 = new System.Xml.Xsl.Runtime.XmlSortKeyAccumulator();
        sortKeys_0.Create();
        System.Xml.Xsl.Runtime.DescendantIterator iterDesc_0 = new System.Xml.Xsl.Runtime.DescendantIterator();
        System.Xml.XPath.XPathNavigator rootNav = null;
        // MoveToRoot is applied to the navigator that SyncToNavigator returns, so the descendant
        // walk covers the whole document that contains root, whichever node root points at.
        rootNav = SyncToNavigator(rootNav, root);
        rootNav.MoveToRoot();
        // The false argument leaves the document root itself out of the walk, so only its
        // descendants that pass name filter 0 are visited.
        iterDesc_0.Create(rootNav, runtime_.GetNameFilter(0), false);
        System.Xml.XPath.XPathNavigator attributeNav = null;
        while (iterDesc_0.MoveNext()) {
            attributeNav = SyncToNavigator(attributeNav, iterDesc_0.Current);
            // Only elements that carry the attribute under atomized name 52, in the namespace
            // given by atomized name 1, enter this sequence. Elements without it are skipped here,
            // unlike in the row pass below.
            if (attributeNav.MoveToAttribute(runtime_.GetAtomizedName(52), runtime_.GetAtomizedName(1))) {
                // AddClone stores a copy of the attribute navigator. A copy is needed because
                // attributeNav is moved again on the next element.
                topTarget.AddClone(attributeNav);
                // Each stored node gets exactly one numeric key through XPath number conversion:
                // "3500" becomes 3500, and text that is not a number becomes NaN. FinishSortKeys
                // closes this node's key set, so keys stay aligned with the sequence by index.
                sortKeys_0.AddDoubleSortKey(runtime_.GetCollation(0), System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNav.Value));
                sortKeys_0.FinishSortKeys();
                topTarget = topSequence;
            }
        }
        // Sorts the collected attributes by their numeric keys under collation 0, and that
        // collation also fixes the direction. Whatever item comes first afterwards becomes the
        // reference value.
        topSequence.SortByKeys(sortKeys_0.Keys);
        int topIndex = -1;
        System.Xml.XPath.XPathNavigator topItem;
        // Walks the sorted attributes but breaks as soon as position passes 1, so only the first
        // item's text is written into the fragment. If no element had the attribute, the sequence
        // is empty, the loop ends at once and the fragment holds no text.
        while (true) {
            topIndex = topIndex + 1;
            if (topIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)topSequence).Count)
                break;
            topItem = ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)topSequence)[topIndex];
            position = position + 1;
            if (position > 1)
                break;
            if (position == 1) {
                output_.WriteStringUnchecked(topItem.Value);
            }
        }
        // Closes the fragment and points output_ back at the real output. topValue.Value now holds
        // that one text, for example "5000", or "" when nothing matched.
        System.Xml.XPath.XPathNavigator topValue = runtime_.EndRtfConstruction(out output_);
        // Starts opened with WriteStartElementLocalName are closed by the plain WriteEndElement
        // calls at the end of the method. Each Unchecked start is closed by
        // WriteEndElementUnchecked with the same name, so the nesting must be kept in step when
        // cells are added.
        output_.WriteStartElementLocalName(@"table");
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingtable");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"cellspacing");
        output_.WriteStringUnchecked(@"0");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"cellpadding");
        output_.WriteStringUnchecked(@"0");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"width");
        output_.WriteStringUnchecked(@"90%");
        output_.WriteEndAttributeUnchecked();
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"thead");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"tr");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"th");
        // colspan 4 lets the title span the three text cells and the bar cell that every row
        // writes.
        output_.WriteStartAttributeUnchecked(@"colspan");
        output_.WriteStringUnchecked(@"4");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingtitle");
        output_.WriteEndAttributeUnchecked();
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Ranking klasy według pensji");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteEndElementUnchecked(@"tr");
        output_.WriteStartElementUnchecked(@"tr");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Uczeń");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Stanowisko");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Pensja");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingheader");
        output_.WriteEndAttributeUnchecked();
        // The fourth header cell's only child is an empty comment, so the cell has content but
        // shows no text above the bar column.
        output_.WriteStartComment();
        output_.WriteEndComment();
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteEndElementUnchecked(@"tr");
        output_.WriteEndElementUnchecked(@"thead");
        // This tbody stays open through the row loop and is closed by the first WriteEndElement
        // after it.
        output_.WriteStartElementLocalName(@"tbody");
         //body start 
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence rowSequence = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence rowTarget = rowSequence;
        System.Xml.Xsl.Runtime.XmlSortKeyAccumulator sortKeys_1 = new System.Xml.Xsl.Runtime.XmlSortKeyAccumulator();
        sortKeys_1.Create();
        System.Xml.Xsl.Runtime.DescendantIterator iterDesc_1 = new System.Xml.Xsl.Runtime.DescendantIterator();
        System.Xml.XPath.XPathNavigator rowRootNav = null;
        rowRootNav = SyncToNavigator(rowRootNav, root);
        rowRootNav.MoveToRoot();
        // Same document-wide walk with the same name filter as the reference pass, but here every
        // matched element becomes a row, including elements that lack attribute 52.
        iterDesc_1.Create(rowRootNav, runtime_.GetNameFilter(0), false);
        System.Xml.XPath.XPathNavigator keyNav = null;
        while (iterDesc_1.MoveNext()) {
            rowTarget.AddClone(iterDesc_1.Current);
            System.Xml.Xsl.Runtime.XmlCollation collation = runtime_.GetCollation(0);
            keyNav = SyncToNavigator(keyNav, iterDesc_1.Current);
            // A missing attribute is read as the empty string, which converts to NaN. Such
            // elements still get exactly one key each, so keys stay index-aligned with
            // rowSequence.
            sortKeys_1.AddDoubleSortKey(collation, System.Xml.Xsl.Runtime.XsltConvert.ToDouble(!keyNav.MoveToAttribute(runtime_.GetAtomizedName(52), runtime_.GetAtomizedName(1)) ? string.Empty : keyNav.Value));
            sortKeys_1.FinishSortKeys();
            rowTarget = rowSequence;
        }
        // Rows are ordered by the same numeric key and collation that chose the reference value.
        rowSequence.SortByKeys(sortKeys_1.Keys);
        int rowIndex = -1;
        System.Xml.XPath.XPathNavigator xi;
        System.Xml.XPath.XPathNavigator personNav = null;
        System.Xml.XPath.XPathNavigator postNav = null;
        System.Xml.XPath.XPathNavigator valueNav = null;
        System.Xml.XPath.XPathNavigator widthNav = null;
        // Writes one tr per sorted element. The first three cells hold the texts of attributes 47,
        // 54 and 52, each written as empty text when the attribute is missing. The fourth cell
        // holds the bar.
        while (true) {
            rowIndex = rowIndex + 1;
            if (rowIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)rowSequence).Count)
                break;
            xi = ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)rowSequence)[rowIndex];
            output_.WriteStartElementLocalName(@"tr");
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"td");
            output_.StartElementContentUnchecked();
            // personOutput is only another reference to output_, so the cell text goes to the same
            // writer.
            System.Xml.Xsl.Runtime.XmlQueryOutput personOutput = output_;
            // Each cell syncs its own navigator to xi before MoveToAttribute, because a successful
            // move leaves that navigator on the attribute, not on the element. Reusing one
            // navigator without re-syncing would start the next lookup from the wrong node.
            personNav = SyncToNavigator(personNav, xi);
            personOutput.WriteStringUnchecked(!personNav.MoveToAttribute(runtime_.GetAtomizedName(47), runtime_.GetAtomizedName(1)) ? string.Empty : personNav.Value);
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteStartElementUnchecked(@"td");
            output_.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput postOutput = output_;
            postNav = SyncToNavigator(postNav, xi);
            postOutput.WriteStringUnchecked(!postNav.MoveToAttribute(runtime_.GetAtomizedName(54), runtime_.GetAtomizedName(1)) ? string.Empty : postNav.Value);
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteStartElementUnchecked(@"td");
            output_.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput valueOutput = output_;
            valueNav = SyncToNavigator(valueNav, xi);
            valueOutput.WriteStringUnchecked(!valueNav.MoveToAttribute(runtime_.GetAtomizedName(52), runtime_.GetAtomizedName(1)) ? string.Empty : valueNav.Value);
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteStartElementUnchecked(@"td");
            output_.WriteStartAttributeUnchecked(@"class");
            output_.WriteStringUnchecked(@"rankingcell");
            output_.WriteEndAttributeUnchecked();
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"div");
            output_.WriteStartAttributeUnchecked(@"class");
            output_.WriteStringUnchecked(@"rankingbar");
            output_.WriteEndAttributeUnchecked();
            // The style value is put together from three writes inside one attribute: "width:",
            // the computed number, and "%;".
            output_.WriteStartAttributeUnchecked(@"style");
            output_.WriteStringUnchecked(@"width:");
            System.Xml.Xsl.Runtime.XmlQueryOutput widthOutput = output_;
            widthNav = SyncToNavigator(widthNav, xi);
            // Width is value / reference * 100. The reference is topValue.Value, replaced by "1"
            // when it converts to 0 or is empty, so the divisor is never zero. Example: value
            // "2500" and reference "5000" give 2500/5000*100 = 50, written "width:50%;". With
            // reference "0", value 25 is divided by 1 and gives "width:2500%;". The fallback
            // fragment is built again for each row.
            widthOutput.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(!widthNav.MoveToAttribute(runtime_.GetAtomizedName(52), runtime_.GetAtomizedName(1)) ? string.Empty : widthNav.Value) / System.Xml.Xsl.Runtime.XsltConvert.ToDouble(runtime_.TextRtfConstruction((System.Xml.Xsl.Runtime.XsltConvert.ToDouble(topValue.Value) != 0d && topValue.Value.Length != 0) ? topValue.Value : @"1", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl").Value) * 100.0));
            output_.WriteStringUnchecked(@"%;");
            output_.WriteEndAttributeUnchecked();
            // As in the header, the bar div's only child is an empty comment, so the div has
            // content while its width comes only from the style.
            output_.WriteStartComment();
            output_.WriteEndComment();
            output_.WriteEndElementUnchecked(@"div");
            output_.WriteEndElementUnchecked(@"td");
            // Closes this row's tr, which was opened with WriteStartElementLocalName.
            output_.WriteEndElement();
        }
        output_.WriteEndElement(); //body end 
        // Closes the table element opened right after the reference fragment was finished.
        output_.WriteEndElement();
    }

    /// <summary>
    /// Same layout and rules as q, but keyed on the attribute read through atomized name 55, which
    /// is shown under "Środki z fenleDex". The reference value, the sort, the empty and zero
    /// fallback, and the bar width all follow the same rules.
    /// </summary>
    private static void r(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_, System.Xml.XPath.XPathNavigator root, double isstudent) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_ = runtime_.Output;
        runtime_.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output_);
        int position = 0;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence topSequence = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence topTarget = topSequence;
        System.Xml.Xsl.Runtime.XmlSortKeyAccumulator sortKeys_0 = new System.Xml.Xsl.Runtime.XmlSortKeyAccumulator();
        sortKeys_0.Create();
        System.Xml.Xsl.Runtime.DescendantIterator iterDesc_0 = new System.Xml.Xsl.Runtime.DescendantIterator();
        System.Xml.XPath.XPathNavigator rootNav = null;
        rootNav = SyncToNavigator(rootNav, root);
        rootNav.MoveToRoot();
        iterDesc_0.Create(rootNav, runtime_.GetNameFilter(0), false);
        System.Xml.XPath.XPathNavigator attributeNav = null;
        while (iterDesc_0.MoveNext()) {
            attributeNav = SyncToNavigator(attributeNav, iterDesc_0.Current);
            // Both the reference value and the row keys in this method come from atomized name 55
            // instead of 52. The layout is otherwise the same as in q, so a change to the shared
            // layout has to be made in both methods for the two tables to stay alike.
            if (attributeNav.MoveToAttribute(runtime_.GetAtomizedName(55), runtime_.GetAtomizedName(1))) {
                topTarget.AddClone(attributeNav);
                sortKeys_0.AddDoubleSortKey(runtime_.GetCollation(0), System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attributeNav.Value));
                sortKeys_0.FinishSortKeys();
                topTarget = topSequence;
            }
        }
        topSequence.SortByKeys(sortKeys_0.Keys);
        int topIndex = -1;
        System.Xml.XPath.XPathNavigator topItem;
        while (true) {
            topIndex = topIndex + 1;
            if (topIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)topSequence).Count)
                break;
            topItem = ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)topSequence)[topIndex];
            position = position + 1;
            if (position > 1)
                break;
            if (position == 1) {
                // Only the first sorted attribute's text reaches the fragment. If no element
                // carries attribute 55, topValue is "" and the bar divisor below falls back to 1.
                output_.WriteStringUnchecked(topItem.Value);
            }
        }
        System.Xml.XPath.XPathNavigator topValue = runtime_.EndRtfConstruction(out output_);
        output_.WriteStartElementLocalName(@"table");
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingtable");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"cellspacing");
        output_.WriteStringUnchecked(@"0");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"cellpadding");
        output_.WriteStringUnchecked(@"0");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"width");
        output_.WriteStringUnchecked(@"90%");
        output_.WriteEndAttributeUnchecked();
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"thead");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"tr");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"th");
        output_.WriteStartAttributeUnchecked(@"colspan");
        output_.WriteStringUnchecked(@"4");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingtitle");
        output_.WriteEndAttributeUnchecked();
        output_.StartElementContentUnchecked();
        // The title and the third column header are the only header texts that differ from q.
        output_.WriteStringUnchecked(@"Ranking klasy według środków fenleDex");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteEndElementUnchecked(@"tr");
        output_.WriteStartElementUnchecked(@"tr");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Uczeń");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Stanowisko");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Środki z fenleDex");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingheader");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartComment();
        output_.WriteEndComment();
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteEndElementUnchecked(@"tr");
        output_.WriteEndElementUnchecked(@"thead");
        output_.WriteStartElementLocalName(@"tbody");
         //body start 
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence rowSequence = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence rowTarget = rowSequence;
        System.Xml.Xsl.Runtime.XmlSortKeyAccumulator sortKeys_1 = new System.Xml.Xsl.Runtime.XmlSortKeyAccumulator();
        sortKeys_1.Create();
        System.Xml.Xsl.Runtime.DescendantIterator iterDesc_1 = new System.Xml.Xsl.Runtime.DescendantIterator();
        System.Xml.XPath.XPathNavigator rowRootNav = null;
        rowRootNav = SyncToNavigator(rowRootNav, root);
        rowRootNav.MoveToRoot();
        iterDesc_1.Create(rowRootNav, runtime_.GetNameFilter(0), false);
        System.Xml.XPath.XPathNavigator keyNav = null;
        while (iterDesc_1.MoveNext()) {
            rowTarget.AddClone(iterDesc_1.Current);
            System.Xml.Xsl.Runtime.XmlCollation collation = runtime_.GetCollation(0);
            keyNav = SyncToNavigator(keyNav, iterDesc_1.Current);
            // A row without attribute 55 gets the key NaN from the empty string, but it is still
            // kept as a row.
            sortKeys_1.AddDoubleSortKey(collation, System.Xml.Xsl.Runtime.XsltConvert.ToDouble(!keyNav.MoveToAttribute(runtime_.GetAtomizedName(55), runtime_.GetAtomizedName(1)) ? string.Empty : keyNav.Value));
            sortKeys_1.FinishSortKeys();
            rowTarget = rowSequence;
        }
        rowSequence.SortByKeys(sortKeys_1.Keys);
        int rowIndex = -1;
        System.Xml.XPath.XPathNavigator xi;
        System.Xml.XPath.XPathNavigator personNav = null;
        System.Xml.XPath.XPathNavigator postNav = null;
        System.Xml.XPath.XPathNavigator valueNav = null;
        System.Xml.XPath.XPathNavigator widthNav = null;
        while (true) {
            rowIndex = rowIndex + 1;
            if (rowIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)rowSequence).Count)
                break;
            xi = ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)rowSequence)[rowIndex];
            output_.WriteStartElementLocalName(@"tr");
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"td");
            output_.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput personOutput = output_;
            personNav = SyncToNavigator(personNav, xi);
            personOutput.WriteStringUnchecked(!personNav.MoveToAttribute(runtime_.GetAtomizedName(47), runtime_.GetAtomizedName(1)) ? string.Empty : personNav.Value);
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteStartElementUnchecked(@"td");
            output_.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput postOutput = output_;
            postNav = SyncToNavigator(postNav, xi);
            // The first two cells read attributes 47 and 54 exactly as in q; only the value cell
            // and the bar switch to attribute 55.
            postOutput.WriteStringUnchecked(!postNav.MoveToAttribute(runtime_.GetAtomizedName(54), runtime_.GetAtomizedName(1)) ? string.Empty : postNav.Value);
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteStartElementUnchecked(@"td");
            output_.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput valueOutput = output_;
            valueNav = SyncToNavigator(valueNav, xi);
            valueOutput.WriteStringUnchecked(!valueNav.MoveToAttribute(runtime_.GetAtomizedName(55), runtime_.GetAtomizedName(1)) ? string.Empty : valueNav.Value);
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteStartElementUnchecked(@"td");
            output_.WriteStartAttributeUnchecked(@"class");
            output_.WriteStringUnchecked(@"rankingcell");
            output_.WriteEndAttributeUnchecked();
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"div");
            output_.WriteStartAttributeUnchecked(@"class");
            output_.WriteStringUnchecked(@"rankingbar");
            output_.WriteEndAttributeUnchecked();
            output_.WriteStartAttributeUnchecked(@"style");
            output_.WriteStringUnchecked(@"width:");
            System.Xml.Xsl.Runtime.XmlQueryOutput widthOutput = output_;
            widthNav = SyncToNavigator(widthNav, xi);
            // Same formula and zero or empty fallback as in q, applied to attribute 55. Example:
            // value "1200" and reference "4800" give 1200/4800*100 = 25, written "width:25%;".
            widthOutput.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(!widthNav.MoveToAttribute(runtime_.GetAtomizedName(55), runtime_.GetAtomizedName(1)) ? string.Empty : widthNav.Value) / System.Xml.Xsl.Runtime.XsltConvert.ToDouble(runtime_.TextRtfConstruction((System.Xml.Xsl.Runtime.XsltConvert.ToDouble(topValue.Value) != 0d && topValue.Value.Length != 0) ? topValue.Value : @"1", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl").Value) * 100.0));
            output_.WriteStringUnchecked(@"%;");
            output_.WriteEndAttributeUnchecked();
            output_.WriteStartComment();
            output_.WriteEndComment();
            output_.WriteEndElementUnchecked(@"div");
            output_.WriteEndElementUnchecked(@"td");
            // Closes the row's tr, opened with WriteStartElementLocalName.
            output_.WriteEndElement();
        }
        output_.WriteEndElement(); //body end 
        // Closes the table.
        output_.WriteEndElement();
    }

    /// <summary>
    /// Writes a three-column table grouped by the elements that name filter 1 matches, sorted
    /// numerically by their attribute 56. For each group it finds the filter-0 elements whose
    /// attribute 32 matches the group's attribute 6 as exact text. Those elements are listed sorted
    /// as text by attribute 47. A group with no such element writes nothing. Unlike q and r, there
    /// is no reference value and no bar column.
    /// </summary>
    private static void s(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_, System.Xml.XPath.XPathNavigator root, double isstudent) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_ = runtime_.Output;
        output_.WriteStartElementLocalName(@"table");
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingtable");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"cellspacing");
        output_.WriteStringUnchecked(@"0");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"cellpadding");
        output_.WriteStringUnchecked(@"0");
        output_.WriteEndAttributeUnchecked();
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"thead");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"tr");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"th");
        output_.WriteStartAttributeUnchecked(@"colspan");
        // colspan 3 matches the three cells written in each member row below.
        output_.WriteStringUnchecked(@"3");
        output_.WriteEndAttributeUnchecked();
        output_.WriteStartAttributeUnchecked(@"class");
        output_.WriteStringUnchecked(@"rankingtitle");
        output_.WriteEndAttributeUnchecked();
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Ranking klasy według stanowisk");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteEndElementUnchecked(@"tr");
        output_.WriteStartElementUnchecked(@"tr");
        output_.StartElementContentUnchecked();
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Uczeń");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Pensja");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteStartElementUnchecked(@"th");
        output_.StartElementContentUnchecked();
        output_.WriteStringUnchecked(@"Środki z fenleDex");
        output_.WriteEndElementUnchecked(@"th");
        output_.WriteEndElementUnchecked(@"tr");
        output_.WriteEndElementUnchecked(@"thead");
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence postSequence = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence postTarget = postSequence;
        System.Xml.Xsl.Runtime.XmlSortKeyAccumulator sortKeys_0 = new System.Xml.Xsl.Runtime.XmlSortKeyAccumulator();
        sortKeys_0.Create();
        System.Xml.Xsl.Runtime.DescendantIterator iterDesc_0 = new System.Xml.Xsl.Runtime.DescendantIterator();
        System.Xml.XPath.XPathNavigator root2 = null;
        root2 = SyncToNavigator(root2, root);
        root2.MoveToRoot();
        // Groups come from name filter 1 across the whole document. The members matched below come
        // from name filter 0.
        iterDesc_0.Create(root2, runtime_.GetNameFilter(1), false);
        System.Xml.XPath.XPathNavigator postKeyNav = null;
        while (iterDesc_0.MoveNext()) {
            postTarget.AddClone(iterDesc_0.Current);
            System.Xml.Xsl.Runtime.XmlCollation postCollation = runtime_.GetCollation(0);
            postKeyNav = SyncToNavigator(postKeyNav, iterDesc_0.Current);
            // A group without attribute 56 gets the key NaN from the empty string and is still
            // kept in postSequence.
            sortKeys_0.AddDoubleSortKey(postCollation, System.Xml.Xsl.Runtime.XsltConvert.ToDouble(!postKeyNav.MoveToAttribute(runtime_.GetAtomizedName(56), runtime_.GetAtomizedName(1)) ? string.Empty : postKeyNav.Value));
            sortKeys_0.FinishSortKeys();
            postTarget = postSequence;
        }
        postSequence.SortByKeys(sortKeys_0.Keys);
        int postIndex = -1;
        System.Xml.XPath.XPathNavigator xi;
        System.Xml.XPath.XPathNavigator postIdNav = null;
        System.Xml.XPath.XPathNavigator searchRoot = null;
        System.Xml.XPath.XPathNavigator searchNav = null;
        System.Xml.XPath.XPathNavigator postNameNav = null;
        System.Xml.XPath.XPathNavigator memberRoot = null;
        System.Xml.XPath.XPathNavigator memberNav = null;
        System.Xml.XPath.XPathNavigator memberKeyNav = null;
        System.Xml.XPath.XPathNavigator personNav = null;
        System.Xml.XPath.XPathNavigator payNav = null;
        System.Xml.XPath.XPathNavigator moneyNav = null;
        while (true) {
            postIndex = postIndex + 1;
            if (postIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)postSequence).Count)
                break;
            xi = ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)postSequence)[postIndex];
            // postIds holds at most one node, the group's attribute 6 if it has one. When the
            // attribute is missing the list stays empty, no element can match, and the group is
            // skipped.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence postIds = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
            postIdNav = SyncToNavigator(postIdNav, xi);
            if (postIdNav.MoveToAttribute(runtime_.GetAtomizedName(6), runtime_.GetAtomizedName(1))) {
                postIds.AddClone(postIdNav);
            }
            // Checks whether the group has any member before writing anything for it. It walks all
            // filter-0 elements of xi's document and stops at the first whose attribute 32 equals
            // an id in postIds. This way a group without members writes neither a subtitle nor an
            // empty tbody. With G groups and N elements, this walk plus the one below cost up to
            // 2·G·N element visits.
            System.Xml.Xsl.Runtime.DescendantIterator iterDesc_1 = new System.Xml.Xsl.Runtime.DescendantIterator();
            searchRoot = SyncToNavigator(searchRoot, xi);
            searchRoot.MoveToRoot();
            iterDesc_1.Create(searchRoot, runtime_.GetNameFilter(0), false);
            bool hasMembers = false;
            while (iterDesc_1.MoveNext()) {
                searchNav = SyncToNavigator(searchNav, iterDesc_1.Current);
                if (!searchNav.MoveToAttribute(runtime_.GetAtomizedName(32), runtime_.GetAtomizedName(1)))
                    continue;
                int searchIndex = -1;
                while (true) {
                    searchIndex = searchIndex + 1;
                    if (searchIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)postIds).Count)
                        break;
                    // string.Equals on two strings compares them ordinally and case-sensitively,
                    // so "7" and "07" do not match, and neither do values that differ only in
                    // spacing.
                    if (string.Equals(searchNav.Value, ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)postIds)[searchIndex].Value)) {
                        hasMembers = true;
                        break;
                    }
                }
                // hasMembers stays true once set, so this break ends the outer walk at the first
                // match.
                if (hasMembers)
                    break;
            }
            if (!hasMembers)
                continue;
            // Each non-empty group opens another thead inside the same table. The table therefore
            // ends up with one thead/tbody pair per group after the column header.
            output_.WriteStartElementUnchecked(@"thead");
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"tr");
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"td");
            output_.WriteStartAttributeUnchecked(@"colspan");
            output_.WriteStringUnchecked(@"3");
            output_.WriteEndAttributeUnchecked();
            // The spacer row holds one cell spanning all three columns, whose only child is an
            // empty comment.
            output_.WriteStartComment();
            output_.WriteEndComment();
            output_.WriteEndElementUnchecked(@"td");
            output_.WriteEndElementUnchecked(@"tr");
            output_.WriteStartElementUnchecked(@"tr");
            output_.StartElementContentUnchecked();
            output_.WriteStartElementUnchecked(@"th");
            output_.WriteStartAttributeUnchecked(@"colspan");
            output_.WriteStringUnchecked(@"3");
            output_.WriteEndAttributeUnchecked();
            output_.WriteStartAttributeUnchecked(@"class");
            output_.WriteStringUnchecked(@"rankingsubtitle");
            output_.WriteEndAttributeUnchecked();
            output_.StartElementContentUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryOutput postNameOutput = output_;
            postNameNav = SyncToNavigator(postNameNav, xi);
            // The subtitle shows the group's attribute 19, or empty text when the attribute is
            // missing.
            postNameOutput.WriteStringUnchecked(!postNameNav.MoveToAttribute(runtime_.GetAtomizedName(19), runtime_.GetAtomizedName(1)) ? string.Empty : postNameNav.Value);
            output_.WriteEndElementUnchecked(@"th");
            output_.WriteEndElementUnchecked(@"tr");
            output_.WriteEndElementUnchecked(@"thead");
            output_.WriteStartElementLocalName(@"tbody");
             //body start 
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence memberSequence = new System.Xml.Xsl.Runtime.XmlQueryNodeSequence();
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence memberTarget = memberSequence;
            System.Xml.Xsl.Runtime.XmlSortKeyAccumulator sortKeys_1 = new System.Xml.Xsl.Runtime.XmlSortKeyAccumulator();
            sortKeys_1.Create();
            System.Xml.Xsl.Runtime.DescendantIterator iterDesc_2 = new System.Xml.Xsl.Runtime.DescendantIterator();
            memberRoot = SyncToNavigator(memberRoot, xi);
            memberRoot.MoveToRoot();
            iterDesc_2.Create(memberRoot, runtime_.GetNameFilter(0), false);
            while (iterDesc_2.MoveNext()) {
                memberNav = SyncToNavigator(memberNav, iterDesc_2.Current);
                if (!memberNav.MoveToAttribute(runtime_.GetAtomizedName(32), runtime_.GetAtomizedName(1)))
                    continue;
                bool isMember = false;
                int memberIndex = -1;
                while (true) {
                    memberIndex = memberIndex + 1;
                    if (memberIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)postIds).Count)
                        break;
                    if (string.Equals(memberNav.Value, ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)postIds)[memberIndex].Value)) {
                        isMember = true;
                        break;
                    }
                }
                if (!isMember)
                    continue;
                memberTarget.AddClone(iterDesc_2.Current);
                // Members are sorted as strings under collation 1 by attribute 47, the same
                // attribute shown in the first cell. A member without it sorts as the empty
                // string.
                System.Xml.Xsl.Runtime.XmlCollation memberCollation = runtime_.GetCollation(1);
                memberKeyNav = SyncToNavigator(memberKeyNav, iterDesc_2.Current);
                sortKeys_1.AddStringSortKey(memberCollation, !memberKeyNav.MoveToAttribute(runtime_.GetAtomizedName(47), runtime_.GetAtomizedName(1)) ? string.Empty : memberKeyNav.Value);
                sortKeys_1.FinishSortKeys();
                memberTarget = memberSequence;
            }
            memberSequence.SortByKeys(sortKeys_1.Keys);
            int rowIndex = -1;
            System.Xml.XPath.XPathNavigator xj;
            while (true) {
                rowIndex = rowIndex + 1;
                if (rowIndex >= ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)memberSequence).Count)
                    break;
                xj = ((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)memberSequence)[rowIndex];
                // Each member row writes the texts of attributes 47, 52 and 55. Those are the name
                // cell of q and r and their two value attributes, with no bar.
                output_.WriteStartElementLocalName(@"tr");
                output_.StartElementContentUnchecked();
                output_.WriteStartElementUnchecked(@"td");
                output_.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput personOutput = output_;
                personNav = SyncToNavigator(personNav, xj);
                personOutput.WriteStringUnchecked(!personNav.MoveToAttribute(runtime_.GetAtomizedName(47), runtime_.GetAtomizedName(1)) ? string.Empty : personNav.Value);
                output_.WriteEndElementUnchecked(@"td");
                output_.WriteStartElementUnchecked(@"td");
                output_.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput payOutput = output_;
                payNav = SyncToNavigator(payNav, xj);
                payOutput.WriteStringUnchecked(!payNav.MoveToAttribute(runtime_.GetAtomizedName(52), runtime_.GetAtomizedName(1)) ? string.Empty : payNav.Value);
                output_.WriteEndElementUnchecked(@"td");
                output_.WriteStartElementUnchecked(@"td");
                output_.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput moneyOutput = output_;
                moneyNav = SyncToNavigator(moneyNav, xj);
                moneyOutput.WriteStringUnchecked(!moneyNav.MoveToAttribute(runtime_.GetAtomizedName(55), runtime_.GetAtomizedName(1)) ? string.Empty : moneyNav.Value);
                output_.WriteEndElementUnchecked(@"td");
                // Closes the member's tr, opened with WriteStartElementLocalName.
                output_.WriteEndElement();
            }
            output_.WriteEndElement(); //body end 
        }
        // Closes the table. It is written even when no group had members, so the result is then a
        // table with only the column header.
        output_.WriteEndElement();
    }

    /// <summary>
    /// Captures everything v writes, when called with a fragment holding a fixed message, into a
    /// result tree fragment. That fragment is then passed to u together with root and the numbers
    /// 1.0 and 0.0.
    /// </summary>
    private static void t(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_, System.Xml.XPath.XPathNavigator root) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_ = runtime_.Output;
        // savedRuntime and root2 hold the same references as runtime_ and root, and they are what
        // u receives.
        System.Xml.Xsl.Runtime.XmlQueryRuntime savedRuntime = runtime_;
        System.Xml.XPath.XPathNavigator root2 = root;
        // From here until EndRtfConstruction, whatever v writes goes into the fragment and not
        // into the current output.
        runtime_.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output_);
        // TextRtfConstruction wraps the literal message as a text-only fragment navigator, which v
        // gets as its second argument.
        v(runtime_, runtime_.TextRtfConstruction(@"Nie jesteś zalogowany.", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl"));
        // C# evaluates arguments left to right, so EndRtfConstruction runs before u starts. It
        // closes the fragment and restores output_, and u gets the captured content as its third
        // argument.
        u(savedRuntime, root2, runtime_.EndRtfConstruction(out output_), 1.0, 0.0);
    }
}
