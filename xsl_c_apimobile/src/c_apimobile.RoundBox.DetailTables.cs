/*
 * Builds XHTML fragments by writing elements, attributes, comments and text in sequence to the
 * XmlQueryOutput of a shared XmlQueryRuntime. The writer is forward-only, so every start must be
 * closed in the same nesting order, and each method leaves the output back at the level where it
 * started. an wraps arbitrary content in a three-by-three rounded-box table. ao, ap and aq each
 * write one fixed Polish message into an element the caller has already opened. ar, at and au each
 * emit a two-column details table of label and field rows. Their field values come from attributes
 * of a given node, and some rows depend on numeric flags.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {

    /// <summary>
    /// Writes a table with three rows of three cells: corner and edge cells around a center cell
    /// that holds the copied content. Only content is read from the input. The runtime supplies the
    /// writer, so the caller must be positioned where a table element may start.
    /// </summary>
    private static void an(XmlQueryRuntime __cachedRtf_as, XPathNavigator content) {
        XmlQueryOutput w;
        w = __cachedRtf_as.Output;
        // Initialize a new element 'table'
        w.WriteStartElementLocalName("table");
        // The Unchecked attribute writers skip the runtime's well-formedness checks, so each
        // Start/String/End triple must stay complete and must come before
        // StartElementContentUnchecked.
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("round_box");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("cellspacing");
        w.WriteStringUnchecked("0");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("cellpadding");
        w.WriteStringUnchecked("0");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("border");
        w.WriteStringUnchecked("0");
        w.WriteEndAttributeUnchecked();
        // Ends the table's attribute list. From here on only child nodes can be written to the
        // table.
        w.StartElementContentUnchecked();

        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");
        w.StartElementContentUnchecked();

        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("top_left");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        // Closing the comment at once leaves an empty comment node as the cell's only child, so
        // the cell has content and is not written as an empty element. The same start-and-end
        // comment pair pads every decorative cell and div below.
        w.WriteEndComment();

        w.WriteEndElementUnchecked("td");
        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("top");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        w.WriteEndElementUnchecked("td");
        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("top_right");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        w.WriteEndElementUnchecked("td");
        // Closes the first row. Each row must be closed before the next tr starts, or the
        // following rows would nest inside it.
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");
        w.StartElementContentUnchecked();

        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("left");
        w.WriteEndAttributeUnchecked();
        // The left edge cell has content (a div), so its attribute list is closed here before that
        // div is started.
        w.StartElementContentUnchecked();

        // Initialize a new element 'div'
        w.WriteStartElementUnchecked("div");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("left");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        w.WriteEndElementUnchecked("div");
        // Closes the left div and then its cell, in reverse order of opening.
        w.WriteEndElementUnchecked("td");
        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("center");
        w.WriteEndAttributeUnchecked();
        // Initialize a new element 'div'
        w.WriteStartElementLocalName("div");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("box_content");
        // After the class attribute, the whole content subtree is copied into the div. The if that
        // follows then tests content's string value, rebuilt as a text fragment. If that value has
        // length 0, a no-break space is added, so an empty content node still gives the div
        // visible text. Example: content with text "abc" gets no extra character, while an empty
        // node gets exactly one U+00A0.
        w.WriteEndAttributeUnchecked();

        // <xsl:copy-of />
        w.XsltCopyOf(content);

        // <xsl:if />
        if (__cachedRtf_as.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value.Length == 0) {

            // Copy text to output. "\u00A0"
            w.WriteString("\u00A0");
        }

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        // This div was opened with the checked WriteStartElementLocalName, so it is closed with
        // the matching checked WriteEndElement, not the Unchecked variant.
        w.WriteEndElement();
        // Closes the center cell. The two end calls above must stay in this order to match the
        // div-inside-td nesting.
        w.WriteEndElementUnchecked("td");
        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("right");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();

        // Initialize a new element 'div'
        w.WriteStartElementUnchecked("div");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("right");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        // The right edge mirrors the left one: a div inside a td, each closed in reverse order.
        w.WriteEndElementUnchecked("div");
        w.WriteEndElementUnchecked("td");
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");
        w.StartElementContentUnchecked();

        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("bottom_left");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        w.WriteEndElementUnchecked("td");
        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("bottom");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        w.WriteEndElementUnchecked("td");
        // Initialize a new element 'td'
        w.WriteStartElementUnchecked("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("bottom_right");
        w.WriteEndAttributeUnchecked();

        // <xsl:comment />
        w.WriteStartComment();
        w.WriteEndComment();

        w.WriteEndElementUnchecked("td");
        // Closes the bottom row. The three rows together give a fixed three-by-three grid.
        w.WriteEndElementUnchecked("tr");

        // Closes the table opened at the top with the checked writer, so the nesting level after
        // the call equals the level before it.
        w.WriteEndElement();
    }

    /// <summary>
    /// Writes one fixed Polish notice saying the exercise has already been done by this user. The
    /// caller must have started an element whose attributes are finished.
    /// </summary>
    private static void ao(XmlQueryRuntime __cachedRtf_as) {

        XmlQueryOutput w = __cachedRtf_as.Output;
        // Ends the attribute list of the element the caller opened, so no attribute may be written
        // after this call. The text that follows becomes that element's first content.
        w.StartElementContentUnchecked();

        // Copy text to output. "\n  To ćwiczenie zostało już przez Ciebie wykonane.\n  "
        w.WriteStringUnchecked("\n  To ćwiczenie zostało już przez Ciebie wykonane.\n  ");
    }

    /// <summary>
    /// Same pattern as ao, with a fixed Polish message reporting an unexpected error and asking the
    /// user to notify the system administrator.
    /// </summary>
    private static void ap(XmlQueryRuntime __cachedRtf_as) {

        XmlQueryOutput w = __cachedRtf_as.Output;
        // Closes the caller's attribute list before the text is written, as in ao.
        w.StartElementContentUnchecked();

        // Copy text to output. "\n    Wystąpił nieoczekiwany błąd. Proszę powiadom administratora systemu o zaistniałej sytuacji.\n  "
        w.WriteStringUnchecked("\n    Wystąpił nieoczekiwany błąd. Proszę powiadom administratora systemu o zaistniałej sytuacji.\n  ");
    }

    /// <summary>
    /// Same pattern as ao, with a fixed Polish message saying the teacher has not made this
    /// material available.
    /// </summary>
    private static void aq(XmlQueryRuntime __cachedRtf_as) {

        XmlQueryOutput w = __cachedRtf_as.Output;
        // Closes the caller's attribute list before the text, as in ao.
        w.StartElementContentUnchecked();

        // Copy text to output. "\n    Nauczyciel nie udostępnił dla Ciebie tego materiału.\n  "
        w.WriteStringUnchecked("\n    Nauczyciel nie udostępnił dla Ciebie tego materiału.\n  ");
    }

    /// <summary>
    /// Writes the teacher-details table. A header row is followed by Title, Forename and Surname
    /// rows. When isstudent is 0, Email and Telephone rows are added, and when ispassword is also
    /// 1, two password rows follow. Each field cell gets its value from an attribute of node and
    /// passes readonly through to i.
    /// </summary>
    private static void ar(XmlQueryRuntime __cachedRtf_as, XPathNavigator node, double @readonly, double isadmin, double isstudent, double ispassword) {
        XmlQueryOutput w;

        w = __cachedRtf_as.Output;
        // <xsl:element />
        // Initialize a new element 'table'
        w.WriteStartElementLocalName("table");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("userdetailstable");
        w.WriteEndAttributeUnchecked();
        // Closes the table's attribute list, so only rows can follow.
        w.StartElementContentUnchecked();

        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // colspan 2 lets the header cell span both columns of the label/field layout used by every
        // later row.
        w.WriteStartAttributeUnchecked("colspan");
        w.WriteStringUnchecked("2");
        w.WriteEndAttributeUnchecked();
        // The header text is passed to g while the td is still open, so anything g writes lands
        // inside this cell.
        g(__cachedRtf_as, "Dane nauczyciela");

        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("collbl");
        w.WriteEndAttributeUnchecked();
        // The label goes to h inside the collbl cell, and the value cell follows as the second
        // column.
        h(__cachedRtf_as, "Tytuł");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("coledt");
        w.WriteEndAttributeUnchecked();
        // <xsl:call-template />

        XmlQueryRuntime rt = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call = XmlQueryNodeSequence.CreateOrReuse(null);
        // The parameter for i starts as an empty node sequence and gains at most one item: a copy
        // of the navigator once it sits on the wanted attribute. An absent attribute therefore
        // reaches i as an empty sequence, not as an error.
        XmlQueryNodeSequence call1 = call;

        // <xsl:if />
        XPathNavigator t;
        t = SyncToNavigator(null, node);
        // The attribute is found by its atomized local name and namespace entries from the
        // runtime's name table. MoveToAttribute returns false and leaves the navigator on the
        // element when there is no match, so nothing is added in that case.
        if (t.MoveToAttribute(__cachedRtf_as.GetAtomizedName(31), __cachedRtf_as.GetAtomizedName(1))) {
            call1.AddClone(t);
            call1 = call;
        }
        // Passes the sequence, a field name, the input kind "text" and the caller's readonly flag.
        // The td end below closes the value cell after i has written into it.
        i(rt, call, "Instructor_Title", "text", @readonly);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        h(__cachedRtf_as, "Imię");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // <xsl:call-template />

        XmlQueryRuntime rt1 = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call3 = call2;

        // <xsl:if />
        XPathNavigator t1;
        t1 = SyncToNavigator(null, node);
        if (t1.MoveToAttribute(__cachedRtf_as.GetAtomizedName(32), __cachedRtf_as.GetAtomizedName(1))) {
            call3.AddClone(t1);
            call3 = call2;
        }
        // Same lookup pattern as the title row, with a different atomized name index. Each row
        // uses a fresh navigator from SyncToNavigator, so one row's move does not affect the next.
        i(rt1, call2, "Instructor_Forename", "text", @readonly);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        h(__cachedRtf_as, "Nazwisko");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // <xsl:call-template />

        XmlQueryRuntime rt2 = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call4 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call5 = call4;

        // <xsl:if />
        XPathNavigator t2;
        t2 = SyncToNavigator(null, node);
        if (t2.MoveToAttribute(__cachedRtf_as.GetAtomizedName(33), __cachedRtf_as.GetAtomizedName(1))) {
            call5.AddClone(t2);
            call5 = call4;
        }
        // Surname row. The field name is passed exactly as spelled here.
        i(rt2, call4, "Instructor_Surename", "text", @readonly);
        w.WriteEndElement();
        // The next rows are written only when isstudent is exactly 0. Example: isstudent = 1
        // leaves a table of four rows (header, title, forename, surname) and skips the contact and
        // password rows. The test is an exact double comparison, so a value such as 0.5 also
        // counts as non-zero.
        w.WriteEndElementUnchecked("tr");

        // <xsl:if />
        if (isstudent == 0d) {
            // Initialize a new element 'tr'
            w.WriteStartElementUnchecked("tr");

            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            h(__cachedRtf_as, "Email");

            w.WriteEndElement();
            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            // <xsl:call-template />

            XmlQueryRuntime rt3 = __cachedRtf_as;
            // <xsl:with-param />
            XmlQueryNodeSequence call6 = XmlQueryNodeSequence.CreateOrReuse(null);
            XmlQueryNodeSequence call7 = call6;

            // <xsl:if />
            XPathNavigator t3;
            t3 = SyncToNavigator(null, node);
            if (t3.MoveToAttribute(__cachedRtf_as.GetAtomizedName(34), __cachedRtf_as.GetAtomizedName(1))) {
                call7.AddClone(t3);
                call7 = call6;
            }
            i(rt3, call6, "Instructor_Email", "text", @readonly);
            w.WriteEndElement();
            w.WriteEndElementUnchecked("tr");
            // Initialize a new element 'tr'
            w.WriteStartElementUnchecked("tr");

            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            h(__cachedRtf_as, "Telefon");

            w.WriteEndElement();
            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            // <xsl:call-template />

            XmlQueryRuntime rt4 = __cachedRtf_as;
            // <xsl:with-param />
            XmlQueryNodeSequence call8 = XmlQueryNodeSequence.CreateOrReuse(null);
            XmlQueryNodeSequence call9 = call8;

            // <xsl:if />
            XPathNavigator t4;
            t4 = SyncToNavigator(null, node);
            if (t4.MoveToAttribute(__cachedRtf_as.GetAtomizedName(35), __cachedRtf_as.GetAtomizedName(1))) {
                call9.AddClone(t4);
                call9 = call8;
            }
            i(rt4, call8, "Instructor_Tel", "text", @readonly);
            w.WriteEndElement();
            // The password rows need both isstudent == 0 and ispassword == 1. For example,
            // isstudent = 0 with ispassword = 0 gives the contact rows but no password rows.
            w.WriteEndElementUnchecked("tr");

            // <xsl:if />
            if (ispassword == 1d) {
                // Initialize a new element 'tr'
                w.WriteStartElementUnchecked("tr");

                // Initialize a new element 'td'
                w.WriteStartElementLocalName("td");
                h(__cachedRtf_as, "Hasło");

                w.WriteEndElement();
                // Initialize a new element 'td'
                w.WriteStartElementLocalName("td");
                // <xsl:call-template />

                XmlQueryRuntime rt5 = __cachedRtf_as;
                // <xsl:with-param />
                XmlQueryItemSequence call12 = XmlQueryItemSequence.CreateOrReuse(null, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, __cachedRtf_as));
                // The password rows do not read node. Each passes a one-item sequence holding an
                // empty string value, kind "password" and a fixed 0 for the last argument,
                // whatever readonly the caller gave.
                i(rt5, call12, "Instructor_Password", "password", 0d);
                w.WriteEndElement();
                w.WriteEndElementUnchecked("tr");
                // Initialize a new element 'tr'
                w.WriteStartElementUnchecked("tr");

                // Initialize a new element 'td'
                w.WriteStartElementLocalName("td");
                h(__cachedRtf_as, "Powtórz hasło");

                w.WriteEndElement();
                // Initialize a new element 'td'
                w.WriteStartElementLocalName("td");
                // <xsl:call-template />

                XmlQueryRuntime rt6 = __cachedRtf_as;
                // <xsl:with-param />
                XmlQueryItemSequence call13 = XmlQueryItemSequence.CreateOrReuse(null, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, __cachedRtf_as));
                // The repeat-password row is built exactly like the row above, with only the label
                // and field name changed.
                i(rt6, call13, "Instructor_PasswordRe", "password", 0d);
                w.WriteEndElement();
                w.WriteEndElementUnchecked("tr");
            }
        }

        // Closes the table. It matches the checked start at the top whichever flag branches ran.
        w.WriteEndElement();
    }

    /// <summary>
    /// Writes the school-details table in the same row layout as ar. The rows are name, two address
    /// lines, post code and town, plus phone and fax when isstudent is 0. Each value is an
    /// attribute of node, and every field call here passes 1 as the last argument to i.
    /// </summary>
    private static void at(XmlQueryRuntime __cachedRtf_as, XPathNavigator node, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput w;

        w = __cachedRtf_as.Output;
        // <xsl:element />
        // Initialize a new element 'table'
        w.WriteStartElementLocalName("table");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("userdetailstable");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();

        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("colspan");
        w.WriteStringUnchecked("2");
        w.WriteEndAttributeUnchecked();
        // Header row text is given to g inside a cell that spans both columns.
        g(__cachedRtf_as, "Dane szkoły");

        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("collbl");
        w.WriteEndAttributeUnchecked();
        h(__cachedRtf_as, "Nazwa");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("coledt");
        w.WriteEndAttributeUnchecked();
        // <xsl:call-template />

        XmlQueryRuntime rt = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call1 = call;

        // <xsl:if />
        XPathNavigator t;
        t = SyncToNavigator(null, node);
        // Looks up the attribute at atomized name index 19, the same index au uses for the class
        // name row.
        if (t.MoveToAttribute(__cachedRtf_as.GetAtomizedName(19), __cachedRtf_as.GetAtomizedName(1))) {
            call1.AddClone(t);
            call1 = call;
        }
        // A fixed 1 is passed here and in all other rows of this table, not the caller's readonly
        // value.
        i(rt, call, "School_Name", "text", 1d);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        h(__cachedRtf_as, "Adres");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // <xsl:call-template />

        XmlQueryRuntime rt1 = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call3 = call2;

        // <xsl:if />
        XPathNavigator t1;
        t1 = SyncToNavigator(null, node);
        if (t1.MoveToAttribute(__cachedRtf_as.GetAtomizedName(36), __cachedRtf_as.GetAtomizedName(1))) {
            call3.AddClone(t1);
            call3 = call2;
        }
        i(rt1, call2, "School_AddressLine1", "text", 1d);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // The second address row gets an empty label, so its label column is blank and the field
        // sits under the first address line.
        h(__cachedRtf_as, "");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // <xsl:call-template />

        XmlQueryRuntime rt2 = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call4 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call5 = call4;

        // <xsl:if />
        XPathNavigator t2;
        t2 = SyncToNavigator(null, node);
        if (t2.MoveToAttribute(__cachedRtf_as.GetAtomizedName(37), __cachedRtf_as.GetAtomizedName(1))) {
            call5.AddClone(t2);
            call5 = call4;
        }
        i(rt2, call4, "School_AddressLine2", "text", 1d);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        h(__cachedRtf_as, "Kod pocztowy");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // <xsl:call-template />

        XmlQueryRuntime rt3 = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call6 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call7 = call6;

        // <xsl:if />
        XPathNavigator t3;
        t3 = SyncToNavigator(null, node);
        if (t3.MoveToAttribute(__cachedRtf_as.GetAtomizedName(38), __cachedRtf_as.GetAtomizedName(1))) {
            call7.AddClone(t3);
            call7 = call6;
        }
        i(rt3, call6, "School_PostCode", "text", 1d);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        h(__cachedRtf_as, "Miasto");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        // <xsl:call-template />

        XmlQueryRuntime rt4 = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call8 = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call9 = call8;

        // <xsl:if />
        XPathNavigator t4;
        t4 = SyncToNavigator(null, node);
        if (t4.MoveToAttribute(__cachedRtf_as.GetAtomizedName(39), __cachedRtf_as.GetAtomizedName(1))) {
            call9.AddClone(t4);
            call9 = call8;
        }
        i(rt4, call8, "School_Town", "text", 1d);
        w.WriteEndElement();
        // Phone and fax rows are written only when isstudent is exactly 0. With any other value
        // the table ends after the town row.
        w.WriteEndElementUnchecked("tr");

        // <xsl:if />
        if (isstudent == 0d) {
            // Initialize a new element 'tr'
            w.WriteStartElementUnchecked("tr");

            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            h(__cachedRtf_as, "Telefon");

            w.WriteEndElement();
            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            // <xsl:call-template />

            XmlQueryRuntime rt5 = __cachedRtf_as;
            // <xsl:with-param />
            XmlQueryNodeSequence call10 = XmlQueryNodeSequence.CreateOrReuse(null);
            XmlQueryNodeSequence call11 = call10;

            // <xsl:if />
            XPathNavigator t5;
            t5 = SyncToNavigator(null, node);
            // Uses atomized name index 35, the same index ar reads for the teacher's telephone
            // row.
            if (t5.MoveToAttribute(__cachedRtf_as.GetAtomizedName(35), __cachedRtf_as.GetAtomizedName(1))) {
                call11.AddClone(t5);
                call11 = call10;
            }
            i(rt5, call10, "School_Tel", "text", 1d);
            w.WriteEndElement();
            w.WriteEndElementUnchecked("tr");
            // Initialize a new element 'tr'
            w.WriteStartElementUnchecked("tr");

            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            h(__cachedRtf_as, "Fax");

            w.WriteEndElement();
            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            // <xsl:call-template />

            XmlQueryRuntime rt6 = __cachedRtf_as;
            // <xsl:with-param />
            XmlQueryNodeSequence call12 = XmlQueryNodeSequence.CreateOrReuse(null);
            XmlQueryNodeSequence call13 = call12;

            // <xsl:if />
            XPathNavigator t6;
            t6 = SyncToNavigator(null, node);
            if (t6.MoveToAttribute(__cachedRtf_as.GetAtomizedName(40), __cachedRtf_as.GetAtomizedName(1))) {
                call13.AddClone(t6);
                call13 = call12;
            }
            i(rt6, call12, "School_Fax", "text", 1d);
            w.WriteEndElement();
            w.WriteEndElementUnchecked("tr");
        }

        // Closes the school table, balancing the checked start at the top.
        w.WriteEndElement();
    }

    /// <summary>
    /// Writes the class-details table: a header row, a name row, and a school-year row only when
    /// that attribute holds a non-empty value. The name field passes the caller's readonly flag,
    /// while the year field passes a fixed 1.
    /// </summary>
    private static void au(XmlQueryRuntime __cachedRtf_as, XPathNavigator node, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput w;

        w = __cachedRtf_as.Output;
        // <xsl:element />
        // Initialize a new element 'table'
        w.WriteStartElementLocalName("table");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("userdetailstable");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();

        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("colspan");
        w.WriteStringUnchecked("2");
        w.WriteEndAttributeUnchecked();
        // Header cell spans both columns, as in ar and at.
        g(__cachedRtf_as, "Dane klasy");

        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // Initialize a new element 'tr'
        w.WriteStartElementUnchecked("tr");

        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("collbl");
        w.WriteEndAttributeUnchecked();
        h(__cachedRtf_as, "Nazwa");

        w.WriteEndElement();
        // Initialize a new element 'td'
        w.WriteStartElementLocalName("td");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("coledt");
        w.WriteEndAttributeUnchecked();
        // <xsl:call-template />

        XmlQueryRuntime rt = __cachedRtf_as;
        // <xsl:with-param />
        XmlQueryNodeSequence call = XmlQueryNodeSequence.CreateOrReuse(null);
        XmlQueryNodeSequence call1 = call;

        // <xsl:if />
        XPathNavigator t;
        t = SyncToNavigator(null, node);
        // Same atomized name index 19 as the school name lookup in at.
        if (t.MoveToAttribute(__cachedRtf_as.GetAtomizedName(19), __cachedRtf_as.GetAtomizedName(1))) {
            call1.AddClone(t);
            call1 = call;
        }
        // Unlike at, this row passes the caller's readonly value through to i.
        i(rt, call, "Class_Name", "text", @readonly);
        w.WriteEndElement();
        w.WriteEndElementUnchecked("tr");
        // A separate navigator is used for the test below. If the attribute at index 41 is
        // missing, the test uses "" and the row is skipped. An attribute that exists but is empty
        // is skipped too. Example: a value "A" has length 1, so the year row is written.
        var it = SyncToNavigator(null, node);

        // <xsl:if />
        if ((it.MoveToAttribute(__cachedRtf_as.GetAtomizedName(41), __cachedRtf_as.GetAtomizedName(1)) ? it.Value : "").Length > 0) {
            // Initialize a new element 'tr'
            w.WriteStartElementUnchecked("tr");

            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            w.WriteStartAttributeUnchecked("class");
            w.WriteStringUnchecked("collbl");
            w.WriteEndAttributeUnchecked();
            h(__cachedRtf_as, "Rok szkolny");

            w.WriteEndElement();
            // Initialize a new element 'td'
            w.WriteStartElementLocalName("td");
            w.WriteStartAttributeUnchecked("class");
            w.WriteStringUnchecked("coledt");
            w.WriteEndAttributeUnchecked();
            // <xsl:call-template />

            XmlQueryRuntime rt1 = __cachedRtf_as;
            // <xsl:with-param />
            XmlQueryNodeSequence call2 = XmlQueryNodeSequence.CreateOrReuse(null);
            XmlQueryNodeSequence call3 = call2;

            // <xsl:if />
            XPathNavigator t1;
            t1 = SyncToNavigator(null, node);
            // The attribute is looked up again on a fresh navigator. The one moved in the test is
            // not reused for the field value.
            if (t1.MoveToAttribute(__cachedRtf_as.GetAtomizedName(41), __cachedRtf_as.GetAtomizedName(1))) {
                call3.AddClone(t1);
                call3 = call2;
            }
            // The school-year field always passes 1, whatever readonly the caller gave.
            i(rt1, call2, "Class_SchoolYear", "text", 1d);
            w.WriteEndElement();
            w.WriteEndElementUnchecked("tr");
        }

        // Closes the class table. It matches the checked start whether or not the year row was
        // written.
        w.WriteEndElement();
    }
}
