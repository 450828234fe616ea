/*
 * Renders parts of an e-learning administration page as HTML through an XmlQueryOutput: ct writes
 * a class list table, cu a certificate list, cv, cx and cy generic rows that show an XML node's
 * qualified name next to its content, and cz an access-denied notice. Each method takes its writer
 * from runtime.Output and writes start and end events in strict nesting order, so every start must
 * be matched by its end before the method returns. Attribute reads go through separate helper
 * navigators from SyncToNavigator, which leaves iterator positions untouched. cu and cz both build
 * image paths from values found by walking named child elements down from the document root.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.CodeDom.Compiler;

public static partial class c_ajax_elearning
{
    /// <summary>
    /// Writes a heading div, then a div wrapping a table with one row per child element of input
    /// whose local name and namespace are atomized names 2 and 1. Each row shows attribute 3 and
    /// attribute 23 of that element, each preceded by an edit link built from a classid=...
    /// fragment, and then a button whose onclick passes attribute 3 to _certyfikatClass.
    /// </summary>
    private static void ct(XmlQueryRuntime runtime, XPathNavigator input)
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
        // The third header cell has no text; it holds only an empty comment and sits above the
        // button column.
        output.WriteStartElementUnchecked("th");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // A text fragment holding classeditnote is built once, before the loop, and every cell in
        // every row passes this same fragment to WriteEditLink.
        XPathNavigator v2_notyNode = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        ElementContentIterator v3_classIterator = new ElementContentIterator();
        // With no matching child elements the loop never runs, and the tbody is written empty.
        v3_classIterator.Create(input, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        // These helper navigators start null and are reused across rows. SyncToNavigator hands
        // back one positioned at the current element, so MoveToAttribute can move it without
        // disturbing the iterator's Current.
        XPathNavigator v5_navHelper = null;
        XPathNavigator v8_navHelper = null;
        XPathNavigator v10_navHelper = null;
        XPathNavigator v13_navHelper = null;
        XPathNavigator v16_navHelper = null;
        while (v3_classIterator.MoveNext())
        {
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            {
                XmlQueryRuntime v0_runtime = runtime;
                XPathNavigator v1_node = v3_classIterator.Current;
                XPathNavigator v2_notyNode1 = v2_notyNode;
                // StartRtfConstruction replaces output with a writer for a new result tree
                // fragment, so the next writes build the string classid=<attribute 3> instead of
                // going into the td. EndRtfConstruction returns that fragment and sets output back
                // before WriteEditLink runs. For an element whose attribute 3 is 17, the fragment
                // reads classid=17.
                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
                output.WriteStringUnchecked("classid=");
                XmlQueryOutput v4 = output;
                v5_navHelper = SyncToNavigator(v5_navHelper, v3_classIterator.Current);
                // A missing attribute yields an empty string, so the fragment becomes classid=
                // with nothing after it.
                v4.WriteStringUnchecked((v5_navHelper.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? v5_navHelper.Value : ""));
                // WriteEditLink receives the runtime, the current element, the shared
                // classeditnote fragment and the new classid fragment. It runs after
                // EndRtfConstruction, so anything it writes lands inside the open td.
                WriteEditLink(v0_runtime, v1_node, v2_notyNode1, runtime.EndRtfConstruction(out output));
            }
            XmlQueryOutput v6 = output;
            v8_navHelper = SyncToNavigator(v8_navHelper, v3_classIterator.Current);
            // After the link, the cell's visible text is attribute 3 itself, written through
            // WriteString rather than the unchecked variant.
            v6.WriteString((v8_navHelper.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? v8_navHelper.Value : ""));
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            {
                XmlQueryRuntime v0_runtime = runtime;
                XPathNavigator v1_node = v3_classIterator.Current;
                XPathNavigator v2_notyNode1 = v2_notyNode;
                // The second cell builds the same classid fragment and edit link as the first;
                // only the text written after the link differs.
                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
                output.WriteStringUnchecked("classid=");
                XmlQueryOutput v9 = output;
                v10_navHelper = SyncToNavigator(v10_navHelper, v3_classIterator.Current);
                v9.WriteStringUnchecked((v10_navHelper.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? v10_navHelper.Value : ""));
                WriteEditLink(v0_runtime, v1_node, v2_notyNode1, runtime.EndRtfConstruction(out output));
            }
            XmlQueryOutput v11 = output;
            v13_navHelper = SyncToNavigator(v13_navHelper, v3_classIterator.Current);
            // This cell shows attribute 23 instead of attribute 3, and it is empty when the
            // element lacks that attribute.
            v11.WriteString((v13_navHelper.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? v13_navHelper.Value : ""));
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick value is written in three pieces. With attribute 3 equal to 17 it
            // becomes _certyfikatClass(17);return false; and with the attribute missing it becomes
            // _certyfikatClass();return false;.
            output.WriteStringUnchecked("_certyfikatClass(");
            XmlQueryOutput v14 = output;
            v16_navHelper = SyncToNavigator(v16_navHelper, v3_classIterator.Current);
            v14.WriteStringUnchecked((v16_navHelper.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? v16_navHelper.Value : ""));
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // These three ends close tbody, table and the tableDiv div, matching the starts made
        // before the loop; the heading div was already closed earlier.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a certificate table only when the document holds at least one descendant matching
    /// name filter 1; otherwise it writes nothing. The table has a heading row spanning two
    /// columns. Each matching node then gets a row with a label cell and a cell holding an image
    /// whose src, onclick, alt and title come from that node and from values found under the
    /// document root.
    /// </summary>
    private static void cu(XmlQueryRuntime runtime, XPathNavigator input)
    {
        XmlQueryOutput output = runtime.Output;
        // This first iterator only tests whether any match exists. The rows come from a second
        // iterator started afresh, because this one has already moved past the first match.
        DescendantIterator certIterator = new DescendantIterator();
        XPathNavigator v25_navHelper = null;
        v25_navHelper = SyncToNavigator(v25_navHelper, input);
        // The search starts at the root, so matches are taken from the whole document and not only
        // from beneath input; the false argument leaves the root itself out.
        v25_navHelper.MoveToRoot();
        certIterator.Create(v25_navHelper, runtime.GetNameFilter(1), false);
        if (certIterator.MoveNext())
        {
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
            // WriteStringItem writes the Certyfikaty heading inside the cell that spans both
            // columns.
            WriteStringItem(runtime, "Certyfikaty");
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            XPathNavigator v27_navHelper = null;
            v27_navHelper = SyncToNavigator(v27_navHelper, input);
            v27_navHelper.MoveToRoot();
            DescendantIterator v26_iterator = new DescendantIterator();
            v26_iterator.Create(v27_navHelper, runtime.GetNameFilter(1), false);
            // Helper navigators and the node sequence are declared outside the loop, so each row
            // reuses them instead of allocating new ones.
            XPathNavigator v28 = null;
            XPathNavigator v30_navHelper = null;
            XPathNavigator v31_navHelper = null;
            XPathNavigator v33_navHelper = null;
            XPathNavigator v34_navHelper = null;
            XmlQueryNodeSequence v53 = null;
            XPathNavigator v62_navHelper = null;
            while (v26_iterator.MoveNext())
            {
                // Current is captured once per row, and every helper navigator in the row is
                // synced to this node.
                XPathNavigator v26_current = v26_iterator.Current;
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("collbl");
                output.WriteEndAttributeUnchecked();
                WriteLabelText(runtime, "Nazwa");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("coledt");
                output.WriteEndAttributeUnchecked();
                // CreateOrReuse hands back a cleared sequence on each row, reusing the previous
                // instance when there is one. The sequence then holds attribute 23 of the current
                // node if that attribute exists, and it is passed to AddNewInto together with
                // Cert_Name, text and 1d.
                v53 = XmlQueryNodeSequence.CreateOrReuse(v53);
                XmlQueryNodeSequence v52 = v53;
                v62_navHelper = SyncToNavigator(v62_navHelper, v26_current);
                if (v62_navHelper.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)))
                {
                    // AddClone stores a copy of the navigator, so later moves of v62_navHelper on
                    // the next row leave the stored attribute unchanged.
                    v52.AddClone(v62_navHelper);
                    v52 = v53;
                }
                AddNewInto(runtime, v53, "Cert_Name", @"text", 1d);
                // The image opens inside the second cell. Its src is written in three parts, in
                // order: the value found at name 21, the value found at name 22, and the literal
                // css/img/certyfikat.png.
                output.WriteStartElementLocalName("img");
                output.WriteStartAttributeUnchecked("src");
                XmlQueryOutput v56 = output;
                v28 = SyncToNavigator(v28, v26_current);
                v28.MoveToRoot();
                string v56_value = "";
                bool v56_found = false;
                ElementContentIterator v57 = new ElementContentIterator();
                // The walk starts at the root, visits child elements with atomized name 0, then
                // their children with name 20, and takes the text of the first name-21 child it
                // finds. The inner break and the found flag stop both loops at the first hit. If
                // two name-20 elements exist and only the second has a name-21 child, that child's
                // value is used; with no hit at all the value stays empty.
                v57.Create(v28, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!v56_found && v57.MoveNext())
                {
                    ElementContentIterator v58 = new ElementContentIterator();
                    v58.Create(v57.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (v58.MoveNext())
                    {
                        ElementContentIterator v59 = new ElementContentIterator();
                        v59.Create(v58.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (v59.MoveNext())
                        {
                            v56_value = v59.Current.Value;
                            v56_found = true;
                            break;
                        }
                    }
                }
                v56.WriteStringUnchecked(v56_value);
                XmlQueryOutput v60 = output;
                v30_navHelper = SyncToNavigator(v30_navHelper, v26_current);
                v30_navHelper.MoveToRoot();
                string v60_value = "";
                bool v60_found = false;
                ElementContentIterator v61 = new ElementContentIterator();
                // This is the same walk as the one above, but it ends at name 22 and gives the
                // second part of src.
                v61.Create(v30_navHelper, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!v60_found && v61.MoveNext())
                {
                    ElementContentIterator v63 = new ElementContentIterator();
                    v63.Create(v61.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (v63.MoveNext())
                    {
                        ElementContentIterator v64 = new ElementContentIterator();
                        v64.Create(v63.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                        if (v64.MoveNext())
                        {
                            v60_value = v64.Current.Value;
                            v60_found = true;
                            break;
                        }
                    }
                }
                v60.WriteStringUnchecked(v60_value);
                // With both lookups empty, src is just css/img/certyfikat.png. With values a/ and
                // b/ it becomes a/b/css/img/certyfikat.png.
                output.WriteStringUnchecked("css/img/certyfikat.png");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked("_goto('");
                XmlQueryOutput v65 = output;
                v31_navHelper = SyncToNavigator(v31_navHelper, v26_current);
                // Attribute 52 is placed inside single quotes in a _goto call. Backslashes are
                // doubled first and apostrophes escaped second; the other order would also double
                // the backslash just put before each apostrophe. The value a'b\c is written as
                // a\'b\\c, and a missing attribute gives _goto('');.
                v65.WriteStringUnchecked((v31_navHelper.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) ? v31_navHelper.Value.Replace("\\", "\\\\").Replace("'", "\\'") : ""));
                output.WriteStringUnchecked("');");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("alt");
                XmlQueryOutput v69 = output;
                v33_navHelper = SyncToNavigator(v33_navHelper, v26_current);
                // alt and title both repeat attribute 23, the same value that was put into the
                // sequence for Cert_Name.
                v69.WriteStringUnchecked((v33_navHelper.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? v33_navHelper.Value : ""));
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                XmlQueryOutput v73 = output;
                v34_navHelper = SyncToNavigator(v34_navHelper, v26_current);
                v73.WriteStringUnchecked((v34_navHelper.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? v34_navHelper.Value : ""));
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
                // This closes the img and then the coledt cell; the row is closed by name next,
                // and after the loop WriteEndElement closes the table.
                output.WriteEndElement();
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// Passes every attribute of input to t_templateMatch3_XslGeneratedXsltFilter_copy before the
    /// row starts, so anything that routine writes goes to the element the caller has open, not to
    /// the row. It then writes a row with the node's qualified name in a th and passes every child
    /// node to the same routine inside a td.
    /// </summary>
    private static void cv(XmlQueryRuntime runtime, XPathNavigator input)
    {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator v77_attributeIterator = new AttributeIterator();
        v77_attributeIterator.Create(input);
        while (v77_attributeIterator.MoveNext())
        {
            t_templateMatch3_XslGeneratedXsltFilter_copy(runtime, v77_attributeIterator.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        XmlQueryOutput v80 = output;
        string v78 = input.Prefix;
        string v79 = input.LocalName;
        // This builds the qualified name: prefix xs with local name item gives xs:item, and an
        // empty prefix gives just item.
        v80.WriteStringUnchecked((v78.Length != 0 ? (v78 + ":" + v79) : v79));
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        ContentIterator v82_iterator = new ContentIterator();
        v82_iterator.Create(input);
        while (v82_iterator.MoveNext())
        {
            t_templateMatch3_XslGeneratedXsltFilter_copy(runtime, v82_iterator.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a row whose single two-column cell holds a fieldset. The legend shows input's
    /// qualified name, built the same way as in cv, and a full-width table follows, receiving first
    /// input's attributes and then its child nodes through
    /// t_templateMatch3_XslGeneratedXsltFilter_copy.
    /// </summary>
    private static void cx(XmlQueryRuntime runtime, XPathNavigator input)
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
        XmlQueryOutput v85 = output;
        string v83 = input.Prefix;
        string v84 = input.LocalName;
        v85.WriteStringUnchecked((v83.Length != 0 ? (v83 + ":" + v84) : v84));
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        // Attributes are handed over before any child content, so anything written as an attribute
        // still lands on the table element, whose content has not started yet.
        AttributeIterator v86_attributeIterator = new AttributeIterator();
        v86_attributeIterator.Create(input);
        while (v86_attributeIterator.MoveNext())
        {
            t_templateMatch3_XslGeneratedXsltFilter_copy(runtime, v86_attributeIterator.Current);
        }
        ContentIterator v87_iterator = new ContentIterator();
        v87_iterator.Create(input);
        while (v87_iterator.MoveNext())
        {
            t_templateMatch3_XslGeneratedXsltFilter_copy(runtime, v87_iterator.Current);
        }
        // This closes the table, and the next three ends close fieldset, td and tr, in reverse
        // order of opening.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a two-cell row: the qualified name of input in emphasis, then input.Value as plain
    /// text. For an element that value is the joined text of all its descendants; for an attribute
    /// it is the attribute's value.
    /// </summary>
    private static void cy(XmlQueryRuntime runtime, XPathNavigator input)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        XmlQueryOutput v90 = output;
        string v88 = input.Prefix;
        string v89 = input.LocalName;
        v90.WriteStringUnchecked((v88.Length != 0 ? (v88 + ":" + v89) : v89));
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(input.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a notice box: a table whose first cell, spanning four rows, shows an image, and whose
    /// second cell shows a fixed message telling the user they have no access to this material. The
    /// image src is built the same way as in cu, from the name-21 and name-22 values found under
    /// the document root, followed by css/img/610/cross_128.png.
    /// </summary>
    private static void cz(XmlQueryRuntime runtime, XPathNavigator input)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication message_corner");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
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
        XmlQueryOutput v93 = output;
        // Both helper navigators are local and start null, because cz makes each lookup only once.
        XPathNavigator v91_navHelper = null;
        v91_navHelper = SyncToNavigator(v91_navHelper, input);
        v91_navHelper.MoveToRoot();
        string v93_value = "";
        bool v93_found = false;
        ElementContentIterator v94 = new ElementContentIterator();
        v94.Create(v91_navHelper, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!v93_found && v94.MoveNext())
        {
            ElementContentIterator v95 = new ElementContentIterator();
            v95.Create(v94.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (v95.MoveNext())
            {
                ElementContentIterator v96 = new ElementContentIterator();
                v96.Create(v95.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (v96.MoveNext())
                {
                    v93_value = v96.Current.Value;
                    v93_found = true;
                    break;
                }
            }
        }
        // If no name-21 value is found, this writes an empty string and src begins directly with
        // the next part.
        v93.WriteStringUnchecked(v93_value);
        XmlQueryOutput v97 = output;
        XPathNavigator v92_navHelper = null;
        v92_navHelper = SyncToNavigator(v92_navHelper, input);
        v92_navHelper.MoveToRoot();
        string v97_value = "";
        bool v97_found = false;
        ElementContentIterator v98 = new ElementContentIterator();
        v98.Create(v92_navHelper, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!v97_found && v98.MoveNext())
        {
            ElementContentIterator v99 = new ElementContentIterator();
            v99.Create(v98.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (v99.MoveNext())
            {
                ElementContentIterator v100 = new ElementContentIterator();
                v100.Create(v99.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (v100.MoveNext())
                {
                    v97_value = v100.Current.Value;
                    v97_found = true;
                    break;
                }
            }
        }
        v97.WriteStringUnchecked(v97_value);
        output.WriteStringUnchecked("css/img/610/cross_128.png");
        output.WriteEndAttributeUnchecked();
        // The IMG element gets no child content; it is closed right after its attributes.
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("IMG");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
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
        output.WriteEndElement();
    }
}
