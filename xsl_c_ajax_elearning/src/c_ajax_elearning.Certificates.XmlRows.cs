using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning
{
    /// <summary>
    /// Writes the certificates table for the whole document, not only navRoot's subtree, because
    /// both scans restart at the root and match name filter 1 at any depth. When no node matches,
    /// nothing is written, not even an empty table.
    /// </summary>
    private static void cc(XmlQueryRuntime runtime, XPathNavigator navRoot)
    {
        XmlQueryOutput output = runtime.Output;
        DescendantIterator iter0 = default(DescendantIterator);
        XPathNavigator nav4 = null;
        DescendantIterator iter1 = default(DescendantIterator);
        XPathNavigator nav5 = null;
        XmlQueryNodeSequence seq3 = null;
        XPathNavigator nav6 = null;
        ElementContentIterator iter2 = default(ElementContentIterator);
        XPathNavigator nav7 = null;
        ElementContentIterator iter3 = default(ElementContentIterator);
        ElementContentIterator iter4 = default(ElementContentIterator);
        ElementContentIterator iter5 = default(ElementContentIterator);
        XPathNavigator nav8 = null;
        ElementContentIterator iter6 = default(ElementContentIterator);
        ElementContentIterator iter7 = default(ElementContentIterator);
        XPathNavigator nav9 = null;
        XPathNavigator nav10 = null;
        XPathNavigator nav11 = null;
        nav4 = SyncToNavigator(nav4, navRoot);
        nav4.MoveToRoot();
        iter0.Create(nav4, runtime.GetNameFilter(1), false);
        // This is only an existence test; iter0 is not used after its first match.
        if (iter0.MoveNext())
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
            g(runtime, "Certyfikaty");
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // A fresh scan from the root is needed because iter0 has already consumed its first
            // match. Every match, the first included, gets its own row.
            nav5 = SyncToNavigator(nav5, navRoot);
            nav5.MoveToRoot();
            iter1.Create(nav5, runtime.GetNameFilter(1), false);
            while (iter1.MoveNext())
            {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("collbl");
                output.WriteEndAttributeUnchecked();
                h(runtime, "Nazwa");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("coledt");
                output.WriteEndAttributeUnchecked();
                {
                    // The sequence is reused on each row and holds at most this row's attribute
                    // 23. When that attribute is missing, i still runs, with an empty sequence.
                    seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
                    nav6 = SyncToNavigator(nav6, iter1.Current);
                    if (nav6.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)))
                        seq3.AddClone(nav6);
                    i(runtime, seq3, "Cert_Name", "text", 1d);
                }
                output.WriteStartElementLocalName("img");
                output.WriteStartAttributeUnchecked("src");
                {
                    XmlQueryOutput traceOutput = output;
                    string traceValue = string.Empty;
                    bool found = false;
                    // The lookup starts at the document root, so its result is the same for every
                    // row.
                    nav7 = SyncToNavigator(nav7, iter1.Current);
                    nav7.MoveToRoot();
                    iter2.Create(nav7, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    // found stops the outer scan; the break only leaves the inner one.
                    while (!found && iter2.MoveNext())
                    {
                        iter3.Create(iter2.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                        while (iter3.MoveNext())
                        {
                            iter4.Create(iter3.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                            if (iter4.MoveNext())
                            {
                                traceValue = iter4.Current.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    traceOutput.WriteStringUnchecked(traceValue);
                }
                {
                    XmlQueryOutput traceOutput = output;
                    string traceValue = string.Empty;
                    bool found = false;
                    nav8 = SyncToNavigator(nav8, iter1.Current);
                    nav8.MoveToRoot();
                    iter5.Create(nav8, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && iter5.MoveNext())
                    {
                        iter6.Create(iter5.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                        while (iter6.MoveNext())
                        {
                            iter7.Create(iter6.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                            if (iter7.MoveNext())
                            {
                                traceValue = iter7.Current.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    traceOutput.WriteStringUnchecked(traceValue);
                }
                output.WriteStringUnchecked("css/img/certyfikat.png");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked("_goto('");
                {
                    XmlQueryOutput traceOutput = output;
                    string traceValue;
                    nav9 = SyncToNavigator(nav9, iter1.Current);
                    // Backslashes are doubled before quotes are escaped; in the reverse order, the
                    // backslash added before each quote would itself be doubled. For example,
                    // a'b\c becomes a\'b\\c and stays one string inside _goto('...'). A missing
                    // attribute 52 gives _goto('').
                    traceValue = nav9.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) ? nav9.Value.Replace("\\", "\\\\").Replace("'", "\\'") : string.Empty;
                    traceOutput.WriteStringUnchecked(traceValue);
                }
                output.WriteStringUnchecked("');");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("alt");
                {
                    XmlQueryOutput traceOutput = output;
                    string traceValue;
                    nav10 = SyncToNavigator(nav10, iter1.Current);
                    // alt and title both repeat attribute 23, the same value shown in the name
                    // cell.
                    traceValue = nav10.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? nav10.Value : string.Empty;
                    traceOutput.WriteStringUnchecked(traceValue);
                }
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                {
                    XmlQueryOutput traceOutput = output;
                    string traceValue;
                    nav11 = SyncToNavigator(nav11, iter1.Current);
                    traceValue = nav11.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? nav11.Value : string.Empty;
                    traceOutput.WriteStringUnchecked(traceValue);
                }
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
                // Closes img, then the coledt td, then the row.
                output.WriteEndElement();
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
            // Closes the table opened before the loop; this is reached only when the existence
            // test matched.
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes one table row per element: its qualified name in th and its child nodes, rendered
    /// through fb, in td.
    /// </summary>
    private static void cd(XmlQueryRuntime runtime, XPathNavigator navCurr)
    {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator iter8 = default(AttributeIterator);
        ContentIterator iter9 = default(ContentIterator);
        // Attributes go through fb before the row is opened, so anything fb writes for them lands
        // ahead of this tr, in the enclosing element.
        iter8.Create(navCurr);
        while (iter8.MoveNext())
            fb(runtime, iter8.Current);
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        {
            XmlQueryOutput traceOutput = output;
            string traceValue;
            {
                string prefix = navCurr.Prefix;
                string localName = navCurr.LocalName;
                // A prefixed name keeps its prefix, as in "x:item"; otherwise it is just "item".
                traceValue = prefix.Length != 0 ? prefix + ":" + localName : localName;
            }
            traceOutput.WriteStringUnchecked(traceValue);
        }
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        iter9.Create(navCurr);
        while (iter9.MoveNext())
            fb(runtime, iter9.Current);
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Shows a nested element as a fieldset spanning both columns. Its name is the legend, and its
    /// attributes and children are rendered inside an inner full-width table.
    /// </summary>
    private static void ce(XmlQueryRuntime runtime, XPathNavigator navCurr)
    {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator iter10 = default(AttributeIterator);
        ContentIterator iter11 = default(ContentIterator);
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
        {
            XmlQueryOutput traceOutput = output;
            string traceValue;
            {
                string prefix = navCurr.Prefix;
                string localName = navCurr.LocalName;
                traceValue = prefix.Length != 0 ? prefix + ":" + localName : localName;
            }
            traceOutput.WriteStringUnchecked(traceValue);
        }
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        // Unlike cd, attributes are handled after the inner table is opened, so their output goes
        // into that table.
        iter10.Create(navCurr);
        while (iter10.MoveNext())
            fb(runtime, iter10.Current);
        iter11.Create(navCurr);
        while (iter11.MoveNext())
            fb(runtime, iter11.Current);
        // Closes the inner table, fieldset, td and row in reverse order of opening.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a row with the name in italics and the string value in the cell. For an element, the
    /// value joins all descendant text with no separator.
    /// </summary>
    private static void cf(XmlQueryRuntime runtime, XPathNavigator navCurr)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        {
            XmlQueryOutput traceOutput = output;
            string traceValue;
            {
                string prefix = navCurr.Prefix;
                string localName = navCurr.LocalName;
                traceValue = prefix.Length != 0 ? prefix + ":" + localName : localName;
            }
            traceOutput.WriteStringUnchecked(traceValue);
        }
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(navCurr.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }
}
