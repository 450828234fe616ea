/*
 * Writes HTML markup straight to the runtime's XmlQueryOutput by pairing start and end calls, so
 * the nesting of those calls is the only structure the output gets. One method wraps a copied
 * content node in a three-by-three round_box table. Three methods write the same notification box,
 * a div holding an image cell and a bold message cell, and differ only in icon, message and, in
 * one case, an extra row filled by l. Those three build the image source by joining two values
 * looked up from the document root with a fixed icon path. The last method writes a teacher
 * details table from attributes of the context node, using g, h and i for the heading, label and
 * input cells.
 */
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning {

    /// <summary>
    /// Writes a round_box table with three rows of three cells. Every corner and edge cell holds
    /// only an empty comment, and the centre cell copies the given content node into a box_content
    /// div. The table is opened and closed within this call, so nothing can be written into it
    /// after the method returns.
    /// </summary>
    private static void an(XmlQueryRuntime runtime, XPathNavigator content) {
        XmlQueryOutput output = runtime.Output;
        // Opened with WriteStartElementLocalName and closed by the plain WriteEndElement at the
        // end. That call ends whichever element is open at that point, so every write in between
        // must stay balanced or it closes the wrong element.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("round_box");
        output.WriteEndAttributeUnchecked();
        // Zero cellspacing, cellpadding and border let the nine cells sit flush against each
        // other.
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // Ends the table's attribute list, so any attribute written after this would be out of
        // place.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // The top row holds three cells with classes top_left, top and top_right, and each is
        // closed by name right after its empty comment.
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_left");
        output.WriteEndAttributeUnchecked();
        // An empty comment gives the cell a child node, so the td is not written as an empty
        // element. The same start and end comment pair appears in every decorative cell and div
        // below.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        // Unlike the corner cells, the left edge cell nests a div of class left, and that div
        // holds the empty comment.
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        // The centre cell is the only cell that carries the caller's content.
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("center");
        output.WriteEndAttributeUnchecked();
        // Opened with WriteStartElementLocalName and closed by the plain WriteEndElement below, so
        // only the copy, the optional space and the comment may be written in between.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("box_content");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf writes a copy of the content node and its subtree into the div.
        output.XsltCopyOf(content);
        // The string value of content is made into a text node and its length is checked. When
        // that value is empty, for example a node with no text descendants, a non-breaking space
        // is added so the centre cell never ends up without text.
        if (runtime.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value.Length == 0) {
            output.WriteString("\u00A0");
        }
        output.WriteStartComment();
        output.WriteEndComment();
        // Closes the box_content div, and the next call closes the centre td by name.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // The right edge cell mirrors the left one: a cell and an inner div, both of class right,
        // with an empty comment in the div.
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // The bottom row mirrors the top row with classes bottom_left, bottom and bottom_right.
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_left");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_right");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Closes the round_box table opened at the start of the method.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a notification div holding a one-row table with an image cell and a bold, fixed text
    /// cell, using fraud.png as the icon. The image source is three strings written in a row into
    /// one src attribute: the first lookup value, the second lookup value and the fixed icon path.
    /// </summary>
    private static void ao(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication message_corner");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The table and row tags are written in upper case and closed by name with the same case,
        // so any edit must keep the start and end names identical.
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
        // The src attribute stays open across both lookups, so the two results and the icon path
        // are joined into one value with no separator.
        output.WriteStartAttributeUnchecked("src");

        // The lookup starts from the document root. It walks the root's child elements named by
        // atomized name 0, then their children named by atomized name 20, and takes the first of
        // those that has a child named by atomized name 21. Atomized name 1 is the namespace for
        // every step.
        XPathNavigator firstRoot = SyncToNavigator(null, navigator);
        firstRoot.MoveToRoot();
        ElementContentIterator firstListIterator = new ElementContentIterator();
        ElementContentIterator firstItemIterator = new ElementContentIterator();
        ElementContentIterator firstValueIterator = new ElementContentIterator();
        firstListIterator.Create(firstRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Stays empty when no item has such a child, and then src gets only the second value and
        // the icon path.
        string firstValue = "";
        bool firstFound = false;
        // The break only leaves the inner loop, and this found flag is what stops the outer loop.
        // The value taken is therefore the first match in document order across all list elements.
        while (!firstFound && firstListIterator.MoveNext()) {
            firstItemIterator.Create(firstListIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (firstItemIterator.MoveNext()) {
                firstValueIterator.Create(firstItemIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (firstValueIterator.MoveNext()) {
                    firstValue = firstValueIterator.Current.Value;
                    firstFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(firstValue);

        // The second lookup repeats the same walk but looks for a child named by atomized name 22.
        // Its value can come from a different item than the first one.
        XPathNavigator secondRoot = SyncToNavigator(null, navigator);
        secondRoot.MoveToRoot();
        ElementContentIterator secondListIterator = new ElementContentIterator();
        ElementContentIterator secondItemIterator = new ElementContentIterator();
        ElementContentIterator secondValueIterator = new ElementContentIterator();
        secondListIterator.Create(secondRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string secondValue = "";
        bool secondFound = false;
        while (!secondFound && secondListIterator.MoveNext()) {
            secondItemIterator.Create(secondListIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (secondItemIterator.MoveNext()) {
                secondValueIterator.Create(secondItemIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (secondValueIterator.MoveNext()) {
                    secondValue = secondValueIterator.Current.Value;
                    secondFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(secondValue);

        // Example: first value "a/" and second value "b/" give src "a/b/css/img/610/fraud.png".
        // When neither lookup matches, src is just "css/img/610/fraud.png".
        output.WriteStringUnchecked("css/img/610/fraud.png");
        output.WriteEndAttributeUnchecked();
        // Ends the IMG attribute list, and IMG is then closed by name with no children.
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("IMG");
        output.WriteEndElementUnchecked("TD");
        // The message cell is vertically centred against the image cell through an inline style.
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("vertical-align:middle");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        // The fixed message text is written in bold as the cell's only content.
        output.WriteStringUnchecked("To ćwiczenie zostało już przez Ciebie wykonane.");
        output.WriteEndElementUnchecked("b");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteEndElementUnchecked("TABLE");
        // The plain WriteEndElement closes the outer notification div opened with
        // WriteStartElementLocalName.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same notification div, table and two-value image path as ao, with error.png as
    /// the icon and a different fixed message in the bold cell.
    /// </summary>
    private static void ap(XmlQueryRuntime runtime, XPathNavigator navigator) {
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

        // The same first lookup as in ao: the first child named by atomized name 21 under the
        // first matching item, or an empty string when none exists.
        XPathNavigator firstRoot = SyncToNavigator(null, navigator);
        firstRoot.MoveToRoot();
        ElementContentIterator firstListIterator = new ElementContentIterator();
        ElementContentIterator firstItemIterator = new ElementContentIterator();
        ElementContentIterator firstValueIterator = new ElementContentIterator();
        firstListIterator.Create(firstRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string firstValue = "";
        bool firstFound = false;
        while (!firstFound && firstListIterator.MoveNext()) {
            firstItemIterator.Create(firstListIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (firstItemIterator.MoveNext()) {
                firstValueIterator.Create(firstItemIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (firstValueIterator.MoveNext()) {
                    firstValue = firstValueIterator.Current.Value;
                    firstFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(firstValue);

        // The same second lookup, taking the first child named by atomized name 22. Its value is
        // appended directly after the first value.
        XPathNavigator secondRoot = SyncToNavigator(null, navigator);
        secondRoot.MoveToRoot();
        ElementContentIterator secondListIterator = new ElementContentIterator();
        ElementContentIterator secondItemIterator = new ElementContentIterator();
        ElementContentIterator secondValueIterator = new ElementContentIterator();
        secondListIterator.Create(secondRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string secondValue = "";
        bool secondFound = false;
        while (!secondFound && secondListIterator.MoveNext()) {
            secondItemIterator.Create(secondListIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (secondItemIterator.MoveNext()) {
                secondValueIterator.Create(secondItemIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (secondValueIterator.MoveNext()) {
                    secondValue = secondValueIterator.Current.Value;
                    secondFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(secondValue);

        // Example: with no match in either lookup, src is "css/img/610/error.png". With only the
        // second lookup finding "x/", src is "x/css/img/610/error.png".
        output.WriteStringUnchecked("css/img/610/error.png");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("IMG");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("vertical-align:middle");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        // The message is a fixed string, so no value from the document reaches this cell.
        output.WriteStringUnchecked("Wystąpił nieoczekiwany błąd. Proszę powiadom administratora systemu o zaistniałej sytuacji.");
        output.WriteEndElementUnchecked("b");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteEndElementUnchecked("TABLE");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the same notification box as ao with no_access.png and its own fixed message. It also
    /// adds a second row whose single centred cell spans both columns and is filled by l.
    /// </summary>
    private static void aq(XmlQueryRuntime runtime, XPathNavigator navigator) {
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

        // The image path lookups match ao: atomized name 21 first, then 22, each taking the first
        // match in document order or an empty string.
        XPathNavigator firstRoot = SyncToNavigator(null, navigator);
        firstRoot.MoveToRoot();
        ElementContentIterator firstListIterator = new ElementContentIterator();
        ElementContentIterator firstItemIterator = new ElementContentIterator();
        ElementContentIterator firstValueIterator = new ElementContentIterator();
        firstListIterator.Create(firstRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string firstValue = "";
        bool firstFound = false;
        while (!firstFound && firstListIterator.MoveNext()) {
            firstItemIterator.Create(firstListIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (firstItemIterator.MoveNext()) {
                firstValueIterator.Create(firstItemIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                if (firstValueIterator.MoveNext()) {
                    firstValue = firstValueIterator.Current.Value;
                    firstFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(firstValue);

        XPathNavigator secondRoot = SyncToNavigator(null, navigator);
        secondRoot.MoveToRoot();
        ElementContentIterator secondListIterator = new ElementContentIterator();
        ElementContentIterator secondItemIterator = new ElementContentIterator();
        ElementContentIterator secondValueIterator = new ElementContentIterator();
        secondListIterator.Create(secondRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string secondValue = "";
        bool secondFound = false;
        while (!secondFound && secondListIterator.MoveNext()) {
            secondItemIterator.Create(secondListIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (secondItemIterator.MoveNext()) {
                secondValueIterator.Create(secondItemIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                if (secondValueIterator.MoveNext()) {
                    secondValue = secondValueIterator.Current.Value;
                    secondFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(secondValue);

        // Example: lookup values "p/" and "" give src "p/css/img/610/no_access.png".
        output.WriteStringUnchecked("css/img/610/no_access.png");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("IMG");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("vertical-align:middle");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nauczyciel nie udostępnił dla Ciebie tego materiału.");
        output.WriteEndElementUnchecked("b");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // A second row follows the message row, inside the same TABLE.
        output.WriteStartElementUnchecked("TR");
        output.WriteStartElementLocalName("TD");
        // colspan 2 makes the cell span both the image column and the text column above.
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("align");
        output.WriteStringUnchecked("center");
        output.WriteEndAttributeUnchecked();

        // Collects every child element named by atomized name 5 under each root child named by
        // atomized name 0, in document order. Unlike the image lookups, it keeps all matches and
        // does not stop at the first. AddClone stores a copy of the navigator, so moving the
        // iterator does not change nodes already added. The sequence is empty when nothing
        // matches.
        XmlQueryNodeSequence items = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator itemsRoot = SyncToNavigator(null, navigator);
        itemsRoot.MoveToRoot();
        ElementContentIterator listIterator = new ElementContentIterator();
        ElementContentIterator itemIterator = new ElementContentIterator();
        listIterator.Create(itemsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (listIterator.MoveNext()) {
            itemIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (itemIterator.MoveNext()) {
                items.AddClone(itemIterator.Current);
            }
        }
        // The sequence, the original navigator and the number 200 are passed to l. The TD opened
        // above is closed right after, so whatever l writes lands inside that cell.
        l(runtime, navigator, items, 200d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("TR");
        output.WriteEndElementUnchecked("TABLE");
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a userdetailstable table: a heading row through g, then rows in which h fills the
    /// label cell and i fills the input cell. Title, forename and surname rows are always written.
    /// Email and phone rows depend on isstudent, and the two password rows depend on both isstudent
    /// and ispassword. All flags are doubles compared with exact equality.
    /// </summary>
    private static void ar(XmlQueryRuntime runtime, XPathNavigator navigator, double @readonly, double isadmin, double isstudent, double ispassword) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        // The heading cell spans both columns so it sits over the label and input cells of every
        // later row.
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // g receives a fixed heading string, and its output is placed inside the spanning cell.
        g(runtime, "Dane nauczyciela");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // Only the title row gives its cells the collbl and coledt classes. Every later row writes
        // plain td elements without a class.
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // Every label cell in this table calls h with an empty string.
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // The sequence holds the context node's attribute named by atomized name 35 when it exists
        // and stays empty otherwise, so i receives zero or one node. The forename, surname, email
        // and phone rows use the same pattern with names 36 to 39.
        XmlQueryNodeSequence titleNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator titleAttribute = SyncToNavigator(null, navigator);
        if (titleAttribute.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
            titleNodes.AddClone(titleAttribute);
        }
        // The field name, the input type "text" and the readonly value go to i unchanged. The same
        // readonly value is passed for all five text fields.
        i(runtime, titleNodes, "Instructor_Title", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence forenameNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator forenameAttribute = SyncToNavigator(null, navigator);
        if (forenameAttribute.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            forenameNodes.AddClone(forenameAttribute);
        }
        i(runtime, forenameNodes, "Instructor_Forename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence surnameNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator surnameAttribute = SyncToNavigator(null, navigator);
        if (surnameAttribute.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            surnameNodes.AddClone(surnameAttribute);
        }
        i(runtime, surnameNodes, "Instructor_Surename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Email and phone rows are written only when isstudent is exactly 0. Any other value, such
        // as 1 or 0.5, leaves four rows: heading, title, forename and surname.
        if (isstudent == 0d) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence emailNodes = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator emailAttribute = SyncToNavigator(null, navigator);
            if (emailAttribute.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
                emailNodes.AddClone(emailAttribute);
            }
            i(runtime, emailNodes, "Instructor_Email", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence phoneNodes = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator phoneAttribute = SyncToNavigator(null, navigator);
            if (phoneAttribute.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
                phoneNodes.AddClone(phoneAttribute);
            }
            i(runtime, phoneNodes, "Instructor_Tel", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // Password rows need ispassword exactly 1 and sit inside the isstudent check. Example:
            // isstudent 0 with ispassword 1 gives eight rows, while ispassword 2 gives six.
            if (ispassword == 1d) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                // The password input gets a one-item sequence holding an empty string rather than
                // an attribute of the context node. It also gets 0 in place of readonly, so the
                // caller's readonly value does not reach this field.
                XmlQueryItemSequence passwordValue = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(runtime, passwordValue, "Instructor_Password", "password", 0d);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                // The repeat password field is built the same way: an empty string value, type
                // "password" and 0 in place of readonly.
                XmlQueryItemSequence passwordRepeatValue = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(runtime, passwordRepeatValue, "Instructor_PasswordRe", "password", 0d);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Every row above is closed by name, so this plain WriteEndElement closes the
        // userdetailstable table opened at the start.
        output.WriteEndElement();
    }
}
