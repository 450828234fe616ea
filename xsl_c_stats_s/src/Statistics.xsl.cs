/*
 * Writes parts of a statistics HTML page from XML input through the XSLT runtime's output writer.
 * e walks from the document root over child elements of three different names and passes each one
 * to bm with a zero argument. f, g and h pass the current node on to q, r and s in the same way. i
 * writes an inline jQuery script only when some item carries an attribute equal to 1, and j and k
 * write two-cell label/value table rows. l wraps whatever ab writes in an onclick attribute, and m
 * writes difficulty-level cells or rows in a layout chosen by its flags, briefly sending its
 * output to a text fragment in one case.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;


public static partial class c_stats_s {
    
    /// <summary>
    /// Makes three separate passes from the root, visiting the children of the document-level
    /// elements (name 0) that have names 21, 22 and 23 in turn. As a result, every name-21 section
    /// is written before any name-22 section, and every name-22 section before any name-23 section,
    /// whatever their order in the document.
    /// </summary>
    private static void e(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;

        XPathNavigator firstRoot = null;
        firstRoot = SyncToNavigator(firstRoot, current);
        // Moving to the root makes the search start at the top of current's document, no matter
        // where current points.
        firstRoot.MoveToRoot();
        ElementContentIterator firstDocuments = default;
        // Create takes a local name and a namespace URI, and the iterator yields only element
        // children that match both, so index 1 serves as the namespace for every lookup in this
        // file.
        firstDocuments.Create(firstRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (firstDocuments.MoveNext()) {
            ElementContentIterator firstSections = default;
            firstSections.Create(firstDocuments.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
            while (firstSections.MoveNext()) {
                bm(runtime, firstSections.Current, 0d);
            }
        }

        XPathNavigator secondRoot = null;
        // Second pass: the same root walk, this time selecting name-22 sections.
        secondRoot = SyncToNavigator(secondRoot, current);
        secondRoot.MoveToRoot();
        ElementContentIterator secondDocuments = default;
        secondDocuments.Create(secondRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (secondDocuments.MoveNext()) {
            ElementContentIterator secondSections = default;
            secondSections.Create(secondDocuments.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
            while (secondSections.MoveNext()) {
                bm(runtime, secondSections.Current, 0d);
            }
        }

        XPathNavigator thirdRoot = null;
        // Third pass: the same root walk, selecting name-23 sections.
        thirdRoot = SyncToNavigator(thirdRoot, current);
        thirdRoot.MoveToRoot();
        ElementContentIterator thirdDocuments = default;
        thirdDocuments.Create(thirdRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (thirdDocuments.MoveNext()) {
            ElementContentIterator thirdSections = default;
            thirdSections.Create(thirdDocuments.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (thirdSections.MoveNext()) {
                bm(runtime, thirdSections.Current, 0d);
            }
        }
    }

    /// <summary>
    /// Passes current on with a 0d argument; w_out is fetched, but nothing is written here
    /// directly, and the same holds for g and h.
    /// </summary>
    private static void f(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        q(runtime, current, 0d);
    }

    private static void g(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        r(runtime, current, 0d);
    }

    private static void h(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        s(runtime, current, 0d);
    }
    
    /// <summary>
    /// Runs a guarded search: any item element (name 2) under a document-level element whose
    /// attribute 3 converts to exactly 1 turns on the output. XPath number conversion gives NaN for
    /// text such as "abc" or an empty value, and NaN never equals 1, so such attributes never
    /// trigger it, while "1.0" does.
    /// </summary>
    private static void i(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        XPathNavigator root = null;
        XPathNavigator attribute = null;
        ElementContentIterator documents = default;
        ElementContentIterator items = default;
        bool found = false;

        root = SyncToNavigator(root, current);
        root.MoveToRoot();
        documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // The !found test is needed because the break below leaves only the inner loop; without
        // it, later documents would still be scanned.
        while (!found && documents.MoveNext()) {
            items.Create(documents.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
            while (items.MoveNext()) {
                // Re-syncing to each item is required because a successful MoveToAttribute leaves
                // the navigator on the attribute rather than on the element.
                attribute = SyncToNavigator(attribute, items.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))
                    && XsltConvert.ToDouble(attribute.Value) == 1d) {
                    found = true;
                    break;
                }
            }
        }

        // When no item qualifies, nothing is written at all, not even an empty element.
        if (!found) {
            return;
        }

        // The script defines _goto, which the onclick attributes written by l call, and it
        // configures each .tableDiv table with two computed widths spliced in between fixed text
        // pieces.
        w_out.WriteStartElementLocalName("ScriptInlineBottom");
        w_out.StartElementContentUnchecked();
        w_out.WriteStringUnchecked("\n        jQuery(document).ready(function () {\n          initMenu(0);\n          $(\".tableDiv\").each(function() {\n              var Id = $(this).get(0).id;\n              var maintbheight = 450;\n              var maintbwidth = 600;\n\n              $(\"#\" + Id + \" .FixedTables\").fixedTable({\n                  width: maintbwidth,\n                  height: maintbheight,\n                  fixedColumns: 1,\n                  classHeader: \"fixedHead\",\n                  classFooter: \"fixedFoot\",\n                  classColumn: \"fixedColumn\",\n                  fixedColumnWidth: ");
        // The value's text becomes the token after "fixedColumnWidth:", so a value of 150 produces
        // "fixedColumnWidth: 150,".
        w_out.WriteStringUnchecked(fixedColumnWidth(runtime).Value);
        w_out.WriteStringUnchecked(",\n                  columnWidth: ");
        // In the same way, the columnWidth value's text appears right after "columnWidth:" in the
        // object literal.
        w_out.WriteStringUnchecked(columnWidth(runtime).Value);
        w_out.WriteStringUnchecked(",\n                  outerId: Id,\n                  Contentbackcolor: \"#FFFFFF\",\n                  Contenthovercolor: \"#99CCFF\", \n                  fixedColumnbackcolor:\"#2E4F25\", \n                  fixedColumnhovercolor:\"#99CCFF\"  \n              });\n          });\n            \n          fixBorderContainerHeight();\n        });\n        function _goto(url) {\n          document.location=url;\n        }\n      ");
        w_out.WriteEndElement();
    }

    /// <summary>
    /// Writes a tr with a td of class label holding label and a td of class value holding the first
    /// node's string value.
    /// </summary>
    private static void j(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string label, IList<XPathNavigator> value) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        w_out.WriteStartElementLocalName("tr");
        w_out.StartElementContentUnchecked();
        w_out.WriteStartElementUnchecked("td");
        w_out.WriteStartAttributeUnchecked("class");
        w_out.WriteStringUnchecked("label");
        w_out.WriteEndAttributeUnchecked();
        w_out.StartElementContentUnchecked();
        w_out.WriteStringUnchecked(label);
        w_out.WriteEndElementUnchecked("td");
        w_out.WriteStartElementUnchecked("td");
        w_out.WriteStartAttributeUnchecked("class");
        w_out.WriteStringUnchecked("value");
        w_out.WriteEndAttributeUnchecked();
        w_out.StartElementContentUnchecked();
        // A list of more than one node is put into document order with duplicates removed, so the
        // cell shows the node that comes earliest in the document rather than the first one in
        // list order. A single-node list skips this sort.
        IList<XPathNavigator> nodes = value.Count > 1 ? runtime.DocOrderDistinct(value) : value;
        // An empty list gives an empty value cell instead of an error.
        w_out.WriteStringUnchecked(nodes.Count > 0 ? nodes[0].Value : "");
        w_out.WriteEndElementUnchecked("td");
        w_out.WriteEndElement();
    }
    
    /// <summary>
    /// Writes the same row shape as j, but it takes value[0] in list order without sorting.
    /// </summary>
    private static void k(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string label, IList<XPathNavigator> value) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        w_out.WriteStartElementLocalName("tr");
        w_out.StartElementContentUnchecked();
        w_out.WriteStartElementUnchecked("td");
        w_out.WriteStartAttributeUnchecked("class");
        w_out.WriteStringUnchecked("label");
        w_out.WriteEndAttributeUnchecked();
        w_out.StartElementContentUnchecked();
        w_out.WriteStringUnchecked(label);
        w_out.WriteEndElementUnchecked("td");
        w_out.WriteStartElementUnchecked("td");
        w_out.WriteStartAttributeUnchecked("class");
        w_out.WriteStringUnchecked("value");
        w_out.WriteEndAttributeUnchecked();
        w_out.StartElementContentUnchecked();
        w_out.WriteStringUnchecked(value.Count > 0 ? value[0].Value : "");
        // The " %" suffix is written even when the list is empty, so the cell then reads just "
        // %".
        w_out.WriteStringUnchecked(" %");
        w_out.WriteEndElementUnchecked("td");
        w_out.WriteEndElement();
    }
    
    /// <summary>
    /// Opens an onclick attribute on the element that is currently open, so anything ab writes
    /// becomes part of the attribute value, which takes the form _goto(" + ab's output + ");.
    /// </summary>
    private static void l(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, IList<System.Xml.XPath.XPathItem> area, System.Xml.XPath.XPathNavigator @params) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        w_out.WriteStartAttributeLocalName("onclick");
        w_out.WriteStringUnchecked("_goto(\"");
        // @params is wrapped in a node sequence because ab takes a sequence argument.
        XmlQueryNodeSequence paramsSequence = XmlQueryNodeSequence.CreateOrReuse(null, @params);
        ab(runtime, current, area, paramsSequence);
        w_out.WriteStringUnchecked("\");");
        w_out.WriteEndAttribute();
    }

    /// <summary>
    /// The layout depends on the flags. When issinglevalue equals 1, only levels (child elements
    /// with name 24) whose attribute 25 is greater than 0 are shown by their name (attribute 19),
    /// next to the fixed label text. Otherwise every level is shown, with its name and its
    /// attribute 25 followed by " %". Within each mode, isrow == 1 writes whole rows, isheader == 0
    /// writes data cells, and anything else writes header cells.
    /// </summary>
    private static void m(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, double isheader, double isrow, IList<System.Xml.XPath.XPathItem> issinglevalue) {
        System.Xml.Xsl.Runtime.XmlQueryOutput w_out = runtime.Output;
        XmlQueryItemSequence one = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.DoubleToAtomicValue(1d, 1, runtime));
        ElementContentIterator levels = default;
        XPathNavigator attribute = null;

        // Compares the issinglevalue sequence with a one-item sequence holding 1 under XPath
        // general-comparison rules, so the test is true if any item in the sequence equals 1.
        if (runtime.XsltFunctions.EqualityOperator(0d, issinglevalue, one)) {
            // Writes one row per qualifying level. A level with attribute 25 equal to 0, negative,
            // missing or non-numeric writes nothing, so values 0 and 40 produce a single row.
            if (isrow == 1d) {
                levels.Create(current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
                while (levels.MoveNext()) {
                    attribute = SyncToNavigator(attribute, levels.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1))
                        && XsltConvert.ToDouble(attribute.Value) > 0d) {
                        w_out.WriteStartElementLocalName("tr");
                        w_out.StartElementContentUnchecked();
                        w_out.WriteStartElementUnchecked("td");
                        w_out.WriteStartAttributeUnchecked("class");
                        w_out.WriteStringUnchecked("label");
                        w_out.WriteEndAttributeUnchecked();
                        w_out.StartElementContentUnchecked();
                        w_out.WriteStringUnchecked("Poziom trudności");
                        w_out.WriteEndElementUnchecked("td");
                        w_out.WriteStartElementUnchecked("td");
                        w_out.WriteStartAttributeUnchecked("class");
                        w_out.WriteStringUnchecked("value");
                        w_out.WriteEndAttributeUnchecked();
                        w_out.StartElementContentUnchecked();
                        // Re-syncing is required because the test above left the navigator on
                        // attribute 25, and MoveToAttribute works only from an element.
                        attribute = SyncToNavigator(attribute, levels.Current);
                        w_out.WriteStringUnchecked(attribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? attribute.Value : "");
                        w_out.WriteEndElementUnchecked("td");
                        w_out.WriteEndElement();
                    }
                }
            } else if (isheader == 0d) {
                w_out.WriteStartElementLocalName("td");
                w_out.StartElementContentUnchecked();
                XmlQueryOutput cellOutput = w_out;
                // StartRtfConstruction points w_out at a fragment writer, while cellOutput keeps
                // the page writer on which the td is still open; the string argument is the
                // fragment's base URI.
                runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out w_out);
                levels.Create(current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
                while (levels.MoveNext()) {
                    attribute = SyncToNavigator(attribute, levels.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1))
                        && XsltConvert.ToDouble(attribute.Value) > 0d) {
                        attribute = SyncToNavigator(attribute, levels.Current);
                        w_out.WriteStringUnchecked(attribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? attribute.Value : "");
                    }
                }
                // EndRtfConstruction sets w_out back to the page writer, so the empty comment and
                // the closing td that follow go to the page after the text.
                cellOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out w_out).Value);
                w_out.WriteStartComment();
                w_out.WriteEndComment();
                w_out.WriteEndElement();
            } else {
                w_out.WriteStartElementLocalName("th");
                w_out.StartElementContentUnchecked();
                w_out.WriteStringUnchecked("Poziom trudności");
                w_out.WriteEndElement();
            }
        } else if (isrow == 1d) {
            levels.Create(current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
            while (levels.MoveNext()) {
                w_out.WriteStartElementLocalName("tr");
                w_out.StartElementContentUnchecked();
                w_out.WriteStartElementUnchecked("td");
                w_out.WriteStartAttributeUnchecked("class");
                w_out.WriteStringUnchecked("label");
                w_out.WriteEndAttributeUnchecked();
                w_out.StartElementContentUnchecked();
                attribute = SyncToNavigator(attribute, levels.Current);
                w_out.WriteStringUnchecked(attribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? attribute.Value : "");
                w_out.WriteEndElementUnchecked("td");
                w_out.WriteStartElementUnchecked("td");
                w_out.WriteStartAttributeUnchecked("class");
                w_out.WriteStringUnchecked("value");
                w_out.WriteEndAttributeUnchecked();
                w_out.StartElementContentUnchecked();
                attribute = SyncToNavigator(attribute, levels.Current);
                w_out.WriteStringUnchecked(attribute.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) ? attribute.Value : "");
                w_out.WriteStringUnchecked(" %");
                w_out.WriteEndElementUnchecked("td");
                w_out.WriteEndElement();
            }
        } else if (isheader == 0d) {
            levels.Create(current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
            while (levels.MoveNext()) {
                w_out.WriteStartElementLocalName("td");
                w_out.StartElementContentUnchecked();
                attribute = SyncToNavigator(attribute, levels.Current);
                w_out.WriteStringUnchecked(attribute.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) ? attribute.Value : "");
                w_out.WriteStringUnchecked(" %");
                w_out.WriteEndElement();
            }
        } else {
            // Writes one th per level holding the level's name, or empty text when attribute 19 is
            // missing.
            levels.Create(current, runtime.GetAtomizedName(24), runtime.GetAtomizedName(1));
            while (levels.MoveNext()) {
                w_out.WriteStartElementLocalName("th");
                w_out.StartElementContentUnchecked();
                attribute = SyncToNavigator(attribute, levels.Current);
                w_out.WriteStringUnchecked(attribute.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? attribute.Value : "");
                w_out.WriteEndElement();
            }
        }
    }
}
