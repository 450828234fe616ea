/*
 * Writes HTML fragments for administration pages through the XSLT runtime's XmlQueryOutput: a
 * class list with one certificate button per row (cq), a certificate table (cr), generic row
 * renderers that show element and attribute names with their values (cs, ct, cu), and an
 * access-denied notice (cv). Each method writes to runtime.Output and reads the current node or
 * its document. cq briefly points its local output at a result-tree fragment and then restores it.
 * cr and cv build image paths from two values looked up under the document root. cs and ct pass
 * attributes and child nodes on to es.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_apimobile
{

    /// <summary>
    /// Builds the class list: a heading div, then a table with one row per matching child element
    /// of current. Each row has an id cell, a name cell and a button cell.
    /// </summary>
    private static void cq(XmlQueryRuntime runtime, XPathNavigator current)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("table_header_name");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("h2");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Lista klas");
        output.WriteEndElementUnchecked("h2");
        output.WriteEndElement();
        // Opens the container div whose id and class are both tableDiv. It stays open until the
        // last line of the method and wraps the table with id ClassListPanel.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("FixedTables");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("ClassListPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The header row has three cells: Id, the name caption, and an untitled cell above the
        // button column.
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Id");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwa");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        // The third header cell's only content is an empty XML comment, so it shows no text.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // tbody is opened here and closed after the loop. With no matching children the header is
        // still written and tbody stays empty.
        output.WriteStartElementLocalName("tbody");
        // Builds one text fragment holding "classeditnote" once, outside the loop. The same
        // fragment goes to x for both cells in every row.
        XPathNavigator classEditNote = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        ElementContentIterator classIterator = new ElementContentIterator();
        // Walks current's child elements that match atomized name index 2 in namespace index 1, in
        // document order. Each match becomes one table row.
        classIterator.Create(current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        // Declared outside the loop, so each SyncToNavigator call gets back the navigator from the
        // previous iteration. There is one navigator per attribute read site.
        XPathNavigator idParamNavigator = null;
        XPathNavigator idTextNavigator = null;
        XPathNavigator nameParamNavigator = null;
        XPathNavigator nameTextNavigator = null;
        XPathNavigator buttonIdNavigator = null;
        while (classIterator.MoveNext())
        {
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime idRuntime = runtime;
            XPathNavigator idClass = classIterator.Current;
            XPathNavigator idNote = classEditNote;
            // StartRtfConstruction replaces the local output with a writer for a new fragment.
            // Everything written until EndRtfConstruction goes into that fragment, not into the
            // page.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput idParamOutput = output;
            idParamNavigator = SyncToNavigator(idParamNavigator, classIterator.Current);
            // Appends the class element's index-3 attribute, or nothing when it is missing. The
            // fragment then reads, for example, "classid=7", or just "classid=".
            idParamOutput.WriteStringUnchecked(!idParamNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : idParamNavigator.Value);
            // EndRtfConstruction is evaluated as an argument before x is entered. So the fragment
            // is closed and output points back at the page writer by the time x runs. x receives
            // the runtime, the class node, the classeditnote fragment and this classid fragment.
            x(idRuntime, idClass, idNote, runtime.EndRtfConstruction(out output));
            XmlQueryOutput idTextOutput = output;
            idTextNavigator = SyncToNavigator(idTextNavigator, classIterator.Current);
            // After x returns, the visible cell text is the same index-3 attribute. Here the
            // checked WriteString is used instead of the unchecked form used for the other writes.
            idTextOutput.WriteString(!idTextNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : idTextNavigator.Value);
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime nameRuntime = runtime;
            XPathNavigator nameClass = classIterator.Current;
            XPathNavigator nameNote = classEditNote;
            // The name cell builds the same "classid=" fragment, keyed on the index-3 attribute
            // rather than the name attribute.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput nameParamOutput = output;
            nameParamNavigator = SyncToNavigator(nameParamNavigator, classIterator.Current);
            nameParamOutput.WriteStringUnchecked(!nameParamNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : nameParamNavigator.Value);
            x(nameRuntime, nameClass, nameNote, runtime.EndRtfConstruction(out output));
            XmlQueryOutput nameTextOutput = output;
            nameTextNavigator = SyncToNavigator(nameTextNavigator, classIterator.Current);
            // The visible text of the name cell comes from attribute index 19. Example: a class
            // with index-3 value 7 and index-19 value 1A shows 7 and 1A, and both cells pass the
            // fragment "classid=7" to x.
            nameTextOutput.WriteString(!nameTextNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? "" : nameTextNavigator.Value);
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick value is the call text around the raw index-3 value. For id 7 the
            // attribute becomes "_certyfikatClass(7);return false;". The value is inserted without
            // quotes, exactly as read.
            output.WriteStringUnchecked("_certyfikatClass(");
            XmlQueryOutput buttonIdOutput = output;
            buttonIdNavigator = SyncToNavigator(buttonIdNavigator, classIterator.Current);
            buttonIdOutput.WriteStringUnchecked(!buttonIdNavigator.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : buttonIdNavigator.Value);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // Closes tbody, table and the tableDiv container, in reverse order of opening.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a certificate table with one row for every element in the whole document that matches
    /// name filter index 1, not only those under current. Writes nothing at all when there is no
    /// such element.
    /// </summary>
    private static void cr(XmlQueryRuntime runtime, XPathNavigator current)
    {
        DescendantIterator classesCheck = new DescendantIterator();
        XPathNavigator checkRoot = null;
        DescendantIterator classesIterator = new DescendantIterator();
        XPathNavigator classesRoot = null;
        XmlQueryNodeSequence nameSequence = null;
        XPathNavigator nameNavigator = null;
        ElementContentIterator firstTableIterator = new ElementContentIterator();
        XPathNavigator firstTableRoot = null;
        ElementContentIterator firstRowIterator = new ElementContentIterator();
        ElementContentIterator firstCellIterator = new ElementContentIterator();
        ElementContentIterator secondTableIterator = new ElementContentIterator();
        XPathNavigator secondTableRoot = null;
        ElementContentIterator secondRowIterator = new ElementContentIterator();
        ElementContentIterator secondCellIterator = new ElementContentIterator();
        XPathNavigator redirectNavigator = null;
        XPathNavigator altNavigator = null;
        XPathNavigator titleNavigator = null;
        XmlQueryOutput output = runtime.Output;
        // The descendant search starts from the document root and is used only as an existence
        // test. Its first MoveNext is the only result consulted.
        checkRoot = SyncToNavigator(checkRoot, current);
        checkRoot.MoveToRoot();
        classesCheck.Create(checkRoot, runtime.GetNameFilter(1), false);
        // Returns before any output, so no empty table is produced.
        if (!classesCheck.MoveNext())
        {
            return;
        }
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // The title row has one cell spanning both columns; its content comes from g with the
        // literal caption.
        g(runtime, "Certyfikaty");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        classesRoot = SyncToNavigator(classesRoot, current);
        classesRoot.MoveToRoot();
        // A fresh iterator reruns the same document-wide search, because classesCheck has already
        // moved past the first match.
        classesIterator.Create(classesRoot, runtime.GetNameFilter(1), false);
        while (classesIterator.MoveNext())
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            // The label cell's content comes from h.
            h(runtime, "Nazwa");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            XmlQueryRuntime nameRuntime = runtime;
            // CreateOrReuse returns the same sequence emptied, or a new one on the first row. The
            // sequence therefore holds at most the current element's index-19 attribute and never
            // nodes from earlier rows.
            nameSequence = XmlQueryNodeSequence.CreateOrReuse(nameSequence);
            XmlQueryNodeSequence nameTarget = nameSequence;
            nameNavigator = SyncToNavigator(nameNavigator, classesIterator.Current);
            // When the attribute is missing, the empty sequence is still passed to i.
            if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)))
            {
                nameTarget.AddClone(nameNavigator);
                nameTarget = nameSequence;
            }
            // i gets the runtime, the one-node or empty sequence and the literal arguments. Its
            // output lands in the open coledt cell, ahead of the image.
            i(nameRuntime, nameSequence, "Cert_Name", "text", 1d);
            output.WriteStartElementLocalName("img");
            output.WriteStartAttributeUnchecked("src");
            XmlQueryOutput firstPathOutput = output;
            firstTableRoot = SyncToNavigator(firstTableRoot, classesIterator.Current);
            firstTableRoot.MoveToRoot();
            // First src part: from the document root, take child elements with index 0, then their
            // children with index 16, then the first child with index 17. The first string value
            // found ends the search; if none is found the part is "".
            firstTableIterator.Create(firstTableRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstPathPart = "";
            bool firstPathFound = false;
            while (!firstPathFound && firstTableIterator.MoveNext())
            {
                firstRowIterator.Create(firstTableIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (!firstPathFound && firstRowIterator.MoveNext())
                {
                    firstCellIterator.Create(firstRowIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                    if (firstCellIterator.MoveNext())
                    {
                        firstPathPart = firstCellIterator.Current.Value;
                        firstPathFound = true;
                    }
                }
            }
            firstPathOutput.WriteStringUnchecked(firstPathPart);
            XmlQueryOutput secondPathOutput = output;
            secondTableRoot = SyncToNavigator(secondTableRoot, classesIterator.Current);
            secondTableRoot.MoveToRoot();
            // The second src part uses the same walk, but with index 18 for the last step.
            secondTableIterator.Create(secondTableRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string secondPathPart = "";
            bool secondPathFound = false;
            while (!secondPathFound && secondTableIterator.MoveNext())
            {
                secondRowIterator.Create(secondTableIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (!secondPathFound && secondRowIterator.MoveNext())
                {
                    secondCellIterator.Create(secondRowIterator.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                    if (secondCellIterator.MoveNext())
                    {
                        secondPathPart = secondCellIterator.Current.Value;
                        secondPathFound = true;
                    }
                }
            }
            secondPathOutput.WriteStringUnchecked(secondPathPart);
            // src is first part + second part + the fixed image path. For example, "/site/" and ""
            // give "/site/css/img/certyfikat.png". Both lookups depend only on the document root,
            // so every row repeats them with the same result.
            output.WriteStringUnchecked("css/img/certyfikat.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            output.WriteStringUnchecked("_goto('");
            XmlQueryOutput redirectOutput = output;
            redirectNavigator = SyncToNavigator(redirectNavigator, classesIterator.Current);
            // The index-48 attribute goes into a single-quoted script string. Backslashes are
            // doubled first and quotes escaped second, so a'b\c becomes a\'b\\c. In the other
            // order, the backslash added before each quote would also be doubled. A missing
            // attribute gives _goto('').
            redirectOutput.WriteStringUnchecked(!redirectNavigator.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? "" : redirectNavigator.Value.Replace("\\", "\\\\").Replace("'", "\\'"));
            output.WriteStringUnchecked("');");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            XmlQueryOutput altOutput = output;
            altNavigator = SyncToNavigator(altNavigator, classesIterator.Current);
            // alt and title both repeat the index-19 attribute, the same node that was passed to
            // i.
            altOutput.WriteStringUnchecked(!altNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? "" : altNavigator.Value);
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            XmlQueryOutput titleOutput = output;
            titleNavigator = SyncToNavigator(titleNavigator, classesIterator.Current);
            titleOutput.WriteStringUnchecked(!titleNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? "" : titleNavigator.Value);
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("padding");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("margin");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("float:right;margin-right:20px;");
            output.WriteEndAttributeUnchecked();
            // Closes img, then the coledt td, then the row. The outer table closes after the loop.
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders an element as a two-column row: its qualified name in a th and its child nodes,
    /// handed to es, in a td. Each attribute is passed to es first, so anything es writes for them
    /// comes before the tr is opened.
    /// </summary>
    private static void cs(XmlQueryRuntime runtime, XPathNavigator current)
    {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator attributeIterator = new AttributeIterator();
        attributeIterator.Create(current);
        while (attributeIterator.MoveNext())
        {
            es(runtime, attributeIterator.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        XmlQueryOutput nameOutput = output;
        // Qualified name: prefix:local when the prefix is non-empty, otherwise the local name
        // alone. So x:item stays "x:item" and item stays "item".
        string prefix = current.Prefix;
        string localName = current.LocalName;
        nameOutput.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        ContentIterator contentIterator = new ContentIterator();
        // ContentIterator yields child nodes of every kind in document order. Each one is handed
        // to es inside the td, so nested content is rendered through es.
        contentIterator.Create(current);
        while (contentIterator.MoveNext())
        {
            es(runtime, contentIterator.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Renders an element as a full-width row: a two-column cell holding a fieldset, a legend with
    /// the qualified name, and a nested table at 100% width. Unlike cs, the attributes go to es
    /// inside the nested table, before the child nodes.
    /// </summary>
    private static void ct(XmlQueryRuntime runtime, XPathNavigator current)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fieldset");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("legend");
        output.StartElementContentUnchecked();
        XmlQueryOutput legendOutput = output;
        string prefix = current.Prefix;
        string localName = current.LocalName;
        // Same qualified-name rule as cs: prefix:local, or only the local name when there is no
        // prefix.
        legendOutput.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        AttributeIterator attributeIterator = new AttributeIterator();
        attributeIterator.Create(current);
        while (attributeIterator.MoveNext())
        {
            es(runtime, attributeIterator.Current);
        }
        ContentIterator contentIterator = new ContentIterator();
        contentIterator.Create(current);
        while (contentIterator.MoveNext())
        {
            es(runtime, contentIterator.Current);
        }
        // Closes the nested table, fieldset, td and the row, in reverse order of opening.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one row: the node's qualified name in italics inside a th, and its string value
    /// inside a td. For an element, XPathNavigator.Value is the concatenated text of all
    /// descendants; for an attribute, it is the attribute value.
    /// </summary>
    private static void cu(XmlQueryRuntime runtime, XPathNavigator current)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        XmlQueryOutput nameOutput = output;
        string prefix = current.Prefix;
        string localName = current.LocalName;
        nameOutput.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        // The whole value is written as one text node. Any markup inside the source node is not
        // reproduced, only its text.
        output.WriteStringUnchecked(current.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the access-denied notice: a div holding a table whose first cell shows a cross image
    /// and whose second cell holds a fixed message. current is used only to reach its document root
    /// for the image path.
    /// </summary>
    private static void cv(XmlQueryRuntime runtime, XPathNavigator current)
    {
        ElementContentIterator firstTableIterator = new ElementContentIterator();
        XPathNavigator firstTableRoot = null;
        ElementContentIterator firstRowIterator = new ElementContentIterator();
        ElementContentIterator firstCellIterator = new ElementContentIterator();
        ElementContentIterator secondTableIterator = new ElementContentIterator();
        XPathNavigator secondTableRoot = null;
        ElementContentIterator secondRowIterator = new ElementContentIterator();
        ElementContentIterator secondCellIterator = new ElementContentIterator();
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication message_corner");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The table, row, cell and image tag names are written in upper case exactly as given
        // here.
        output.WriteStartElementUnchecked("TABLE");
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("rowspan");
        output.WriteStringUnchecked("4");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("IMG");
        output.WriteStartAttributeUnchecked("src");
        XmlQueryOutput firstPathOutput = output;
        // Uses the same two-part path lookup as cr, starting from the document root. For example,
        // parts "/site/" and "" give "/site/css/img/610/cross_128.png"; with no matches the src is
        // just the relative image path.
        firstTableRoot = SyncToNavigator(firstTableRoot, current);
        firstTableRoot.MoveToRoot();
        firstTableIterator.Create(firstTableRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string firstPathPart = "";
        bool firstPathFound = false;
        while (!firstPathFound && firstTableIterator.MoveNext())
        {
            firstRowIterator.Create(firstTableIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
            while (!firstPathFound && firstRowIterator.MoveNext())
            {
                firstCellIterator.Create(firstRowIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                if (firstCellIterator.MoveNext())
                {
                    firstPathPart = firstCellIterator.Current.Value;
                    firstPathFound = true;
                }
            }
        }
        firstPathOutput.WriteStringUnchecked(firstPathPart);
        XmlQueryOutput secondPathOutput = output;
        secondTableRoot = SyncToNavigator(secondTableRoot, current);
        secondTableRoot.MoveToRoot();
        secondTableIterator.Create(secondTableRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string secondPathPart = "";
        bool secondPathFound = false;
        while (!secondPathFound && secondTableIterator.MoveNext())
        {
            secondRowIterator.Create(secondTableIterator.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
            while (!secondPathFound && secondRowIterator.MoveNext())
            {
                secondCellIterator.Create(secondRowIterator.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                if (secondCellIterator.MoveNext())
                {
                    secondPathPart = secondCellIterator.Current.Value;
                    secondPathFound = true;
                }
            }
        }
        secondPathOutput.WriteStringUnchecked(secondPathPart);
        output.WriteStringUnchecked("css/img/610/cross_128.png");
        output.WriteEndAttributeUnchecked();
        // Content is started and the IMG is closed at once, so it gets no children.
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("IMG");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The message span sits in the second cell of the only row written.
        output.WriteStartElementUnchecked("SPAN");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("course_summary");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Przepraszamy ale nie masz dostępu do tego materiału.");
        output.WriteEndElementUnchecked("SPAN");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteEndElementUnchecked("TABLE");
        // Closes the outer notification div opened at the start of the method.
        output.WriteEndElement();
    }

}
