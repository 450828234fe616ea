/*
 * Renders three HTML table fragments for a class record (a removal confirmation panel, a removal
 * result panel and a panel of action buttons), plus an optional centred page heading, all written
 * straight into the runtime's shared XmlQueryOutput. Each fragment starts at the document root,
 * walks its child elements by atomized-name index and reads attribute values, which become status
 * headings, cell text or arguments inside onclick handlers. Every value is looked up again with
 * its own fresh iterator and navigator pair, so each search is independent and the order of output
 * calls alone sets where each value lands. Writes must follow the writer's state rules: attributes
 * are written before element content is started, and each opened element is closed in reverse
 * order.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.Collections;
using System.Collections.Generic;

static public partial class c_ajax_instructor_class
{
    /// <summary>
    /// Builds the removal confirmation table. A thead row carries a heading when a status attribute
    /// reads 1 or 0, a tbody shows two value cells filled from attributes of one element, and a
    /// tfoot holds two buttons. The remove button's onclick embeds the same attribute value that
    /// the first value cell shows.
    /// </summary>
    private static void ClassRemovePanelTemplate(XmlQueryRuntime xml, XPathNavigator context)
    {
        // Each lookup below gets its own iterator and navigator variables, so no search reuses the
        // position left by another.
        ElementContentIterator successRootIterator = default(ElementContentIterator);
        XPathNavigator successRootNavigator = null;
        ElementContentIterator successIterator = default(ElementContentIterator);
        XPathNavigator successNavigator = null;
        ElementContentIterator errorRootIterator = default(ElementContentIterator);
        XPathNavigator errorRootNavigator = null;
        ElementContentIterator errorIterator = default(ElementContentIterator);
        XPathNavigator errorNavigator = null;
        ElementContentIterator idRootIterator = default(ElementContentIterator);
        XPathNavigator idRootNavigator = null;
        ElementContentIterator idIterator = default(ElementContentIterator);
        XPathNavigator idNavigator = null;
        ElementContentIterator nameRootIterator = default(ElementContentIterator);
        XPathNavigator nameRootNavigator = null;
        ElementContentIterator nameIterator = default(ElementContentIterator);
        XPathNavigator nameNavigator = null;
        ElementContentIterator removeRootIterator = default(ElementContentIterator);
        XPathNavigator removeRootNavigator = null;
        ElementContentIterator removeIterator = default(ElementContentIterator);
        XPathNavigator removeNavigator = null;
        // All writes go through the one output object taken from the runtime, so nesting depends
        // entirely on the order of the calls that follow.
        XmlQueryOutput output = xml.Output;
        // The table and the header row are opened with the checked call, and the three attributes
        // must be written before StartElementContentUnchecked switches the table to content.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_table_edit");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.WriteStartElementLocalName("tr");
        // The search stops at the first matching element. An element that lacks the attribute, or
        // holds a different number, only leaves the flag false, and the loop goes on to the next
        // one.
        bool successFound = false;
        // Moving to the root makes the search start from the top of the document, wherever the
        // context node sits.
        successRootNavigator = SyncToNavigator(successRootNavigator, context);
        successRootNavigator.MoveToRoot();
        // Iterates the root's child elements that match name index 0 in namespace index 1. The
        // inner loop then scans the children of each one.
        successRootIterator.Create(successRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        while (!successFound && successRootIterator.MoveNext())
        {
            successIterator.Create(successRootIterator.Current, xml.GetAtomizedName(27), xml.GetAtomizedName(1));
            while (!successFound && successIterator.MoveNext())
            {
                successNavigator = SyncToNavigator(successNavigator, successIterator.Current);
                // The attribute text is read as an XPath number. "1" and " 1 " both give 1, while
                // "abc" or an empty value gives NaN, which equals neither 1 nor 0, so no heading
                // is written.
                successFound = successNavigator.MoveToAttribute(xml.GetAtomizedName(28), xml.GetAtomizedName(1)) && (XsltConvert.ToDouble(successNavigator.Value) == 1);
            }
        }
        // The header row was opened with the checked call and is still taking attributes, so
        // content is started here before the unchecked th. The error branch below does not rely on
        // this having happened.
        if (successFound)
        {
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("colspan");
            output.WriteStringUnchecked("2");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Czy usunąć dane klasy?");
            output.WriteEndElementUnchecked("th");
        }
        // This second, independent search uses the same element and attribute names and looks for
        // the value 0. If one element holds 1 and another holds 0, both headings are written into
        // the same row.
        bool errorFound = false;
        errorRootNavigator = SyncToNavigator(errorRootNavigator, context);
        errorRootNavigator.MoveToRoot();
        errorRootIterator.Create(errorRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        while (!errorFound && errorRootIterator.MoveNext())
        {
            errorIterator.Create(errorRootIterator.Current, xml.GetAtomizedName(27), xml.GetAtomizedName(1));
            while (!errorFound && errorIterator.MoveNext())
            {
                errorNavigator = SyncToNavigator(errorNavigator, errorIterator.Current);
                errorFound = errorNavigator.MoveToAttribute(xml.GetAtomizedName(28), xml.GetAtomizedName(1)) && (XsltConvert.ToDouble(errorNavigator.Value) == 0);
            }
        }
        if (errorFound)
        {
            // This branch uses the checked element call, so it works whether or not the success
            // branch has already started the row's content.
            output.WriteStartElementLocalName("th");
            output.WriteStartAttributeUnchecked("colspan");
            output.WriteStringUnchecked("2");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("error");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Błąd podczas dodawania klasy.");
            output.WriteEndElement();
        }
        // Closes the header row whether it got zero, one or two headings. An empty tr is still
        // written when no status value matched.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementUnchecked("tbody");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("ID");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // This alias refers to the same output object. Text written through it lands inside the
        // value cell that was just opened.
        XmlQueryOutput idOutput = output;
        idRootNavigator = SyncToNavigator(idRootNavigator, context);
        idRootNavigator.MoveToRoot();
        // This search looks at children with name index 5 and takes the first one that has the
        // attribute with index 11. If none has it, the cell is left with an empty string.
        idRootIterator.Create(idRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string classId = "";
        bool classIdFound = false;
        while (!classIdFound && idRootIterator.MoveNext())
        {
            idIterator.Create(idRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!classIdFound && idIterator.MoveNext())
            {
                idNavigator = SyncToNavigator(idNavigator, idIterator.Current);
                // When MoveToAttribute fails, the navigator stays where it was and the loop moves
                // on. On success, Value is the attribute's text.
                if (idNavigator.MoveToAttribute(xml.GetAtomizedName(11), xml.GetAtomizedName(1)))
                {
                    classId = idNavigator.Value;
                    classIdFound = true;
                }
            }
        }
        // The value is written as text content of the cell, after the whole search has finished.
        idOutput.WriteStringUnchecked(classId);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwa");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The second row repeats the same lookup pattern but reads the attribute with index 6 of
        // the same kind of element, so the first element that carries that attribute wins.
        XmlQueryOutput nameOutput = output;
        nameRootNavigator = SyncToNavigator(nameRootNavigator, context);
        nameRootNavigator.MoveToRoot();
        nameRootIterator.Create(nameRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string className = "";
        bool classNameFound = false;
        while (!classNameFound && nameRootIterator.MoveNext())
        {
            nameIterator.Create(nameRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!classNameFound && nameIterator.MoveNext())
            {
                nameNavigator = SyncToNavigator(nameNavigator, nameIterator.Current);
                if (nameNavigator.MoveToAttribute(xml.GetAtomizedName(6), xml.GetAtomizedName(1)))
                {
                    className = nameNavigator.Value;
                    classNameFound = true;
                }
            }
        }
        nameOutput.WriteStringUnchecked(className);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tbody");
        // The footer holds two buttons in a single cell that spans both columns.
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottomButtons");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The onclick value is built from three text writes: this prefix, the looked-up value and
        // the closing ");". For a value of 17, the result is
        // adm_ClassRemove($('#mnu_ClassList'),17);. With no match, nothing is written between the
        // comma and ")".
        output.WriteStringUnchecked("adm_ClassRemove($('#mnu_ClassList'),");
        // This lookup repeats the ID search above (name index 5, attribute index 11) on a fresh
        // iterator. For the same document, the button argument therefore matches the ID cell.
        XmlQueryOutput removeOutput = output;
        removeRootNavigator = SyncToNavigator(removeRootNavigator, context);
        removeRootNavigator.MoveToRoot();
        removeRootIterator.Create(removeRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string removeClassId = "";
        bool removeClassIdFound = false;
        while (!removeClassIdFound && removeRootIterator.MoveNext())
        {
            removeIterator.Create(removeRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!removeClassIdFound && removeIterator.MoveNext())
            {
                removeNavigator = SyncToNavigator(removeNavigator, removeIterator.Current);
                if (removeNavigator.MoveToAttribute(xml.GetAtomizedName(11), xml.GetAtomizedName(1)))
                {
                    removeClassId = removeNavigator.Value;
                    removeClassIdFound = true;
                }
            }
        }
        // Both writes happen while the onclick attribute is still open. The attribute is ended
        // only afterwards, so the value and the ");" become part of it.
        removeOutput.WriteStringUnchecked(removeClassId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Usuń");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        // The second button's onclick is a fixed string and does not depend on the document.
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("adm_ClassList($('#mnu_ClassList'));");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Anuluj");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // The checked close ends the table that was opened with the checked call at the top.
        output.WriteEndElement();
    }

    /// <summary>
    /// Builds the removal result table. It has the same status heading logic as the confirmation
    /// panel, a single body cell holding a message read from the document, and one button.
    /// </summary>
    private static void ClassRemoveTemplate(XmlQueryRuntime xml, XPathNavigator context)
    {
        ElementContentIterator successRootIterator = default(ElementContentIterator);
        XPathNavigator successRootNavigator = null;
        ElementContentIterator successIterator = default(ElementContentIterator);
        XPathNavigator successNavigator = null;
        ElementContentIterator errorRootIterator = default(ElementContentIterator);
        XPathNavigator errorRootNavigator = null;
        ElementContentIterator errorIterator = default(ElementContentIterator);
        XPathNavigator errorNavigator = null;
        ElementContentIterator messageRootIterator = default(ElementContentIterator);
        XPathNavigator messageRootNavigator = null;
        ElementContentIterator messageIterator = default(ElementContentIterator);
        XPathNavigator messageNavigator = null;
        XmlQueryOutput output = xml.Output;
        // The table opening sequence is the same as in the confirmation panel, so both fragments
        // share the CSS class and the zero padding and spacing.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_table_edit");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.WriteStartElementLocalName("tr");
        // The status search behaves as in the confirmation panel: it looks for any child with name
        // index 27 whose attribute with index 28 reads as the number 1.
        bool successFound = false;
        successRootNavigator = SyncToNavigator(successRootNavigator, context);
        successRootNavigator.MoveToRoot();
        successRootIterator.Create(successRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        while (!successFound && successRootIterator.MoveNext())
        {
            successIterator.Create(successRootIterator.Current, xml.GetAtomizedName(27), xml.GetAtomizedName(1));
            while (!successFound && successIterator.MoveNext())
            {
                successNavigator = SyncToNavigator(successNavigator, successIterator.Current);
                successFound = successNavigator.MoveToAttribute(xml.GetAtomizedName(28), xml.GetAtomizedName(1)) && (XsltConvert.ToDouble(successNavigator.Value) == 1);
            }
        }
        if (successFound)
        {
            // Content is started before the unchecked th because the header row was opened with
            // the checked call. Unlike the confirmation panel, this heading has no colspan.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Klasa została usunięta poprawnie.");
            output.WriteEndElementUnchecked("th");
        }
        bool errorFound = false;
        errorRootNavigator = SyncToNavigator(errorRootNavigator, context);
        errorRootNavigator.MoveToRoot();
        errorRootIterator.Create(errorRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        while (!errorFound && errorRootIterator.MoveNext())
        {
            errorIterator.Create(errorRootIterator.Current, xml.GetAtomizedName(27), xml.GetAtomizedName(1));
            while (!errorFound && errorIterator.MoveNext())
            {
                errorNavigator = SyncToNavigator(errorNavigator, errorIterator.Current);
                // This is an independent search for the value 0 on the same names. Non-numeric
                // values yield NaN and match neither search.
                errorFound = errorNavigator.MoveToAttribute(xml.GetAtomizedName(28), xml.GetAtomizedName(1)) && (XsltConvert.ToDouble(errorNavigator.Value) == 0);
            }
        }
        if (errorFound)
        {
            // The checked element call here does not depend on the success branch having started
            // the row content.
            output.WriteStartElementLocalName("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("error");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Błąd podczas usuwania klasy.");
            output.WriteEndElement();
        }
        // Closes the header row, which may be empty when neither status value matched.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementUnchecked("tbody");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The message cell is filled from the first child with name index 2 that has the attribute
        // with index 3. If there is none, the cell stays empty.
        XmlQueryOutput messageOutput = output;
        messageRootNavigator = SyncToNavigator(messageRootNavigator, context);
        messageRootNavigator.MoveToRoot();
        messageRootIterator.Create(messageRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string message = "";
        bool messageFound = false;
        while (!messageFound && messageRootIterator.MoveNext())
        {
            // The element name index differs from the other panels (2 instead of 5), so this
            // lookup reads a different child element of the root.
            messageIterator.Create(messageRootIterator.Current, xml.GetAtomizedName(2), xml.GetAtomizedName(1));
            while (!messageFound && messageIterator.MoveNext())
            {
                messageNavigator = SyncToNavigator(messageNavigator, messageIterator.Current);
                // The first match ends both loops, so later elements with the same attribute are
                // ignored.
                if (messageNavigator.MoveToAttribute(xml.GetAtomizedName(3), xml.GetAtomizedName(1)))
                {
                    message = messageNavigator.Value;
                    messageFound = true;
                }
            }
        }
        // Written as the cell's text content, between the cell's StartElementContentUnchecked and
        // its closing tag.
        messageOutput.WriteStringUnchecked(message);
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tbody");
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        // The single footer button has a fixed onclick and does not depend on the document.
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("adm_ClassList($('#mnu_ClassList'));");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("OK");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // The checked close pairs with the checked table open at the top of the method.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a table with only a footer of four buttons. Each button's onclick embeds the class
    /// value read from the document, and each one repeats the same lookup (name index 5, attribute
    /// index 11) with its own iterator.
    /// </summary>
    private static void ClassResultTemplate(XmlQueryRuntime xml, XPathNavigator context)
    {
        ElementContentIterator studentsRootIterator = default(ElementContentIterator);
        XPathNavigator studentsRootNavigator = null;
        ElementContentIterator studentsIterator = default(ElementContentIterator);
        XPathNavigator studentsNavigator = null;
        ElementContentIterator resultsRootIterator = default(ElementContentIterator);
        XPathNavigator resultsRootNavigator = null;
        ElementContentIterator resultsIterator = default(ElementContentIterator);
        XPathNavigator resultsNavigator = null;
        ElementContentIterator gradeRootIterator = default(ElementContentIterator);
        XPathNavigator gradeRootNavigator = null;
        ElementContentIterator gradeIterator = default(ElementContentIterator);
        XPathNavigator gradeNavigator = null;
        ElementContentIterator planRootIterator = default(ElementContentIterator);
        XPathNavigator planRootNavigator = null;
        ElementContentIterator planIterator = default(ElementContentIterator);
        XPathNavigator planNavigator = null;
        XmlQueryOutput output = xml.Output;
        // This call gets the same runtime and context and is made before the table is opened, so
        // anything it writes comes before the table in the output.
        l(xml, context);
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_table_edit");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // There is no thead or tbody here. The footer is written directly into the table.
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottomButtons");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The onclick is assembled as prefix, looked-up value, then ");". For a value of 17, the
        // result is adm_StudentList($('#mnu_ClassAdd'),17);.
        output.WriteStringUnchecked("adm_StudentList($('#mnu_ClassAdd'),");
        XmlQueryOutput studentsOutput = output;
        // The search starts from the document root. The first child with name index 5 that carries
        // the attribute with index 11 supplies the value, and an empty string is used when none
        // does.
        studentsRootNavigator = SyncToNavigator(studentsRootNavigator, context);
        studentsRootNavigator.MoveToRoot();
        studentsRootIterator.Create(studentsRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string studentsClassId = "";
        bool studentsClassIdFound = false;
        while (!studentsClassIdFound && studentsRootIterator.MoveNext())
        {
            studentsIterator.Create(studentsRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!studentsClassIdFound && studentsIterator.MoveNext())
            {
                studentsNavigator = SyncToNavigator(studentsNavigator, studentsIterator.Current);
                // A failed MoveToAttribute leaves the flag false, so the scan continues with the
                // next child.
                if (studentsNavigator.MoveToAttribute(xml.GetAtomizedName(11), xml.GetAtomizedName(1)))
                {
                    studentsClassId = studentsNavigator.Value;
                    studentsClassIdFound = true;
                }
            }
        }
        // The value is written while the onclick attribute is still open. Only after the ");" is
        // it ended with WriteEndAttributeUnchecked.
        studentsOutput.WriteStringUnchecked(studentsClassId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Pracownicy");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The second button has the same construction, with a different function name in the
        // prefix. Its value comes from a separate but identical search, so it matches the first
        // button's value.
        output.WriteStringUnchecked("adm_ClassResultPanel($('#mnu_ClassAdd'),");
        XmlQueryOutput resultsOutput = output;
        resultsRootNavigator = SyncToNavigator(resultsRootNavigator, context);
        resultsRootNavigator.MoveToRoot();
        resultsRootIterator.Create(resultsRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string resultsClassId = "";
        bool resultsClassIdFound = false;
        while (!resultsClassIdFound && resultsRootIterator.MoveNext())
        {
            resultsIterator.Create(resultsRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!resultsClassIdFound && resultsIterator.MoveNext())
            {
                resultsNavigator = SyncToNavigator(resultsNavigator, resultsIterator.Current);
                if (resultsNavigator.MoveToAttribute(xml.GetAtomizedName(11), xml.GetAtomizedName(1)))
                {
                    resultsClassId = resultsNavigator.Value;
                    resultsClassIdFound = true;
                }
            }
        }
        resultsOutput.WriteStringUnchecked(resultsClassId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zestawienie wyników");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The third button follows the same pattern: prefix, a fresh identical lookup, then ");".
        output.WriteStringUnchecked("adm_ClassEditPanelA($('#mnu_ClassAdd'),");
        XmlQueryOutput gradeOutput = output;
        gradeRootNavigator = SyncToNavigator(gradeRootNavigator, context);
        gradeRootNavigator.MoveToRoot();
        gradeRootIterator.Create(gradeRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string gradeClassId = "";
        bool gradeClassIdFound = false;
        while (!gradeClassIdFound && gradeRootIterator.MoveNext())
        {
            gradeIterator.Create(gradeRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!gradeClassIdFound && gradeIterator.MoveNext())
            {
                gradeNavigator = SyncToNavigator(gradeNavigator, gradeIterator.Current);
                if (gradeNavigator.MoveToAttribute(xml.GetAtomizedName(11), xml.GetAtomizedName(1)))
                {
                    gradeClassId = gradeNavigator.Value;
                    gradeClassIdFound = true;
                }
            }
        }
        gradeOutput.WriteStringUnchecked(gradeClassId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Edycja oceny");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("#");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        // The fourth button also follows the pattern. All four onclick handlers embed the same
        // value for a given document.
        output.WriteStringUnchecked("adm_ClassEditPanelB($('#mnu_ClassAdd'),");
        XmlQueryOutput planOutput = output;
        planRootNavigator = SyncToNavigator(planRootNavigator, context);
        planRootNavigator.MoveToRoot();
        planRootIterator.Create(planRootNavigator, xml.GetAtomizedName(0), xml.GetAtomizedName(1));
        string planClassId = "";
        bool planClassIdFound = false;
        while (!planClassIdFound && planRootIterator.MoveNext())
        {
            planIterator.Create(planRootIterator.Current, xml.GetAtomizedName(5), xml.GetAtomizedName(1));
            while (!planClassIdFound && planIterator.MoveNext())
            {
                planNavigator = SyncToNavigator(planNavigator, planIterator.Current);
                if (planNavigator.MoveToAttribute(xml.GetAtomizedName(11), xml.GetAtomizedName(1)))
                {
                    planClassId = planNavigator.Value;
                    planClassIdFound = true;
                }
            }
        }
        // If no element carried the attribute, an empty string is written here, and the argument
        // between the comma and ")" is left blank.
        planOutput.WriteStringUnchecked(planClassId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Edycja planu nauczania");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // The checked close ends the table that was opened with the checked call.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a centred h2 heading followed by a styled hr, but only when the title sequence passes
    /// the comparison against an empty string. Otherwise it writes nothing.
    /// </summary>
    private static void SetTitle(XmlQueryRuntime xml, IList<XPathItem> title)
    {
        XmlQueryOutput output = xml.Output;
        XsltLibrary functions = xml.XsltFunctions;
        // This number is passed as the opcode to the library's comparison call, where it selects
        // the comparison operator used against the empty string.
        double notEqualOperator = 1;
        IList<XPathItem> titleSequence = title;
        XmlQueryItemSequence emptyTitle = null;
        // Wraps an empty string atomic value in a one-item sequence, so that both operands of the
        // general comparison are sequences.
        emptyTitle = XmlQueryItemSequence.CreateOrReuse(emptyTitle, XmlILStorageConverter.StringToAtomicValue("", 0, xml));
        // Under XPath general comparison, an empty title sequence makes the test false, so neither
        // the heading nor the rule is written. A title "Klasy" compared with "" renders the
        // heading.
        if (functions.EqualityOperator(notEqualOperator, titleSequence, emptyTitle))
        {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("text-align: center;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("h2");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("pageTitle");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The title sequence is converted to a single string for the heading text. The style
            // and class attributes around it are fixed.
            output.WriteStringUnchecked(XsltConvert.ToString(title));
            output.WriteEndElementUnchecked("h2");
            output.WriteEndElement();
            // The hr is written as a sibling after the div, not inside it, so it follows the
            // centred heading block in the output.
            output.WriteStartElementLocalName("hr");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("margin: 0px 5px; padding: 0px; border-top: 1px solid #44787C;");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
        }
    }
}
