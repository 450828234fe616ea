/*
 * Writes pieces of an HTML-like page through the query output of an XmlQueryRuntime. bp writes a
 * Polish text summary of test results, building each value by scanning child elements of the
 * document root for one attribute. bq, br and bs each write a two-column "userdetailstable" table
 * for a different record, pairing a label cell with a value cell. Each value cell gets a node
 * sequence holding one attribute of contextNode, or nothing, and that sequence goes to the helper
 * i. All four methods share rt.Output, so the start and end calls must stay balanced across every
 * branch.
 */
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_ajax_elearning
{
    /// <summary>
    /// Builds one run of text from separate lookups that all start at the document root, not at
    /// contextNode. Each lookup walks the root's child elements named by atom 5 and stops at the
    /// first one carrying the wanted attribute. A value found on one element never mixes with a
    /// value from another, and a lookup that finds nothing yields an empty string or the default
    /// wording.
    /// </summary>
    private static void bp(XmlQueryRuntime rt, XPathNavigator contextNode)
    {
        // Each lookup needs its own iterator because ElementContentIterator is a struct that holds
        // its own position. Reusing one would need a fresh Create call before each loop.
        ElementContentIterator iter = default(ElementContentIterator);
        ElementContentIterator iter_1 = default(ElementContentIterator);
        ElementContentIterator iter_2 = default(ElementContentIterator);
        ElementContentIterator iter_3 = default(ElementContentIterator);
        ElementContentIterator iter_4 = default(ElementContentIterator);
        ElementContentIterator iter_5 = default(ElementContentIterator);
        ElementContentIterator iter_6 = default(ElementContentIterator);
        ElementContentIterator iter_7 = default(ElementContentIterator);
        ElementContentIterator iter_8 = default(ElementContentIterator);
        ElementContentIterator iter_9 = default(ElementContentIterator);
        // Navigators are declared in pairs: an even-numbered one is moved to the root for each
        // search and an odd-numbered one is synced to each candidate element. Moving the candidate
        // navigator onto an attribute therefore never disturbs the search start point.
        XPathNavigator nav = null;
        XPathNavigator nav_1 = null;
        XPathNavigator nav_2 = null;
        XPathNavigator nav_3 = null;
        XPathNavigator nav_4 = null;
        XPathNavigator nav_5 = null;
        XPathNavigator nav_6 = null;
        XPathNavigator nav_7 = null;
        XPathNavigator nav_8 = null;
        XPathNavigator nav_9 = null;
        XPathNavigator nav_10 = null;
        XPathNavigator nav_11 = null;
        XPathNavigator nav_12 = null;
        XPathNavigator nav_13 = null;
        XPathNavigator nav_14 = null;
        XPathNavigator nav_15 = null;
        XPathNavigator nav_16 = null;
        XPathNavigator nav_17 = null;
        XPathNavigator nav_18 = null;
        XPathNavigator nav_19 = null;
        XmlQueryOutput output = rt.Output;

        // The flag stays false unless some matching element has the atom-26 attribute with the
        // numeric value 1. No such element, no such attribute, or a non-numeric value all lead to
        // the first branch below.
        bool isInitialTest = false;
        // Moving to the root makes the search independent of where contextNode sits in the tree.
        nav = SyncToNavigator(nav, contextNode);
        nav.MoveToRoot();
        // The iterator yields only direct children of the root whose local name and namespace
        // match the two atomized names, so deeper elements are never examined.
        iter.Create(nav, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        while (iter.MoveNext())
        {
            nav_1 = SyncToNavigator(nav_1, iter.Current);
            if (nav_1.MoveToAttribute(rt.GetAtomizedName(26), rt.GetAtomizedName(1)) && (XsltConvert.ToDouble(nav_1.Value) == 1))
            {
                isInitialTest = true;
                break;
            }
        }

        // When the flag is false, this branch writes the wording about the final test. When it is
        // true, the else branch writes the wording about the initial test. Both branches prefix
        // the text with the same atom-62 attribute value.
        if (!isInitialTest)
        {
            XmlQueryOutput output_1 = output;
            nav_2 = SyncToNavigator(nav_2, contextNode);
            nav_2.MoveToRoot();
            iter_1.Create(nav_2, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
            // Starts empty, so if no root child carries the atom-62 attribute, only the fixed
            // sentence that follows is written.
            string text = string.Empty;
            while (iter_1.MoveNext())
            {
                nav_3 = SyncToNavigator(nav_3, iter_1.Current);
                if (nav_3.MoveToAttribute(rt.GetAtomizedName(62), rt.GetAtomizedName(1)))
                {
                    text = nav_3.Value;
                    break;
                }
            }
            // Written before the fixed text so the attribute value comes first in the sentence.
            output_1.WriteString(text);
            // The newline and indentation inside this literal go to the output as they are,
            // because WriteString emits them verbatim.
            output.WriteString(", Twoje wyniki wykonania końcowego testu wiedzy\n               ");
        }
        else
        {
            XmlQueryOutput output_2 = output;
            nav_4 = SyncToNavigator(nav_4, contextNode);
            nav_4.MoveToRoot();
            iter_2.Create(nav_4, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
            string text_1 = string.Empty;
            while (iter_2.MoveNext())
            {
                nav_5 = SyncToNavigator(nav_5, iter_2.Current);
                if (nav_5.MoveToAttribute(rt.GetAtomizedName(62), rt.GetAtomizedName(1)))
                {
                    text_1 = nav_5.Value;
                    break;
                }
            }
            output_2.WriteString(text_1);
            output.WriteString(", Twoje wyniki wykonania początkowego testu wiedzy\n               ");
        }

        // Each part of the summary is written in a fixed order: the atom-63 value followed by "
        // %.", then the verb chosen from atom 64, then the atom-65 and atom-66 values joined by "
        // na ". Reordering these calls changes the sentence.
        output.WriteString("\n          to ");
        XmlQueryOutput output_3 = output;
        nav_6 = SyncToNavigator(nav_6, contextNode);
        nav_6.MoveToRoot();
        iter_3.Create(nav_6, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        string text_2 = string.Empty;
        while (iter_3.MoveNext())
        {
            nav_7 = SyncToNavigator(nav_7, iter_3.Current);
            if (nav_7.MoveToAttribute(rt.GetAtomizedName(63), rt.GetAtomizedName(1)))
            {
                text_2 = nav_7.Value;
                break;
            }
        }
        output_3.WriteString(text_2);
        output.WriteString(" %.\n               ");

        XmlQueryOutput output_4 = output;
        nav_8 = SyncToNavigator(nav_8, contextNode);
        nav_8.MoveToRoot();
        iter_4.Create(nav_8, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        // The default wording is used unless a matching element has the atom-64 attribute equal to
        // 1, in which case the alternative wording replaces it. For example, the attribute value
        // "1" picks the second literal, while "0", a missing attribute or a missing element keeps
        // the first.
        string value = "\n                  Zdobyłeś\n               ";
        while (iter_4.MoveNext())
        {
            nav_9 = SyncToNavigator(nav_9, iter_4.Current);
            if (nav_9.MoveToAttribute(rt.GetAtomizedName(64), rt.GetAtomizedName(1)) && (XsltConvert.ToDouble(nav_9.Value) == 1))
            {
                value = "\n                  Zdobyłaś \n               ";
                break;
            }
        }
        // Only one of the two literals is ever written, because value is chosen before this single
        // write.
        output_4.WriteString(value);

        XmlQueryOutput output_5 = output;
        nav_10 = SyncToNavigator(nav_10, contextNode);
        nav_10.MoveToRoot();
        iter_5.Create(nav_10, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        // An empty default means a missing atom-65 attribute leaves nothing between the verb and "
        // na ".
        string text_3 = string.Empty;
        while (iter_5.MoveNext())
        {
            nav_11 = SyncToNavigator(nav_11, iter_5.Current);
            if (nav_11.MoveToAttribute(rt.GetAtomizedName(65), rt.GetAtomizedName(1)))
            {
                text_3 = nav_11.Value;
                break;
            }
        }
        output_5.WriteString(text_3);
        output.WriteString(" na ");

        XmlQueryOutput output_6 = output;
        nav_12 = SyncToNavigator(nav_12, contextNode);
        nav_12.MoveToRoot();
        iter_6.Create(nav_12, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        // Same pattern as above for the atom-66 attribute; an empty result still leaves the fixed
        // trailing text in place.
        string text_4 = string.Empty;
        while (iter_6.MoveNext())
        {
            nav_13 = SyncToNavigator(nav_13, iter_6.Current);
            if (nav_13.MoveToAttribute(rt.GetAtomizedName(66), rt.GetAtomizedName(1)))
            {
                text_4 = nav_13.Value;
                break;
            }
        }
        output_6.WriteString(text_4);
        output.WriteString(" puntów możliwych.\n          ");

        // Repeats the atom-26 test from the top of the method, with fresh navigators and a fresh
        // iterator, to choose which difficulty sentence is written. Both tests read the same
        // attribute, so the two branch choices in this method agree.
        bool isInitialLevel = false;
        nav_14 = SyncToNavigator(nav_14, contextNode);
        nav_14.MoveToRoot();
        iter_7.Create(nav_14, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
        while (iter_7.MoveNext())
        {
            nav_15 = SyncToNavigator(nav_15, iter_7.Current);
            if (nav_15.MoveToAttribute(rt.GetAtomizedName(26), rt.GetAtomizedName(1)) && (XsltConvert.ToDouble(nav_15.Value) == 1))
            {
                isInitialLevel = true;
                break;
            }
        }

        // Both branches write the atom-75 attribute value after a different lead-in sentence and
        // close with the same ".\n" text. Only the lead-in depends on the flag.
        if (!isInitialLevel)
        {
            output.WriteString("\nTwój końcowy stpień trudności to ");
            XmlQueryOutput output_7 = output;
            nav_16 = SyncToNavigator(nav_16, contextNode);
            nav_16.MoveToRoot();
            iter_8.Create(nav_16, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
            // Stays empty when no root child has the atom-75 attribute, so the sentence ends
            // directly after the lead-in.
            string text_5 = string.Empty;
            while (iter_8.MoveNext())
            {
                nav_17 = SyncToNavigator(nav_17, iter_8.Current);
                if (nav_17.MoveToAttribute(rt.GetAtomizedName(75), rt.GetAtomizedName(1)))
                {
                    text_5 = nav_17.Value;
                    break;
                }
            }
            output_7.WriteString(text_5);
            output.WriteString(".\n               ");
        }
        else
        {
            // The else branch mirrors the one above with the other lead-in text, using its own
            // navigators and iterator for the atom-75 lookup.
            output.WriteString("\nTwój początkowy stopień trudności został ustalony na ");
            XmlQueryOutput output_8 = output;
            nav_18 = SyncToNavigator(nav_18, contextNode);
            nav_18.MoveToRoot();
            iter_9.Create(nav_18, rt.GetAtomizedName(5), rt.GetAtomizedName(1));
            string text_6 = string.Empty;
            while (iter_9.MoveNext())
            {
                nav_19 = SyncToNavigator(nav_19, iter_9.Current);
                if (nav_19.MoveToAttribute(rt.GetAtomizedName(75), rt.GetAtomizedName(1)))
                {
                    text_6 = nav_19.Value;
                    break;
                }
            }
            output_8.WriteString(text_6);
            output.WriteString(".\n               ");
        }
    }
    /// <summary>
    /// Writes a table for the instructor fields of contextNode, one row per field, each with a
    /// label passed to h and a value sequence passed to i. isstudent equal to 0 adds the Email and
    /// Telefon rows. Within that block, ispassword equal to 1 adds two password rows. isadmin is
    /// not read here.
    /// </summary>
    private static void bq(XmlQueryRuntime rt, XPathNavigator contextNode, double @readonly, double isadmin, double isstudent, double ispassword)
    {
        XmlQueryOutput output = rt.Output;
        // The table element opened here stays open until the final WriteEndElement, so every row
        // between must close its own td and tr elements.
        output.WriteStartElementLocalName(/*table*/"table");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*userdetailstable*/"userdetailstable");
        output.WriteEndAttributeUnchecked();
        // Ends the table's attribute list; the class attribute must be written before this call,
        // because attributes cannot follow element content.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(/*tr*/"tr");
        // The heading row has a single cell spanning both columns. Its text comes from g rather
        // than from contextNode.
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*colspan*/"colspan");
        output.WriteStringUnchecked(/*2*/"2");
        output.WriteEndAttributeUnchecked();
        c_ajax_elearning.g(rt, /*Dane nauczyciela*/"Dane nauczyciela");
        // WriteEndElement closes the innermost open element, here the td, so the tr is closed by
        // name on the next line.
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*collbl*/"collbl");
        output.WriteEndAttributeUnchecked();
        c_ajax_elearning.h(rt, /*Tytuł*/"Tytuł");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*coledt*/"coledt");
        output.WriteEndAttributeUnchecked();
        // The attribute lookups look only on contextNode itself, unlike bp, which searches from
        // the root.
        XmlQueryRuntime runtime = rt;
        XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
        // CreateOrReuse on a default (null) sequence gives a new empty sequence. Each field builds
        // its own, so one field's value never leaks into the next call to i.
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence seq_1 = seq;
        XPathNavigator nav = null;
        nav = SyncToNavigator(nav, contextNode);
        // If contextNode lacks the atom-35 attribute, nothing is added and i receives an empty
        // sequence, so a missing field still produces its row and cell.
        if (nav.MoveToAttribute(rt.GetAtomizedName(35), rt.GetAtomizedName(1)))
        {
            // AddClone stores a copy of the navigator's position, so the stored attribute stays
            // valid even if nav moves later.
            seq_1.AddClone(nav);
            seq_1 = seq;
        }
        // The field-name literal, the "text" literal and the caller's @readonly value are handed
        // to i together with the sequence. Every instructor field except the password fields
        // receives the same @readonly.
        c_ajax_elearning.i(runtime, seq, /*Instructor_Title*/"Instructor_Title", /*text*/"text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        c_ajax_elearning.h(rt, /*Imię*/"Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        XmlQueryRuntime runtime_1 = rt;
        XmlQueryNodeSequence seq_2 = default(XmlQueryNodeSequence);
        seq_2 = XmlQueryNodeSequence.CreateOrReuse(seq_2);
        XmlQueryNodeSequence seq_3 = seq_2;
        XPathNavigator nav_1 = null;
        nav_1 = SyncToNavigator(nav_1, contextNode);
        if (nav_1.MoveToAttribute(rt.GetAtomizedName(36), rt.GetAtomizedName(1)))
        {
            seq_3.AddClone(nav_1);
            seq_3 = seq_2;
        }
        c_ajax_elearning.i(runtime_1, seq_2, /*Instructor_Forename*/"Instructor_Forename", /*text*/"text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        c_ajax_elearning.h(rt, /*Nazwisko*/"Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        XmlQueryRuntime runtime_2 = rt;
        XmlQueryNodeSequence seq_4 = default(XmlQueryNodeSequence);
        seq_4 = XmlQueryNodeSequence.CreateOrReuse(seq_4);
        XmlQueryNodeSequence seq_5 = seq_4;
        XPathNavigator nav_2 = null;
        nav_2 = SyncToNavigator(nav_2, contextNode);
        if (nav_2.MoveToAttribute(rt.GetAtomizedName(37), rt.GetAtomizedName(1)))
        {
            seq_5.AddClone(nav_2);
            seq_5 = seq_4;
        }
        c_ajax_elearning.i(runtime_2, seq_4, /*Instructor_Surename*/"Instructor_Surename", /*text*/"text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        // The comparison is numeric: 0 and 0.0 show the contact rows, while 1 or NaN hide them,
        // along with the password rows nested inside.
        if (isstudent == 0)
        {
            output.WriteStartElementUnchecked(/*tr*/"tr");
            output.WriteStartElementLocalName(/*td*/"td");
            c_ajax_elearning.h(rt, /*Email*/"Email");
            output.WriteEndElement();
            output.WriteStartElementLocalName(/*td*/"td");
            XmlQueryRuntime runtime_3 = rt;
            XmlQueryNodeSequence seq_6 = default(XmlQueryNodeSequence);
            seq_6 = XmlQueryNodeSequence.CreateOrReuse(seq_6);
            XmlQueryNodeSequence seq_7 = seq_6;
            XPathNavigator nav_3 = null;
            nav_3 = SyncToNavigator(nav_3, contextNode);
            if (nav_3.MoveToAttribute(rt.GetAtomizedName(38), rt.GetAtomizedName(1)))
            {
                seq_7.AddClone(nav_3);
                seq_7 = seq_6;
            }
            c_ajax_elearning.i(runtime_3, seq_6, /*Instructor_Email*/"Instructor_Email", /*text*/"text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked(/*tr*/"tr");
            output.WriteStartElementUnchecked(/*tr*/"tr");
            output.WriteStartElementLocalName(/*td*/"td");
            c_ajax_elearning.h(rt, /*Telefon*/"Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName(/*td*/"td");
            XmlQueryRuntime runtime_4 = rt;
            XmlQueryNodeSequence seq_8 = default(XmlQueryNodeSequence);
            seq_8 = XmlQueryNodeSequence.CreateOrReuse(seq_8);
            XmlQueryNodeSequence seq_9 = seq_8;
            XPathNavigator nav_4 = null;
            nav_4 = SyncToNavigator(nav_4, contextNode);
            if (nav_4.MoveToAttribute(rt.GetAtomizedName(39), rt.GetAtomizedName(1)))
            {
                seq_9.AddClone(nav_4);
                seq_9 = seq_8;
            }
            c_ajax_elearning.i(runtime_4, seq_8, /*Instructor_Tel*/"Instructor_Tel", /*text*/"text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked(/*tr*/"tr");
            // Nested inside the isstudent block, so the password rows appear only when isstudent
            // is 0 and ispassword is exactly 1.
            if (ispassword == 1)
            {
                output.WriteStartElementUnchecked(/*tr*/"tr");
                output.WriteStartElementLocalName(/*td*/"td");
                c_ajax_elearning.h(rt, /*Hasło*/"Hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName(/*td*/"td");
                XmlQueryRuntime runtime_5 = rt;
                XmlQueryItemSequence seq_10 = default(XmlQueryItemSequence);
                // The password cell's sequence is a one-item sequence built from a string literal
                // instead of an attribute of contextNode. It is passed with "password" and a fixed
                // 0, so @readonly does not affect these two rows.
                seq_10 = XmlQueryItemSequence.CreateOrReuse(seq_10, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, rt));
                c_ajax_elearning.i(runtime_5, seq_10, /*Instructor_Password*/"Instructor_Password", /*password*/"password", 0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked(/*tr*/"tr");
                output.WriteStartElementUnchecked(/*tr*/"tr");
                output.WriteStartElementLocalName(/*td*/"td");
                c_ajax_elearning.h(rt, /*Powtórz hasło*/"Powtórz hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName(/*td*/"td");
                XmlQueryRuntime runtime_6 = rt;
                XmlQueryItemSequence seq_12 = default(XmlQueryItemSequence);
                // The second password row is built the same way, with its own sequence and
                // field-name literal.
                seq_12 = XmlQueryItemSequence.CreateOrReuse(seq_12, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, rt));
                c_ajax_elearning.i(runtime_6, seq_12, /*Instructor_PasswordRe*/"Instructor_PasswordRe", /*password*/"password", 0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked(/*tr*/"tr");
            }
        }
        // Closes the table opened at the top of the method; this holds on every path because each
        // conditional block closes its own rows.
        output.WriteEndElement();
    }
    private static void br(XmlQueryRuntime rt, XPathNavigator contextNode, double @readonly, double isadmin, double isstudent)
    {
        XmlQueryOutput output = rt.Output;
        output.WriteStartElementLocalName(/*table*/"table");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*userdetailstable*/"userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*colspan*/"colspan");
        output.WriteStringUnchecked(/*2*/"2");
        output.WriteEndAttributeUnchecked();
        c_ajax_elearning.g(rt, /*Dane szkoły*/"Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*collbl*/"collbl");
        output.WriteEndAttributeUnchecked();
        c_ajax_elearning.h(rt, /*Nazwa*/"Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*coledt*/"coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime runtime = rt;
        XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence seq_1 = seq;
        XPathNavigator nav = null;
        nav = SyncToNavigator(nav, contextNode);
        // The atom-23 attribute is the same one bs reads for its name row, so both tables fill
        // their first value cell from that attribute of their own context node.
        if (nav.MoveToAttribute(rt.GetAtomizedName(23), rt.GetAtomizedName(1)))
        {
            seq_1.AddClone(nav);
            seq_1 = seq;
        }
        // The fixed 1 means this call to i gets the same last argument whatever the caller passed
        // in @readonly.
        c_ajax_elearning.i(runtime, seq, /*School_Name*/"School_Name", /*text*/"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        c_ajax_elearning.h(rt, /*Adres*/"Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        XmlQueryRuntime runtime_1 = rt;
        XmlQueryNodeSequence seq_2 = default(XmlQueryNodeSequence);
        seq_2 = XmlQueryNodeSequence.CreateOrReuse(seq_2);
        XmlQueryNodeSequence seq_3 = seq_2;
        XPathNavigator nav_1 = null;
        nav_1 = SyncToNavigator(nav_1, contextNode);
        if (nav_1.MoveToAttribute(rt.GetAtomizedName(40), rt.GetAtomizedName(1)))
        {
            seq_3.AddClone(nav_1);
            seq_3 = seq_2;
        }
        c_ajax_elearning.i(runtime_1, seq_2, /*School_AddressLine1*/"School_AddressLine1", /*text*/"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        // This row's label cell gets an empty label from h, while the value cell holds the atom-41
        // attribute, giving a second address line under the first.
        c_ajax_elearning.h(rt, /*empty*/"");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        XmlQueryRuntime runtime_2 = rt;
        XmlQueryNodeSequence seq_4 = default(XmlQueryNodeSequence);
        seq_4 = XmlQueryNodeSequence.CreateOrReuse(seq_4);
        XmlQueryNodeSequence seq_5 = seq_4;
        XPathNavigator nav_2 = null;
        nav_2 = SyncToNavigator(nav_2, contextNode);
        if (nav_2.MoveToAttribute(rt.GetAtomizedName(41), rt.GetAtomizedName(1)))
        {
            seq_5.AddClone(nav_2);
            seq_5 = seq_4;
        }
        c_ajax_elearning.i(runtime_2, seq_4, /*School_AddressLine2*/"School_AddressLine2", /*text*/"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        c_ajax_elearning.h(rt, /*Kod pocztowy*/"Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        XmlQueryRuntime runtime_3 = rt;
        XmlQueryNodeSequence seq_6 = default(XmlQueryNodeSequence);
        seq_6 = XmlQueryNodeSequence.CreateOrReuse(seq_6);
        XmlQueryNodeSequence seq_7 = seq_6;
        XPathNavigator nav_3 = null;
        nav_3 = SyncToNavigator(nav_3, contextNode);
        if (nav_3.MoveToAttribute(rt.GetAtomizedName(42), rt.GetAtomizedName(1)))
        {
            seq_7.AddClone(nav_3);
            seq_7 = seq_6;
        }
        c_ajax_elearning.i(runtime_3, seq_6, /*School_PostCode*/"School_PostCode", /*text*/"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        c_ajax_elearning.h(rt, /*Miasto*/"Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        XmlQueryRuntime runtime_4 = rt;
        XmlQueryNodeSequence seq_8 = default(XmlQueryNodeSequence);
        seq_8 = XmlQueryNodeSequence.CreateOrReuse(seq_8);
        XmlQueryNodeSequence seq_9 = seq_8;
        XPathNavigator nav_4 = null;
        nav_4 = SyncToNavigator(nav_4, contextNode);
        if (nav_4.MoveToAttribute(rt.GetAtomizedName(43), rt.GetAtomizedName(1)))
        {
            seq_9.AddClone(nav_4);
            seq_9 = seq_8;
        }
        c_ajax_elearning.i(runtime_4, seq_8, /*School_Town*/"School_Town", /*text*/"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        // As in bq, only an exact numeric 0 writes the two contact rows; any other value, NaN
        // included, leaves the table with its five data rows.
        if (isstudent == 0)
        {
            output.WriteStartElementUnchecked(/*tr*/"tr");
            output.WriteStartElementLocalName(/*td*/"td");
            c_ajax_elearning.h(rt, /*Telefon*/"Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName(/*td*/"td");
            XmlQueryRuntime runtime_5 = rt;
            XmlQueryNodeSequence seq_10 = default(XmlQueryNodeSequence);
            seq_10 = XmlQueryNodeSequence.CreateOrReuse(seq_10);
            XmlQueryNodeSequence seq_11 = seq_10;
            XPathNavigator nav_5 = null;
            nav_5 = SyncToNavigator(nav_5, contextNode);
            // The telephone cell reads the atom-39 attribute, the same atom bq reads for its
            // Telefon row.
            if (nav_5.MoveToAttribute(rt.GetAtomizedName(39), rt.GetAtomizedName(1)))
            {
                seq_11.AddClone(nav_5);
                seq_11 = seq_10;
            }
            c_ajax_elearning.i(runtime_5, seq_10, /*School_Tel*/"School_Tel", /*text*/"text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked(/*tr*/"tr");
            output.WriteStartElementUnchecked(/*tr*/"tr");
            output.WriteStartElementLocalName(/*td*/"td");
            c_ajax_elearning.h(rt, /*Fax*/"Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName(/*td*/"td");
            XmlQueryRuntime runtime_6 = rt;
            XmlQueryNodeSequence seq_12 = default(XmlQueryNodeSequence);
            seq_12 = XmlQueryNodeSequence.CreateOrReuse(seq_12);
            XmlQueryNodeSequence seq_13 = seq_12;
            XPathNavigator nav_6 = null;
            nav_6 = SyncToNavigator(nav_6, contextNode);
            if (nav_6.MoveToAttribute(rt.GetAtomizedName(44), rt.GetAtomizedName(1)))
            {
                seq_13.AddClone(nav_6);
                seq_13 = seq_12;
            }
            c_ajax_elearning.i(runtime_6, seq_12, /*School_Fax*/"School_Fax", /*text*/"text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked(/*tr*/"tr");
        }
        // Closes the table whether or not the contact rows were written.
        output.WriteEndElement();
    }
    private static void bs(XmlQueryRuntime rt, XPathNavigator contextNode, double @readonly, double isadmin, double isstudent)
    {
        XmlQueryOutput output = rt.Output;
        output.WriteStartElementLocalName(/*table*/"table");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*userdetailstable*/"userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*colspan*/"colspan");
        output.WriteStringUnchecked(/*2*/"2");
        output.WriteEndAttributeUnchecked();
        c_ajax_elearning.g(rt, /*Dane klasy*/"Dane klasy");
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        output.WriteStartElementUnchecked(/*tr*/"tr");
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*collbl*/"collbl");
        output.WriteEndAttributeUnchecked();
        c_ajax_elearning.h(rt, /*Nazwa*/"Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName(/*td*/"td");
        output.WriteStartAttributeUnchecked(/*class*/"class");
        output.WriteStringUnchecked(/*coledt*/"coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime runtime = rt;
        XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence seq_1 = seq;
        XPathNavigator nav = null;
        nav = SyncToNavigator(nav, contextNode);
        if (nav.MoveToAttribute(rt.GetAtomizedName(23), rt.GetAtomizedName(1)))
        {
            seq_1.AddClone(nav);
            seq_1 = seq;
        }
        // The name cell is the only call here that forwards the caller's @readonly to i.
        c_ajax_elearning.i(runtime, seq, /*Class_Name*/"Class_Name", /*text*/"text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked(/*tr*/"tr");
        XPathNavigator nav_1 = null;
        nav_1 = SyncToNavigator(nav_1, contextNode);
        XmlQueryNodeSequence seq_2;
        XPathNavigator nav_2 = null;
        // A missing attribute is turned into string.Empty before the length test, so a missing or
        // empty atom-45 attribute skips the whole row. For example, a value of "2010/2011" has
        // length 9 and shows the row, while "" has length 0 and hides it.
        if (((nav_1.MoveToAttribute(rt.GetAtomizedName(45), rt.GetAtomizedName(1))) ? (nav_1.Value) : (string.Empty)).Length > 0)
        {
            output.WriteStartElementUnchecked(/*tr*/"tr");
            output.WriteStartElementLocalName(/*td*/"td");
            output.WriteStartAttributeUnchecked(/*class*/"class");
            output.WriteStringUnchecked(/*collbl*/"collbl");
            output.WriteEndAttributeUnchecked();
            c_ajax_elearning.h(rt, /*Rok szkolny*/"Rok szkolny");
            output.WriteEndElement();
            output.WriteStartElementLocalName(/*td*/"td");
            output.WriteStartAttributeUnchecked(/*class*/"class");
            output.WriteStringUnchecked(/*coledt*/"coledt");
            output.WriteEndAttributeUnchecked();
            XmlQueryRuntime runtime_1 = rt;
            XmlQueryNodeSequence seq_3 = default(XmlQueryNodeSequence);
            seq_3 = XmlQueryNodeSequence.CreateOrReuse(seq_3);
            // seq_2 is declared outside the if but is only assigned and used inside it, where it
            // refers to the same new sequence as seq_3.
            seq_2 = seq_3;
            // A second navigator is synced to contextNode because nav_1 may already sit on the
            // attribute after the test above. Syncing a fresh one starts the move from contextNode
            // again.
            nav_2 = SyncToNavigator(nav_2, contextNode);
            // This lookup repeats the test's attribute move. Since the row is only written when
            // the attribute exists and is non-empty, the sequence gets one item here.
            if (nav_2.MoveToAttribute(rt.GetAtomizedName(45), rt.GetAtomizedName(1)))
            {
                seq_2.AddClone(nav_2);
                seq_2 = seq_3;
            }
            // The fixed 1 is passed instead of @readonly, so the school-year cell gets the same
            // last argument whatever the caller passed.
            c_ajax_elearning.i(runtime_1, seq_3, /*Class_SchoolYear*/"Class_SchoolYear", /*text*/"text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked(/*tr*/"tr");
        }
        // Closes the table after the optional school-year row, keeping the output balanced on both
        // paths of the length test.
        output.WriteEndElement();
    }
}
