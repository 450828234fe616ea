/*
 * Writes HTML fragments through the XSLT runtime's XmlQueryOutput: URLs joined with "?" or "&",
 * headings, labels, inputs, message tables, competence boxes, a spacer block and an avatar table.
 * Every method reads runtime.Output and writes in this order: start element, attributes, then
 * content and end tag. Attributes must all come before StartElementContentUnchecked or any child
 * content. Several methods redirect output into a result tree fragment with StartRtfConstruction,
 * which replaces the local output. They get the original writer back from EndRtfConstruction, then
 * pass the fragment to am or write its string value. t captures urlParamRoute's text into an href,
 * and urlParamRoute and Avatar1 read values from the input document through root.
 */
#pragma warning disable 1591

public static partial class c_learning
{
    /// <summary>
    /// Writes url followed by paramValue, joined by "&amp;" if url's value already contains "?"
    /// anywhere and by "?" otherwise. For url "list.aspx" and paramValue "id=3" the output is
    /// "list.aspx?id=3"; for "list.aspx?p=1" it is "list.aspx?p=1&amp;id=3". Only text is written,
    /// so the caller must already be inside an attribute or element content.
    /// </summary>
    static void Function(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator url, System.Xml.XPath.XPathNavigator paramValue)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        if (global::System.Xml.Xsl.Runtime.XsltFunctions.Contains(url.Value, "?")) {
          output.WriteStringUnchecked(url.Value);
          output.WriteStringUnchecked("&");
          output.WriteStringUnchecked(paramValue.Value);
        } 
        else {
          output.WriteStringUnchecked(url.Value);
          output.WriteStringUnchecked("?");
          output.WriteStringUnchecked(paramValue.Value);
        }
    }

    /// <summary>
    /// Writes one outer div holding four empty child divs in a fixed order: a spacer with id
    /// spacerDiv and a 20px height, a div of class cls, a div with id exercise, and a second cls
    /// div. The outer div has no attributes, so its content is started right away.
    /// </summary>
    static void f(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("spacerDiv");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width: 100%; height: 20px;");
        output.WriteEndAttributeUnchecked();
        // An empty comment gives each inner div a child node rather than none; the same pair
        // follows each inner div below.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("exercise");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
    }

    /// <summary>
    /// Builds a userdetailscontainer div and calls am with a table fragment. The table has one row:
    /// content copied into a cell, plus an avatar cell when avatar equals 1. avataronright equal to
    /// 1 puts the content cell first and the avatar cell after it; any other value puts the avatar
    /// cell first. Only an exact 1 counts, so 0, 2 or NaN all mean off.
    /// </summary>
    static void Avatar1(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root, System.Xml.XPath.XPathNavigator content, double avatar, double avataronright)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailscontainer N610_elementNormal");
        output.WriteEndAttributeUnchecked();
        // From here output points to a new fragment builder, not the outer div. The table below
        // lands in that fragment until EndRtfConstruction hands the original writer back.
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:100%;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The row stays open through both branches and is closed once after them.
        output.WriteStartElementUnchecked("tr");
        if (avataronright == 1) {
          output.WriteStartElementLocalName("td");
          output.WriteStartAttributeUnchecked("class");
          output.WriteStringUnchecked("contentcell");
          output.WriteEndAttributeUnchecked();
          // XsltCopyOf writes a deep copy of the content node into the cell.
          output.XsltCopyOf(content);
          output.WriteEndElement();
          if (avatar == 1) {
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("avatarcell");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("userdetailsavatar");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("img");
            // The src value is built from three parts: the text found under name 18, then the text
            // under name 19, then the literal image path. If both lookups find nothing, src is the
            // literal path alone. If they find "a/" and "b/", src is
            // "a/b/css/img/teacheravatar.png".
            output.WriteStartAttributeUnchecked("src");
            global::System.Xml.Xsl.Runtime.XmlQueryOutput firstOutput = output;
            global::System.Xml.XPath.XPathNavigator firstNavigator = null;
            global::System.Xml.Xsl.Runtime.ElementContentIterator firstRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator firstSectionIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator firstPartIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            // The navigator is taken from root and moved to the document root, so the search
            // starts from the top of root's document wherever root points.
            firstNavigator = SyncToNavigator(firstNavigator, root);
            firstNavigator.MoveToRoot();
            // Walks the document root's children named by atomized names 0 and 1, then each one's
            // children named 17, then takes the first child named 18 under them. Name 1 is passed
            // as the second name in every one of these Create calls.
            firstRootIterator.Create(firstNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstPart = "";
            bool firstFound = false;
            // The found flag stops both loops at the first section that has a matching child.
            // Sections without one are skipped, and if nothing matches, the empty string is kept.
            while (!firstFound && firstRootIterator.MoveNext()) {
              firstSectionIterator.Create(firstRootIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
              while (!firstFound && firstSectionIterator.MoveNext()) {
                firstPartIterator.Create(firstSectionIterator.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                if (firstPartIterator.MoveNext()) {
                  firstPart = firstPartIterator.Current.Value;
                  firstFound = true;
                }
              }
            }
            firstOutput.WriteStringUnchecked(firstPart);
            // The second lookup repeats the same walk from the start but asks for name 19 in place
            // of 18. Its text is written right after the first, with no separator.
            global::System.Xml.Xsl.Runtime.XmlQueryOutput secondOutput = output;
            global::System.Xml.XPath.XPathNavigator secondNavigator = null;
            global::System.Xml.Xsl.Runtime.ElementContentIterator secondRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator secondSectionIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator secondPartIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            secondNavigator = SyncToNavigator(secondNavigator, root);
            secondNavigator.MoveToRoot();
            secondRootIterator.Create(secondNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string secondPart = "";
            bool secondFound = false;
            while (!secondFound && secondRootIterator.MoveNext()) {
              secondSectionIterator.Create(secondRootIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
              while (!secondFound && secondSectionIterator.MoveNext()) {
                secondPartIterator.Create(secondSectionIterator.Current, runtime.GetAtomizedName(19), runtime.GetAtomizedName(1));
                if (secondPartIterator.MoveNext()) {
                  secondPart = secondPartIterator.Current.Value;
                  secondFound = true;
                }
              }
            }
            secondOutput.WriteStringUnchecked(secondPart);
            output.WriteStringUnchecked("css/img/teacheravatar.png");
            output.WriteEndAttributeUnchecked();
            // The same literal text is used for both alt and title.
            output.WriteStartAttributeUnchecked("alt");
            output.WriteStringUnchecked("Nauczyciel");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            output.WriteStringUnchecked("Nauczyciel");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            // StartElementContentUnchecked closes the img attribute list before the img element is
            // ended.
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("img");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("td");
          }
        }
        else {
          // When the avatar goes on the left, its cell is written first and the content cell
          // follows. If avatar is not 1, only the content cell appears.
          if (avatar == 1) {
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("avatarcell");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("userdetailsavatar");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("img");
            output.WriteStartAttributeUnchecked("src");
            // These are the same two lookups as in the right-side branch: text under name 18, then
            // name 19, of the first matching section, followed by the literal image path.
            global::System.Xml.Xsl.Runtime.XmlQueryOutput firstOutput = output;
            global::System.Xml.XPath.XPathNavigator firstNavigator = null;
            global::System.Xml.Xsl.Runtime.ElementContentIterator firstRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator firstSectionIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator firstPartIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            firstNavigator = SyncToNavigator(firstNavigator, root);
            firstNavigator.MoveToRoot();
            firstRootIterator.Create(firstNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string firstPart = "";
            bool firstFound = false;
            while (!firstFound && firstRootIterator.MoveNext()) {
              firstSectionIterator.Create(firstRootIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
              while (!firstFound && firstSectionIterator.MoveNext()) {
                firstPartIterator.Create(firstSectionIterator.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                if (firstPartIterator.MoveNext()) {
                  firstPart = firstPartIterator.Current.Value;
                  firstFound = true;
                }
              }
            }
            firstOutput.WriteStringUnchecked(firstPart);
            global::System.Xml.Xsl.Runtime.XmlQueryOutput secondOutput = output;
            global::System.Xml.XPath.XPathNavigator secondNavigator = null;
            global::System.Xml.Xsl.Runtime.ElementContentIterator secondRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator secondSectionIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            global::System.Xml.Xsl.Runtime.ElementContentIterator secondPartIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            secondNavigator = SyncToNavigator(secondNavigator, root);
            secondNavigator.MoveToRoot();
            secondRootIterator.Create(secondNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string secondPart = "";
            bool secondFound = false;
            while (!secondFound && secondRootIterator.MoveNext()) {
              secondSectionIterator.Create(secondRootIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
              while (!secondFound && secondSectionIterator.MoveNext()) {
                secondPartIterator.Create(secondSectionIterator.Current, runtime.GetAtomizedName(19), runtime.GetAtomizedName(1));
                if (secondPartIterator.MoveNext()) {
                  secondPart = secondPartIterator.Current.Value;
                  secondFound = true;
                }
              }
            }
            secondOutput.WriteStringUnchecked(secondPart);
            output.WriteStringUnchecked("css/img/teacheravatar.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            output.WriteStringUnchecked("Nauczyciel");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            output.WriteStringUnchecked("Nauczyciel");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("img");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("td");
          }
          // This content cell has no class attribute, unlike the contentcell used when the avatar
          // is on the right.
          output.WriteStartElementLocalName("td");
          output.XsltCopyOf(content);
          output.WriteEndElement();
        }
        // Closes the row and the table inside the fragment; both branches leave the writer at the
        // same depth.
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElement();
        // EndRtfConstruction returns the finished table fragment and sets output back to the outer
        // div's writer. am is then called with the runtime and that fragment, before the next line
        // closes the userdetailscontainer div.
        am(runtime, runtime.EndRtfConstruction(out output));
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a one-cell table holding msg's string value in a span, or nothing at all when that
    /// value is empty. The table has class loginformtable padding5 and zero spacing, padding and
    /// border.
    /// </summary>
    static void MSGLayOut(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator msg)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        if (msg.Value.Length > 0) {
          output.WriteStartElementLocalName("table");
          output.WriteStartAttributeUnchecked("class");
          output.WriteStringUnchecked("loginformtable padding5");
          output.WriteEndAttributeUnchecked();
          output.WriteStartAttributeUnchecked("cellspacing");
          output.WriteStringUnchecked("0");
          output.WriteEndAttributeUnchecked();
          output.WriteStartAttributeUnchecked("cellpadding");
          output.WriteStringUnchecked("0");
          output.WriteEndAttributeUnchecked();
          output.WriteStartAttributeUnchecked("border");
          output.WriteStringUnchecked("0");
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("tr");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("td");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("span");
          output.StartElementContentUnchecked();
          // The message goes out as a text node, not as markup.
          output.WriteStringUnchecked(msg.Value);
          output.WriteEndElementUnchecked("span");
          output.WriteEndElementUnchecked("td");
          output.WriteEndElementUnchecked("tr");
          output.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes value as the text of an h1 with class lblhead; an empty value still produces an empty
    /// heading.
    /// </summary>
    static void m(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string value)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("h1");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("lblhead");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(value);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a label of class lbl holding value, with a colon added only when value is non-empty.
    /// "Name" gives "Name:", while "" gives an empty label with no colon.
    /// </summary>
    static void n(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string value)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("label");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("lbl");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(value);
        if (value.Length > 0) {
          output.WriteStringUnchecked(":");
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes an input of class edt whose type, value and name come from the arguments; name fills
    /// both the name and id attributes. value is a sequence and is reduced to text by
    /// XsltConvert.ToString, so an empty sequence gives an empty value attribute.
    /// </summary>
    static void o(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> value, string name, string type, double @readonly)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("input");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked(type);
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("edt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(value));
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked(name);
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked(name);
        output.WriteEndAttributeUnchecked();
        // Only exactly 1 adds readonly="true"; 0 or any other number leaves the field without it.
        if (@readonly == 1) {
          output.WriteStartAttributeUnchecked("readonly");
          output.WriteStringUnchecked("true");
          output.WriteEndAttributeUnchecked();
          output.WriteStartAttributeUnchecked("class");
          output.WriteStringUnchecked("edt ro");
          output.WriteEndAttributeUnchecked();
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one competence box followed by a separator div. With a non-empty image_url, the box
    /// is a link wrapping an image. Otherwise it is a text link built as a fragment and passed to
    /// am, with an optional width. In both forms, link's string value becomes the href.
    /// </summary>
    static void q(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> image_url, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> title, System.Xml.XPath.XPathNavigator link, string onclick, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> width)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The sequence is turned into text and tested by length, so an empty sequence and an empty
        // string both take the text-link form.
        if (global::System.Xml.Xsl.Runtime.XsltConvert.ToString(image_url).Length > 0) {
          output.WriteStartElementLocalName("div");
          output.WriteStartAttributeUnchecked("class");
          output.WriteStringUnchecked("competencebox");
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("a");
          output.WriteStartAttributeUnchecked("href");
          output.WriteStringUnchecked(link.Value);
          output.WriteEndAttributeUnchecked();
          // onclick is added only when non-empty, so an empty string gives no onclick attribute at
          // all rather than an empty one.
          if (onclick.Length > 0) {
            output.WriteStartAttributeUnchecked("onclick");
            output.WriteStringUnchecked(onclick);
            output.WriteEndAttributeUnchecked();
          }
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("img");
          output.WriteStartAttributeUnchecked("src");
          // image_url is converted again here, giving the same text that was tested above.
          output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(image_url));
          output.WriteEndAttributeUnchecked();
          output.WriteStartAttributeUnchecked("border");
          output.WriteStringUnchecked("0");
          output.WriteEndAttributeUnchecked();
          output.WriteStartAttributeUnchecked("title");
          output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(title));
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("img");
          output.WriteEndElementUnchecked("a");
          // Closes the competencebox div opened by WriteStartElementLocalName.
          output.WriteEndElement();
        }
        else {
          output.WriteStartElementLocalName("div");
          output.WriteStartAttributeUnchecked("class");
          output.WriteStringUnchecked("N610_inlineElement N610_elementResolved competencebox");
          output.WriteEndAttributeUnchecked();
          // A width of "120" produces the style "width:120px;margin: auto;". An empty width omits
          // the style attribute.
          if (global::System.Xml.Xsl.Runtime.XsltConvert.ToString(width).Length > 0) {
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("width:");
            output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
            output.WriteStringUnchecked("px;margin: auto;");
            output.WriteEndAttributeUnchecked();
          }
          // All attributes of the outer div are written before output is redirected. The inner
          // competencename div and its link are built in the fragment.
          runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
          output.WriteStartElementLocalName("div");
          output.WriteStartAttributeUnchecked("class");
          output.WriteStringUnchecked("competencename fontcompetencename");
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("a");
          output.WriteStartAttributeUnchecked("href");
          output.WriteStringUnchecked(link.Value);
          output.WriteEndAttributeUnchecked();
          if (onclick.Length > 0) {
            output.WriteStartAttributeUnchecked("onclick");
            output.WriteStringUnchecked(onclick);
            output.WriteEndAttributeUnchecked();
          }
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(title));
          output.WriteEndElementUnchecked("a");
          output.WriteEndElement();
          // EndRtfConstruction returns the fragment and the outer writer; am is called with the
          // fragment, then the outer div is closed.
          am(runtime, runtime.EndRtfConstruction(out output));
          output.WriteEndElement();
        }
        // The separator div is written after either form, with an empty comment as its only child.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls competenceboxsep");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a route URL as plain text: the value found under name 29 in the input document, then
    /// "?" or "&amp;", then "area=" and area, then "&amp;" and params when params is non-empty. For
    /// a stored "Main.aspx", area "users" and params "id=5", the result is
    /// "Main.aspx?area=users&amp;id=5". For "Main.aspx?x=1" with empty params, it is
    /// "Main.aspx?x=1&amp;area=users".
    /// </summary>
    static void urlParamRoute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> area, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> @params)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // urlOutput keeps the writer that was active on entry; every later part of the URL ends up
        // on this writer too.
        global::System.Xml.Xsl.Runtime.XmlQueryOutput urlOutput = output;
        global::System.Xml.XPath.XPathNavigator urlNavigator = null;
        global::System.Xml.Xsl.Runtime.ElementContentIterator urlRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator urlSectionIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator urlIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        urlNavigator = SyncToNavigator(urlNavigator, root);
        urlNavigator.MoveToRoot();
        // Searches root's document in three steps. It takes children of the document root named by
        // names 0 and 1, then their children named 17. It keeps the first child named 29 under the
        // first section that has one; if nothing is found, the empty string is kept.
        urlRootIterator.Create(urlNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string urlValue = "";
        bool urlFound = false;
        while (!urlFound && urlRootIterator.MoveNext()) {
          urlSectionIterator.Create(urlRootIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
          while (!urlFound && urlSectionIterator.MoveNext()) {
            urlIterator.Create(urlSectionIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
            if (urlIterator.MoveNext()) {
              urlValue = urlIterator.Current.Value;
              urlFound = true;
            }
          }
        }
        urlOutput.WriteString(urlValue);
        // The same lookup runs a second time only to choose the separator; its result is not
        // itself written.
        global::System.Xml.Xsl.Runtime.XmlQueryOutput separatorOutput = output;
        global::System.Xml.XPath.XPathNavigator checkNavigator = null;
        global::System.Xml.Xsl.Runtime.ElementContentIterator checkRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator checkSectionIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator checkIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        checkNavigator = SyncToNavigator(checkNavigator, root);
        checkNavigator.MoveToRoot();
        checkRootIterator.Create(checkNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string checkedUrl = "";
        bool checkFound = false;
        while (!checkFound && checkRootIterator.MoveNext()) {
          checkSectionIterator.Create(checkRootIterator.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
          while (!checkFound && checkSectionIterator.MoveNext()) {
            checkIterator.Create(checkSectionIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
            if (checkIterator.MoveNext()) {
              checkedUrl = checkIterator.Current.Value;
              checkFound = true;
            }
          }
        }
        // The separator is "?" when the looked-up value has no "?" and "&" when it has one. It is
        // wrapped as a text fragment, and that fragment's string value is written.
        separatorOutput.WriteString(runtime.TextRtfConstruction(!global::System.Xml.Xsl.Runtime.XsltFunctions.Contains(checkedUrl, "?") ? "?" : "&", @"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl").Value);
        output.WriteString("area=");
        output.WriteString(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(area));
        // routeOutput holds the current writer, because StartRtfConstruction on the next line
        // replaces output with a fragment builder.
        global::System.Xml.Xsl.Runtime.XmlQueryOutput routeOutput = output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        // params is converted to text; when that text is empty nothing is added, so no trailing
        // "&" appears.
        if (global::System.Xml.Xsl.Runtime.XsltConvert.ToString(@params).Length > 0) {
          output.WriteStringUnchecked("&");
          output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(@params));
        }
        // The fragment's text is written through the saved writer, and EndRtfConstruction sets
        // output back to the outer writer.
        routeOutput.WriteString(runtime.EndRtfConstruction(out output).Value);
    }

    /// <summary>
    /// Writes a link whose href is the route built by urlParamRoute for area and params; title
    /// fills both the title attribute and the link text. With area "users" and empty params, the
    /// href is the looked-up base value plus "?area=users" or "&amp;area=users".
    /// </summary>
    static void t(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator root, string title, string area, global::System.Collections.Generic.IList<System.Xml.XPath.XPathItem> @params)
    {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("a");
        output.WriteStartAttributeUnchecked("href");
        // hrefOutput keeps the writer with the open href attribute, because urlParamRoute's output
        // is first captured into a fragment.
        global::System.Xml.Xsl.Runtime.XmlQueryOutput hrefOutput = output;
        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        global::System.Xml.Xsl.Runtime.XmlQueryItemSequence areaSequence = default(global::System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        // area arrives as a plain string, but urlParamRoute takes a sequence, so it is wrapped as
        // a one-item sequence holding an atomic value.
        areaSequence = global::System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(areaSequence, global::System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue(area, 0, runtime));
        urlParamRoute(runtime, root, areaSequence, @params);
        // The captured route text becomes the href value, and output is restored to the element
        // writer before the attribute is closed.
        hrefOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("title");
        output.WriteStringUnchecked(title);
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(title);
        output.WriteEndElement();
    }

    #pragma warning restore 1591
}
