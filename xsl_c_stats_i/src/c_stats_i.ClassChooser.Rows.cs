public static partial class c_stats_i
{
  /// <summary>
  /// Writes the class chooser block in a GET form that opens the chosen class's statistics
  /// (area InstructorClassCompetencePanel): a label, a select named classid filled from nested list
  /// items, and a submit button. The options follow document order. Which options are marked
  /// selected comes from sel.
  /// </summary>
  private static void m(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> sel)
  {
    // Each element is opened, given its attributes and then closed by name in strict nesting
    // order; StartElementContentUnchecked ends the attribute list, so every attribute of an
    // element must be written before it.
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("form");
    output.WriteStartAttributeUnchecked("method");
    output.WriteStringUnchecked("get");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("action");
    output.WriteStringUnchecked("");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("input");
    output.WriteStartAttributeUnchecked("type");
    output.WriteStringUnchecked("hidden");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("name");
    output.WriteStringUnchecked("area");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("value");
    output.WriteStringUnchecked("InstructorClassCompetencePanel");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteEndElementUnchecked("input");
    output.WriteStartElementUnchecked("div");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("classselect");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("span");
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked("Klasa:");
    output.WriteEndElementUnchecked("span");
    output.WriteStartElementUnchecked("select");
    output.WriteStartAttributeUnchecked("name");
    output.WriteStringUnchecked("classid");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("id");
    output.WriteStringUnchecked("classid");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // This placeholder option always comes first, has an empty value and is never marked selected,
    // even when sel is empty and no other option is.
    output.WriteStartElementUnchecked("option");
    output.WriteStartAttributeUnchecked("value");
    output.WriteStringUnchecked("");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked("Wybierz klase");
    output.WriteEndElementUnchecked("option");
    System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
    // SyncToNavigator positions a navigator on root, and MoveToRoot then lifts it to the document
    // root, so the search starts at the top whichever node the caller passed in.
    rootNavigator = SyncToNavigator(rootNavigator, root);
    rootNavigator.MoveToRoot();
    System.Xml.Xsl.Runtime.ElementContentIterator documentElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    // The walk goes through three levels of child elements: those matching atomized names 0 and 1
    // under the root, those matching 24 under each of these, and those matching 5 under each of
    // those. Every element at the last level becomes one option, in document order.
    documentElements.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (documentElements.MoveNext())
    {
      System.Xml.Xsl.Runtime.ElementContentIterator listElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
      System.Xml.Xsl.Runtime.ElementContentIterator itemElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
      // Three separate navigators are used because MoveToAttribute moves a navigator off the item
      // element. Each read therefore syncs its own navigator back to itemElements.Current before
      // looking up an attribute.
      System.Xml.XPath.XPathNavigator valueNode = default(System.Xml.XPath.XPathNavigator), selectedNode = default(System.Xml.XPath.XPathNavigator), textNode = default(System.Xml.XPath.XPathNavigator);
      listElements.Create(documentElements.Current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
      while (listElements.MoveNext())
      {
        itemElements.Create(listElements.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        while (itemElements.MoveNext())
        {
          output.WriteStartElementUnchecked("option");
          output.WriteStartAttributeUnchecked("value");
          valueNode = SyncToNavigator(valueNode, itemElements.Current);
          // A missing attribute gives an empty value string rather than leaving the attribute out,
          // so the option is still submitted as classid with an empty value.
          output.WriteStringUnchecked(valueNode.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? valueNode.Value : "");
          output.WriteEndAttributeUnchecked();
          selectedNode = SyncToNavigator(selectedNode, itemElements.Current);
          bool isSelected = false;
          // An item is selected when its attribute 6 value equals, by ordinal string comparison,
          // the string value of any node in sel. For example, sel holding nodes valued "7" and "9"
          // selects the item with value "9". An item without the attribute is never selected, and
          // the loop stops at the first match.
          if (selectedNode.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)))
          {
            for (int index = 0; index < sel.Count; index++)
            {
              if (System.String.Equals(selectedNode.Value, sel[index].Value))
              {
                isSelected = true;
                break;
              }
            }
          }
          if (isSelected)
          {
            output.WriteStartAttributeUnchecked("selected");
            output.WriteStringUnchecked("selected");
            output.WriteEndAttributeUnchecked();
          }
          output.StartElementContentUnchecked();
          textNode = SyncToNavigator(textNode, itemElements.Current);
          // The visible option text comes from attribute 19 of the same item, or is empty when
          // that attribute is missing.
          output.WriteStringUnchecked(textNode.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? textNode.Value : "");
          output.WriteEndElementUnchecked("option");
        }
      }
    }
    output.WriteEndElementUnchecked("select");
    output.WriteStartElementUnchecked("button");
    output.WriteStartAttributeUnchecked("type");
    output.WriteStringUnchecked("submit");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked("Pokaż");
    output.WriteEndElementUnchecked("button");
    output.WriteEndElementUnchecked("div");
    // Closes the outer form opened by WriteStartElementLocalName. The inner elements are closed by
    // name.
    output.WriteEndElement();
  }

  /// <summary>
  /// Emits the inline bottom script only when some element matching name 2, under a child of the
  /// document root matching name 0, has attribute 3 equal to 1 as a number. Otherwise nothing is
  /// written.
  /// </summary>
  private static void WriteExtraHeaders(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root)
  {
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    bool hasMatch = false;
    System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
    rootNavigator = SyncToNavigator(rootNavigator, root);
    rootNavigator.MoveToRoot();
    System.Xml.Xsl.Runtime.ElementContentIterator documentElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    documentElements.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    // hasMatch ends both loops. The break leaves the inner loop, and this condition stops the
    // outer one before it advances again.
    while (!hasMatch && documentElements.MoveNext())
    {
      System.Xml.Xsl.Runtime.ElementContentIterator childElements = default(System.Xml.Xsl.Runtime.ElementContentIterator);
      System.Xml.XPath.XPathNavigator childNode = default(System.Xml.XPath.XPathNavigator);
      childElements.Create(documentElements.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
      while (childElements.MoveNext())
      {
        childNode = SyncToNavigator(childNode, childElements.Current);
        if (childNode.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(childNode.Value) == 1)
        {
          hasMatch = true;
          break;
        }
      }
    }
    if (hasMatch)
    {
      output.WriteStartElementLocalName("ScriptInlineBottom");
      output.StartElementContentUnchecked();
      // The script is written as raw text split into three pieces. The two values written between
      // them land unquoted inside the JavaScript object literal, as the fixedColumnWidth and
      // columnWidth settings.
      output.WriteStringUnchecked("\n        jQuery(document).ready(function () {\n          initMenu(0);\n          $(\".tableDiv\").each(function() {\n              var Id = $(this).get(0).id;\n              var maintbheight = 450;\n              var maintbwidth = 600;\n\n              $(\"#\" + Id + \" .FixedTables\").fixedTable({\n                  width: maintbwidth,\n                  height: maintbheight,\n                  fixedColumns: 1,\n                  classHeader: \"fixedHead\",\n                  classFooter: \"fixedFoot\",\n                  classColumn: \"fixedColumn\",\n                  fixedColumnWidth: ");
      output.WriteStringUnchecked(fixedColumnWidth(runtime).Value);
      output.WriteStringUnchecked(",\n                  columnWidth: ");
      output.WriteStringUnchecked(columnWidth(runtime).Value);
      output.WriteStringUnchecked(",\n                  outerId: Id,\n                  Contentbackcolor: \"#FFFFFF\",\n                  Contenthovercolor: \"#99CCFF\", \n                  fixedColumnbackcolor:\"#2E4F25\", \n                  fixedColumnhovercolor:\"#99CCFF\"  \n              });\n          });\n            \n          fixBorderContainerHeight();\n        });\n        function _goto(url) {\n          document.location=url;\n        }\n      ");
      // Closes the ScriptInlineBottom element opened above.
      output.WriteEndElement();
    }
  }

  /// <summary>
  /// Writes one two-cell table row: the label, then the string value of one node from value.
  /// </summary>
  private static void o(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string label, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> value)
  {
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("tr");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("label");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked(label);
    output.WriteEndElementUnchecked("td");
    output.WriteStartElementUnchecked("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("value");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // With more than one node, DocOrderDistinct sorts the nodes and drops duplicates, so the cell
    // shows whichever node comes first in the document, not the first one in the list. For
    // example, a list holding a later node and then an earlier one shows the earlier one. An empty
    // list gives an empty cell.
    System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> nodes = value.Count > 1 ? runtime.DocOrderDistinct(value) : value;
    output.WriteStringUnchecked(nodes.Count > 0 ? nodes[0].Value : "");
    output.WriteEndElementUnchecked("td");
    output.WriteEndElement();
  }

  /// <summary>
  /// Works like o, but it takes value[0] exactly as given, without sorting, and always appends "
  /// %". For example, "45" becomes "45 %", and an empty list leaves only " %" in the cell.
  /// </summary>
  private static void p(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string label, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> value)
  {
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("tr");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("label");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked(label);
    output.WriteEndElementUnchecked("td");
    output.WriteStartElementUnchecked("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("value");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked(value.Count > 0 ? value[0].Value : "");
    output.WriteStringUnchecked(" %");
    output.WriteEndElementUnchecked("td");
    output.WriteEndElement();
  }

  /// <summary>
  /// Writes an onclick attribute onto the element that is currently open. It must therefore be
  /// called while that element is still taking attributes, before its content starts.
  /// </summary>
  private static void q(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> area, System.Xml.XPath.XPathNavigator @params)
  {
    System.Xml.Xsl.Runtime.XmlQueryNodeSequence paramsSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    output.WriteStartAttributeLocalName("onclick");
    output.WriteStringUnchecked("_goto(\"");
    // @params is wrapped as a node sequence so ag can take it. The text ag writes during this call
    // becomes the quoted argument of _goto(...).
    paramsSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(paramsSequence, @params);
    ag(runtime, root, area, paramsSequence);
    output.WriteStringUnchecked("\");");
    output.WriteEndAttribute();
  }

  /// <summary>
  /// Builds difficulty-level cells from the children of root matching atomized name 25. It uses
  /// root as passed, without moving to the document root. Which layout is produced depends first on
  /// issinglevalue, then on isrow, then on isheader. isrow equal to 1 wins over isheader, and any
  /// isheader other than 0 falls through to the header branch.
  /// </summary>
  private static void r(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root, double isheader, double isrow, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> issinglevalue)
  {
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    System.Xml.Xsl.Runtime.XsltLibrary xsltFunctions = runtime.XsltFunctions;
    double equalityOperator = 0;
    System.Collections.Generic.IList<System.Xml.XPath.XPathItem> singleValue = issinglevalue;
    System.Xml.Xsl.Runtime.XmlQueryItemSequence oneSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
    // The number 1 is wrapped as a one-item atomic sequence so it can be compared with the
    // issinglevalue sequence through the XSLT library operator.
    oneSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(oneSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(1d, 0x1, runtime));
    System.Xml.Xsl.Runtime.ElementContentIterator rowLevels = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator rowLevelCheck = default(System.Xml.XPath.XPathNavigator), rowLevelName = default(System.Xml.XPath.XPathNavigator);
    System.Xml.Xsl.Runtime.ElementContentIterator cellLevels = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator cellLevelCheck = default(System.Xml.XPath.XPathNavigator), cellLevelName = default(System.Xml.XPath.XPathNavigator);
    System.Xml.Xsl.Runtime.ElementContentIterator rowItems = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator rowItemName = default(System.Xml.XPath.XPathNavigator), rowItemValue = default(System.Xml.XPath.XPathNavigator);
    System.Xml.Xsl.Runtime.ElementContentIterator cellItems = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator cellItemValue = default(System.Xml.XPath.XPathNavigator);
    System.Xml.Xsl.Runtime.ElementContentIterator headerItems = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator headerItemName = default(System.Xml.XPath.XPathNavigator);
    // When this comparison with 1 holds, only levels whose attribute 26 is a positive number are
    // shown, and they are shown by name. Otherwise every level is shown, and in the row and cell
    // layouts its attribute 26 is followed by " %".
    if (xsltFunctions.EqualityOperator(equalityOperator, singleValue, oneSequence))
    {
      if (isrow == 1)
      {
        rowLevels.Create(root, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
        while (rowLevels.MoveNext())
        {
          rowLevelCheck = SyncToNavigator(rowLevelCheck, rowLevels.Current);
          // Every level with attribute 26 above zero gets its own row with the fixed label, so two
          // positive levels give two rows.
          if (rowLevelCheck.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(rowLevelCheck.Value) > 0)
          {
            output.WriteStartElementLocalName("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("label");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Poziom trudności");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("value");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            rowLevelName = SyncToNavigator(rowLevelName, rowLevels.Current);
            output.WriteStringUnchecked(rowLevelName.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? rowLevelName.Value : "");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
          }
        }
      }
      else if (isheader == 0)
      {
        output.WriteStartElementLocalName("td");
        output.StartElementContentUnchecked();
        // StartRtfConstruction swaps output for a writer into a temporary tree. The outer writer
        // is kept here so the tree's text can be written into the open td afterwards.
        System.Xml.Xsl.Runtime.XmlQueryOutput outerOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
        cellLevels.Create(root, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
        while (cellLevels.MoveNext())
        {
          cellLevelCheck = SyncToNavigator(cellLevelCheck, cellLevels.Current);
          if (cellLevelCheck.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(cellLevelCheck.Value) > 0)
          {
            cellLevelName = SyncToNavigator(cellLevelName, cellLevels.Current);
            // Names of positive levels are concatenated with no separator. For example, levels A
            // with "0" and B with "30" give "B", and two positive levels A and B give "AB".
            output.WriteStringUnchecked(cellLevelName.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? cellLevelName.Value : "");
          }
        }
        // EndRtfConstruction gives back the outer writer through output and returns the temporary
        // tree. Its string value is the concatenated text.
        outerOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        // An empty XML comment is written inside the td after the text, before the cell is closed.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
      }
      else
      {
        // A single header cell with the fixed caption, whatever the levels hold.
        output.WriteStartElementLocalName("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Poziom trudności");
        output.WriteEndElement();
      }
    }
    else if (isrow == 1)
    {
      // One row per level with no filter: its attribute 19 as the label and attribute 26 plus " %"
      // as the value. A missing attribute 26 still yields " %".
      rowItems.Create(root, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
      while (rowItems.MoveNext())
      {
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("label");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        rowItemName = SyncToNavigator(rowItemName, rowItems.Current);
        output.WriteStringUnchecked(rowItemName.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? rowItemName.Value : "");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        rowItemValue = SyncToNavigator(rowItemValue, rowItems.Current);
        output.WriteStringUnchecked(rowItemValue.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) ? rowItemValue.Value : "");
        output.WriteStringUnchecked(" %");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
      }
    }
    else if (isheader == 0)
    {
      // One data cell per level, showing attribute 26 followed by " %".
      cellItems.Create(root, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
      while (cellItems.MoveNext())
      {
        output.WriteStartElementLocalName("td");
        output.StartElementContentUnchecked();
        cellItemValue = SyncToNavigator(cellItemValue, cellItems.Current);
        output.WriteStringUnchecked(cellItemValue.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) ? cellItemValue.Value : "");
        output.WriteStringUnchecked(" %");
        output.WriteEndElement();
      }
    }
    else
    {
      // One header cell per level, named by attribute 19 and in the same order as the data cells
      // above, so headers and cells line up column by column.
      headerItems.Create(root, runtime.GetAtomizedName(25), runtime.GetAtomizedName(1));
      while (headerItems.MoveNext())
      {
        output.WriteStartElementLocalName("th");
        output.StartElementContentUnchecked();
        headerItemName = SyncToNavigator(headerItemName, headerItems.Current);
        output.WriteStringUnchecked(headerItemName.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? headerItemName.Value : "");
        output.WriteEndElement();
      }
    }
  }
}
