using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_ajax_elearning {
    /// <summary>
    /// Class list: a fixed header, then one body row per child of context named by name 2. Each row
    /// has an id cell, a name cell and a certificate button. With no such children the tbody stays
    /// empty.
    /// </summary>
    private static void bb(XmlQueryRuntime runtime, XPathNavigator context) {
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
        output.WriteStartElementUnchecked("th");
        // The third header cell holds only an empty comment, so it shows no text above the button
        // column.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // Built once and passed to every x call in the loop, so all rows share the same note.
        XPathNavigator classEditNote = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        ElementContentIterator classIterator = default(ElementContentIterator);
        classIterator.Create(context, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        // Each navigator is re-synced to the current class before use, so no value carries over
        // from the previous row.
        XPathNavigator idLinkAttribute = default(XPathNavigator), idTextAttribute = default(XPathNavigator), nameLinkAttribute = default(XPathNavigator), nameTextAttribute = default(XPathNavigator), buttonIdAttribute = default(XPathNavigator);
        while (classIterator.MoveNext()) {
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime idRuntime = runtime;
            XPathNavigator idContext = classIterator.Current;
            XPathNavigator idNote = classEditNote;
            // Between StartRtfConstruction and EndRtfConstruction, the local output points at the
            // fragment writer. These writes therefore build a fragment such as "classid=7" for x
            // instead of going to the page. EndRtfConstruction hands output back, and any write
            // moved across it would land in the wrong place.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput idParameters = output;
            idLinkAttribute = SyncToNavigator(idLinkAttribute, classIterator.Current);
            // A class without attribute 3 gives just "classid=".
            idParameters.WriteStringUnchecked(idLinkAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? idLinkAttribute.Value : "");
            x(idRuntime, idContext, idNote, runtime.EndRtfConstruction(out output));
            XmlQueryOutput idOutput = output;
            idTextAttribute = SyncToNavigator(idTextAttribute, classIterator.Current);
            idOutput.WriteString(idTextAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? idTextAttribute.Value : "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime nameRuntime = runtime;
            XPathNavigator nameContext = classIterator.Current;
            XPathNavigator nameNote = classEditNote;
            // Builds the same fragment as the id cell, again keyed on attribute 3; only the
            // visible text differs, taken from attribute 23.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput nameParameters = output;
            nameLinkAttribute = SyncToNavigator(nameLinkAttribute, classIterator.Current);
            nameParameters.WriteStringUnchecked(nameLinkAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? nameLinkAttribute.Value : "");
            x(nameRuntime, nameContext, nameNote, runtime.EndRtfConstruction(out output));
            XmlQueryOutput nameOutput = output;
            nameTextAttribute = SyncToNavigator(nameTextAttribute, classIterator.Current);
            nameOutput.WriteString(nameTextAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? nameTextAttribute.Value : "");
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The id is inserted unquoted: id 7 gives _certyfikatClass(7);return false; and a
            // missing attribute 3 gives _certyfikatClass();return false;. Returning false stops
            // the button's default action.
            output.WriteStringUnchecked("_certyfikatClass(");
            XmlQueryOutput buttonOutput = output;
            buttonIdAttribute = SyncToNavigator(buttonIdAttribute, classIterator.Current);
            buttonOutput.WriteStringUnchecked(buttonIdAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? buttonIdAttribute.Value : "");
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
        }
        // Closes tbody, then the table, then the tableDiv div.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }

    /// <summary>
    /// Same output as cc. Nothing is written when no descendant matches name filter 1; otherwise
    /// there is a header row and one row per match anywhere in the document.
    /// </summary>
    private static void bc(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        DescendantIterator certificateCheck = default(DescendantIterator);
        XPathNavigator checkRoot = default(XPathNavigator);
        checkRoot = SyncToNavigator(checkRoot, context);
        checkRoot.MoveToRoot();
        certificateCheck.Create(checkRoot, runtime.GetNameFilter(1), false);
        // Returning here skips the whole table, not just the rows.
        if (!certificateCheck.MoveNext()) {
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
        g(runtime, "Certyfikaty");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        DescendantIterator certificateIterator = default(DescendantIterator);
        XPathNavigator certificateRoot = default(XPathNavigator);
        // Restarts from the root because certificateCheck has already consumed the first match.
        certificateRoot = SyncToNavigator(certificateRoot, context);
        certificateRoot.MoveToRoot();
        certificateIterator.Create(certificateRoot, runtime.GetNameFilter(1), false);
        XmlQueryNodeSequence nameSequence = default(XmlQueryNodeSequence);
        XPathNavigator nameAttribute = default(XPathNavigator), settingsRoot = default(XPathNavigator), linkAttribute = default(XPathNavigator), altAttribute = default(XPathNavigator), titleAttribute = default(XPathNavigator);
        ElementContentIterator settingsIterator = default(ElementContentIterator), groupIterator = default(ElementContentIterator), valueIterator = default(ElementContentIterator);
        while (certificateIterator.MoveNext()) {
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
            // Reused on each row; it holds only this certificate's attribute 23, or nothing,
            // before i runs.
            nameSequence = XmlQueryNodeSequence.CreateOrReuse(nameSequence);
            nameAttribute = SyncToNavigator(nameAttribute, certificateIterator.Current);
            if (nameAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
                nameSequence.AddClone(nameAttribute);
            }
            i(runtime, nameSequence, "Cert_Name", "text", 1d);
            output.WriteStartElementLocalName("img");
            output.WriteStartAttributeUnchecked("src");

            // The image path is the first child 21 of any group 20 under an element 0, then the
            // first child 22, then the fixed file name. A missing piece contributes nothing. Both
            // searches start at the root, so every row gets the same src.
            string pathPrefix = "";
            settingsRoot = SyncToNavigator(settingsRoot, certificateIterator.Current);
            settingsRoot.MoveToRoot();
            settingsIterator.Create(settingsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool prefixFound = false;
            // prefixFound ends the outer scan; the break only ends the inner one.
            while (!prefixFound && settingsIterator.MoveNext()) {
                groupIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    valueIterator.Create(groupIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                    if (valueIterator.MoveNext()) {
                        pathPrefix = valueIterator.Current.Value;
                        prefixFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(pathPrefix);

            string pathPart = "";
            // The second search starts over from the root, independent of where the first one
            // stopped.
            settingsRoot = SyncToNavigator(settingsRoot, certificateIterator.Current);
            settingsRoot.MoveToRoot();
            settingsIterator.Create(settingsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool partFound = false;
            while (!partFound && settingsIterator.MoveNext()) {
                groupIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    valueIterator.Create(groupIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                    if (valueIterator.MoveNext()) {
                        pathPart = valueIterator.Current.Value;
                        partFound = true;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(pathPart);

            output.WriteStringUnchecked("css/img/certyfikat.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            output.WriteStringUnchecked("_goto('");
            linkAttribute = SyncToNavigator(linkAttribute, certificateIterator.Current);
            // Backslashes are doubled first, then quotes are escaped, so the backslash added for a
            // quote is not doubled: a'b\c becomes a\'b\\c inside _goto('...').
            output.WriteStringUnchecked(linkAttribute.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) ? linkAttribute.Value.Replace("\\", "\\\\").Replace("'", "\\'") : "");
            output.WriteStringUnchecked("');");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            altAttribute = SyncToNavigator(altAttribute, certificateIterator.Current);
            // alt and title both repeat attribute 23, the name shown in the coledt cell.
            output.WriteStringUnchecked(altAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? altAttribute.Value : "");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            titleAttribute = SyncToNavigator(titleAttribute, certificateIterator.Current);
            output.WriteStringUnchecked(titleAttribute.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? titleAttribute.Value : "");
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
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Mirrors cd: attributes go through fb before the row opens, then a row holds the qualified
    /// name and the child nodes.
    /// </summary>
    private static void bd(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator attributeIterator = default(AttributeIterator);
        attributeIterator.Create(context);
        while (attributeIterator.MoveNext()) {
            fb(runtime, attributeIterator.Current);
        }
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        string prefix = context.Prefix;
        string localName = context.LocalName;
        // Writes "x:item" when a prefix is present, otherwise "item".
        output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementLocalName("td");
        ContentIterator contentIterator = default(ContentIterator);
        contentIterator.Create(context);
        while (contentIterator.MoveNext()) {
            fb(runtime, contentIterator.Current);
        }
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Mirrors ce: a fieldset row with the name as legend. Attributes and then children go into the
    /// inner 100%-width table.
    /// </summary>
    private static void be(XmlQueryRuntime runtime, XPathNavigator context) {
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
        string prefix = context.Prefix;
        string localName = context.LocalName;
        output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("legend");
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        AttributeIterator attributeIterator = default(AttributeIterator);
        attributeIterator.Create(context);
        while (attributeIterator.MoveNext()) {
            fb(runtime, attributeIterator.Current);
        }
        ContentIterator contentIterator = default(ContentIterator);
        contentIterator.Create(context);
        while (contentIterator.MoveNext()) {
            fb(runtime, contentIterator.Current);
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("fieldset");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Mirrors cf: the italic name and the node's string value. For an element, that value is all
    /// descendant text joined without separators.
    /// </summary>
    private static void bf(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("em");
        output.StartElementContentUnchecked();
        string prefix = context.Prefix;
        string localName = context.LocalName;
        output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
        output.WriteEndElementUnchecked("em");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(context.Value);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElement();
    }

    /// <summary>
    /// Notification box: an icon cell, a cell whose content depends on the item levels, then a
    /// full-width row that hands every item to l.
    /// </summary>
    private static void bg(XmlQueryRuntime runtime, XPathNavigator context) {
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
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("IMG");
        output.WriteStartAttributeUnchecked("src");

        // One navigator and one set of iterators serve every lookup below. Each lookup re-syncs to
        // context and moves to the root first, so none depends on where the previous one stopped.
        XPathNavigator settingsRoot = default(XPathNavigator);
        ElementContentIterator settingsIterator = default(ElementContentIterator), groupIterator = default(ElementContentIterator), valueIterator = default(ElementContentIterator);

        // Same two-part path lookup as in bc, ending in summary.png. For example, "a/" and "b/"
        // give "a/b/css/img/610/summary.png".
        string pathPrefix = "";
        settingsRoot = SyncToNavigator(settingsRoot, context);
        settingsRoot.MoveToRoot();
        settingsIterator.Create(settingsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool prefixFound = false;
        while (!prefixFound && settingsIterator.MoveNext()) {
            groupIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                valueIterator.Create(groupIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (valueIterator.MoveNext()) {
                    pathPrefix = valueIterator.Current.Value;
                    prefixFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(pathPrefix);

        string pathPart = "";
        settingsRoot = SyncToNavigator(settingsRoot, context);
        settingsRoot.MoveToRoot();
        settingsIterator.Create(settingsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool partFound = false;
        while (!partFound && settingsIterator.MoveNext()) {
            groupIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (groupIterator.MoveNext()) {
                valueIterator.Create(groupIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (valueIterator.MoveNext()) {
                    pathPart = valueIterator.Current.Value;
                    partFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(pathPart);

        output.WriteStringUnchecked("css/img/610/summary.png");
        output.WriteEndAttributeUnchecked();
        // The IMG is opened for content and closed with none.
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("IMG");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("vertical-align:middle");
        output.WriteEndAttributeUnchecked();

        ElementContentIterator itemIterator = default(ElementContentIterator);
        XPathNavigator levelAttribute = default(XPathNavigator);
        // Levels are tried in this order, not in document order; the first level that any item (a
        // child 5 of an element 0) carries in attribute 61 wins. Items at levels 5 and 2 give
        // index 1, so bk runs.
        double[] levels = { 1d, 2d, 3d, 5d };
        int matchedLevel = -1;
        for (int index = 0; index < levels.Length && matchedLevel < 0; index++) {
            settingsRoot = SyncToNavigator(settingsRoot, context);
            settingsRoot.MoveToRoot();
            settingsIterator.Create(settingsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (matchedLevel < 0 && settingsIterator.MoveNext()) {
                itemIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (itemIterator.MoveNext()) {
                    levelAttribute = SyncToNavigator(levelAttribute, itemIterator.Current);
                    // The comparison is numeric, so "2.0" matches 2. A non-numeric value converts
                    // to NaN and matches nothing.
                    if (levelAttribute.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(levelAttribute.Value) == levels[index]) {
                        matchedLevel = index;
                        break;
                    }
                }
            }
        }
        // Index 0 calls bl, 1 calls bk, 2 calls bj and 3 calls bi, for levels 1, 2, 3 and 5. With
        // no match, matchedLevel stays -1 and the cell is left empty.
        switch (matchedLevel) {
            case 0:
                bl(runtime, context);
                break;
            case 1:
                bk(runtime, context);
                break;
            case 2:
                bj(runtime, context);
                break;
            case 3:
                bi(runtime, context);
                break;
        }

        // Closes the vertical-align TD opened before the level check.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("align");
        output.WriteStringUnchecked("center");
        output.WriteEndAttributeUnchecked();
        // Collects every item under every element 0, in document order and regardless of level. An
        // empty sequence is still passed to l.
        XmlQueryNodeSequence items = default(XmlQueryNodeSequence);
        items = XmlQueryNodeSequence.CreateOrReuse(items);
        settingsRoot = SyncToNavigator(settingsRoot, context);
        settingsRoot.MoveToRoot();
        settingsIterator.Create(settingsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (settingsIterator.MoveNext()) {
            itemIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (itemIterator.MoveNext()) {
                items.AddClone(itemIterator.Current);
            }
        }
        l(runtime, context, items, 200d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("TR");
        output.WriteEndElementUnchecked("TABLE");
        output.WriteEndElement();
    }
}
