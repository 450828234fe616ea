public static partial class c_apimobile
{
    /// <summary>
    /// Writes a two-column table of class userdetailstable with one row per student field, then
    /// adds rows for the class and password only when the flags call for them, closes the table and
    /// finally passes matching nodes of the input document to es. Each field row reads one
    /// attribute of input and passes it to i or j together with a field name. The flags are doubles
    /// and are tested against exactly 0 or 1, so any other value counts as false in every test. For
    /// example, var_readonly 0.5 skips the class row.
    /// </summary>
    private static void r(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input, double var_readonly, double var_isadmin, double var_ispassword, double var_isstudent)
    {
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_0i = null;
        System.Xml.XPath.XPathNavigator V1_1n = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_2i = null;
        System.Xml.XPath.XPathNavigator V1_3n = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_4i = null;
        System.Xml.XPath.XPathNavigator V1_5n = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_6i = null;
        System.Xml.XPath.XPathNavigator V1_7n = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_8i = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_9i = null;
        System.Xml.XPath.XPathNavigator V1_10n = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_11i = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_12i = null;
        System.Xml.XPath.XPathNavigator V1_13n = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_14i = null;
        System.Xml.XPath.XPathNavigator V1_16n = null;
        System.Xml.XPath.XPathNavigator V1_17n = null;
        System.Xml.Xsl.Runtime.ElementContentIterator V1_18iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator V1_19iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator V1_20iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_21i = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_22i = null;
        System.Xml.XPath.XPathNavigator V1_24n = null;
        System.Xml.Xsl.Runtime.ElementContentIterator V1_25iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator V1_26iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence V1_43s = null;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence V1_44s = null;
        System.Xml.Xsl.Runtime.ElementContentIterator V1_45iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator V1_46n = null;
        System.Xml.Xsl.Runtime.ElementContentIterator V1_47iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput V1_48;
        // Every write below goes through this one writer. Attributes must be written after their
        // element is started and before StartElementContentUnchecked or any child content, or the
        // writer rejects them.
        V1_48 = runtime.Output;
        V1_48.WriteStartElementLocalName("table");
        V1_48.WriteStartAttributeUnchecked("class");
        V1_48.WriteStringUnchecked("userdetailstable");
        V1_48.WriteEndAttributeUnchecked();
        V1_48.StartElementContentUnchecked();
        V1_48.WriteStartElementUnchecked("tr");
        V1_48.WriteStartElementLocalName("td");
        V1_48.WriteStartAttributeUnchecked("colspan");
        V1_48.WriteStringUnchecked("2");
        V1_48.WriteEndAttributeUnchecked();
        // g writes the content of the first row's single cell, which spans both columns because of
        // colspan 2.
        g(runtime, "Dane ucznia");
        V1_48.WriteEndElement();
        V1_48.WriteEndElementUnchecked("tr");
        V1_48.WriteStartElementUnchecked("tr");
        V1_48.WriteStartElementLocalName("td");
        V1_48.WriteStartAttributeUnchecked("class");
        V1_48.WriteStringUnchecked("collbl");
        V1_48.WriteEndAttributeUnchecked();
        // Only this first label cell gets the collbl class, and only the first value cell gets
        // coledt. Later rows write plain td cells with the same label-then-value layout.
        h(runtime, "");
        V1_48.WriteEndElement();
        V1_48.WriteStartElementLocalName("td");
        V1_48.WriteStartAttributeUnchecked("class");
        V1_48.WriteStringUnchecked("coledt");
        V1_48.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime V1_49;
        V1_49 = runtime;
        // The sequence object is reused if it exists. The navigator is then synced to input and
        // moved onto one attribute. If that attribute is missing, MoveToAttribute returns false,
        // nothing is added, and i still runs but receives an empty sequence.
        V1_0i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_0i);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_51;
        V1_51 = V1_0i;
        V1_1n = SyncToNavigator(V1_1n, input);
        if (V1_1n.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)))
        {
            V1_51.AddClone(V1_1n);
            V1_51 = V1_0i;
        }
        // i receives the runtime, the attribute sequence, the field name, the input type "text"
        // and var_readonly. The surname, e-mail and index rows below repeat this same pattern with
        // other attributes and names.
        i(V1_49, V1_0i, "Student_Forename", "text", var_readonly);
        V1_48.WriteEndElement();
        V1_48.WriteEndElementUnchecked("tr");
        V1_48.WriteStartElementUnchecked("tr");
        V1_48.WriteStartElementLocalName("td");
        h(runtime, "");
        V1_48.WriteEndElement();
        V1_48.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime V1_52;
        V1_52 = runtime;
        V1_2i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_2i);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_54;
        V1_54 = V1_2i;
        V1_3n = SyncToNavigator(V1_3n, input);
        if (V1_3n.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)))
        {
            V1_54.AddClone(V1_3n);
            V1_54 = V1_2i;
        }
        i(V1_52, V1_2i, "Student_Surename", "text", var_readonly);
        V1_48.WriteEndElement();
        V1_48.WriteEndElementUnchecked("tr");
        V1_48.WriteStartElementUnchecked("tr");
        V1_48.WriteStartElementLocalName("td");
        h(runtime, "");
        V1_48.WriteEndElement();
        V1_48.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime V1_55;
        V1_55 = runtime;
        V1_4i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_4i);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_57;
        V1_57 = V1_4i;
        V1_5n = SyncToNavigator(V1_5n, input);
        if (V1_5n.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)))
        {
            V1_57.AddClone(V1_5n);
            V1_57 = V1_4i;
        }
        i(V1_55, V1_4i, "Student_Email", "text", var_readonly);
        V1_48.WriteEndElement();
        V1_48.WriteEndElementUnchecked("tr");
        V1_48.WriteStartElementUnchecked("tr");
        V1_48.WriteStartElementLocalName("td");
        h(runtime, "");
        V1_48.WriteEndElement();
        // Only var_isstudent equal to exactly 1 takes this branch, which passes the constant 1 to
        // j where the other branch forwards var_readonly. For example, var_isstudent 0 or 2 goes
        // to the else branch. Apart from that flag, both branches read the same attribute and
        // build the same option list.
        if (var_isstudent == 1)
        {
            V1_48.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V1_58;
            V1_58 = runtime;
            V1_6i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_6i);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_59;
            V1_59 = V1_6i;
            V1_7n = SyncToNavigator(V1_7n, input);
            if (V1_7n.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)))
            {
                V1_59.AddClone(V1_7n);
                V1_59 = V1_6i;
            }
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_61;
            V1_61 = V1_6i;
            V1_8i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_8i);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_63;
            V1_63 = V1_8i;
            System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> V1_64;
            // The value returned by plec_list is converted to a node list, and each node is cloned
            // into a second sequence that j receives as its list argument. An empty list leaves
            // that sequence empty.
            V1_64 = System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)plec_list(runtime));
            int V1_65i = -1;
            while (++V1_65i < V1_64.Count)
            {
                V1_63.AddClone(V1_64[V1_65i]);
                V1_63 = V1_8i;
            }
            // j gets the current value sequence first, then the option sequence, the field name
            // and the constant flag 1.
            j(V1_58, V1_61, V1_8i, "Student_Sex", 1);
            V1_48.WriteEndElement();
        }
        else
        {
            V1_48.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V1_66;
            V1_66 = runtime;
            V1_9i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_9i);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_67;
            V1_67 = V1_9i;
            V1_10n = SyncToNavigator(V1_10n, input);
            if (V1_10n.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)))
            {
                V1_67.AddClone(V1_10n);
                V1_67 = V1_9i;
            }
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_69;
            V1_69 = V1_9i;
            V1_11i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_11i);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_71;
            V1_71 = V1_11i;
            System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> V1_72;
            V1_72 = System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)plec_list(runtime));
            int V1_73i = -1;
            while (++V1_73i < V1_72.Count)
            {
                V1_71.AddClone(V1_72[V1_73i]);
                V1_71 = V1_11i;
            }
            j(V1_66, V1_69, V1_11i, "Student_Sex", var_readonly);
            V1_48.WriteEndElement();
        }
        V1_48.WriteEndElementUnchecked("tr");
        V1_48.WriteStartElementUnchecked("tr");
        V1_48.WriteStartElementLocalName("td");
        h(runtime, "");
        V1_48.WriteEndElement();
        // The index-number row uses the same split. When var_isstudent is exactly 1, i gets the
        // constant 1; otherwise it gets var_readonly.
        if (var_isstudent == 1)
        {
            V1_48.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V1_74;
            V1_74 = runtime;
            V1_12i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_12i);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_75;
            V1_75 = V1_12i;
            V1_13n = SyncToNavigator(V1_13n, input);
            if (V1_13n.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1)))
            {
                V1_75.AddClone(V1_13n);
                V1_75 = V1_12i;
            }
            i(V1_74, V1_12i, "Student_IndexNr", "text", 1);
            V1_48.WriteEndElement();
        }
        else
        {
            V1_48.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V1_76;
            V1_76 = runtime;
            V1_14i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_14i);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_77;
            V1_77 = V1_14i;
            V1_16n = SyncToNavigator(V1_16n, input);
            if (V1_16n.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1)))
            {
                V1_77.AddClone(V1_16n);
                V1_77 = V1_14i;
            }
            i(V1_76, V1_14i, "Student_IndexNr", "text", var_readonly);
            V1_48.WriteEndElement();
        }
        V1_48.WriteEndElementUnchecked("tr");
        // The class row can appear only when var_readonly is exactly 0. For example, var_readonly
        // 1 skips this whole block, including the document search below.
        if (var_readonly == 0)
        {
            V1_17n = SyncToNavigator(V1_17n, input);
            V1_17n.MoveToRoot();
            // This is an existence test. It walks the matching children of the document root, then
            // their matching children, and checks whether any of those has at least one child with
            // a third name. It stops at the first hit.
            V1_18iter.Create(V1_17n, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool V1_groupFound = false;
            // Testing the flag here ends the outer loop after the inner break. Without it, the
            // outer loop would keep scanning the remaining root children.
            while (!V1_groupFound && V1_18iter.MoveNext())
            {
                V1_19iter.Create(V1_18iter.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
                while (V1_19iter.MoveNext())
                {
                    V1_20iter.Create(V1_19iter.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    if (V1_20iter.MoveNext())
                    {
                        V1_groupFound = true;
                        break;
                    }
                }
            }
            // If no such grandchild exists, no row is written at all, so j is never called with a
            // list built from a document that lacks them.
            if (V1_groupFound)
            {
                V1_48.WriteStartElementUnchecked("tr");
                V1_48.WriteStartElementLocalName("td");
                h(runtime, "");
                V1_48.WriteEndElement();
                V1_48.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime V1_78;
                V1_78 = runtime;
                V1_21i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_21i);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_79;
                V1_79 = V1_21i;
                V1_24n = SyncToNavigator(V1_24n, input);
                if (V1_24n.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1)))
                {
                    V1_79.AddClone(V1_24n);
                    V1_79 = V1_21i;
                }
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_81;
                V1_81 = V1_21i;
                V1_22i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V1_22i);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence V1_83;
                V1_83 = V1_22i;
                // The same navigator is resynced and reset to the root, because the second walk
                // has to start from the top again.
                V1_17n = SyncToNavigator(V1_17n, input);
                V1_17n.MoveToRoot();
                V1_25iter.Create(V1_17n, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // The option list holds the middle-level nodes themselves, every one under every
                // matching root child, not the grandchildren that the test above looked for.
                while (V1_25iter.MoveNext())
                {
                    V1_26iter.Create(V1_25iter.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
                    while (V1_26iter.MoveNext())
                    {
                        V1_83.AddClone(V1_26iter.Current);
                        V1_83 = V1_22i;
                    }
                }
                j(V1_78, V1_81, V1_22i, "Student_ClassID", var_readonly);
                V1_48.WriteEndElement();
                V1_48.WriteEndElementUnchecked("tr");
            }
        }
        // Only var_ispassword equal to exactly 1 adds the two password rows, the entry and the
        // repeat.
        if (var_ispassword == 1)
        {
            V1_48.WriteStartElementUnchecked("tr");
            V1_48.WriteStartElementLocalName("td");
            h(runtime, "");
            V1_48.WriteEndElement();
            V1_48.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V1_84;
            V1_84 = runtime;
            // Unlike the other rows, the value passed here is a constant string item rather than a
            // node from input. The flag is always 0, whatever var_readonly holds.
            V1_43s = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(V1_43s, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(V1_84, V1_43s, "Student_Password", "password", 0);
            V1_48.WriteEndElement();
            V1_48.WriteEndElementUnchecked("tr");
            V1_48.WriteStartElementUnchecked("tr");
            V1_48.WriteStartElementLocalName("td");
            h(runtime, "");
            V1_48.WriteEndElement();
            V1_48.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V1_86;
            V1_86 = runtime;
            V1_44s = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(V1_44s, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            // The second password row differs from the first only in its field name.
            i(V1_86, V1_44s, "Student_PasswordRe", "password", 0);
            V1_48.WriteEndElement();
            V1_48.WriteEndElementUnchecked("tr");
        }
        // This closes the table, so everything es writes below lands after the table rather than
        // inside it.
        V1_48.WriteEndElement();
        V1_46n = SyncToNavigator(V1_46n, input);
        V1_46n.MoveToRoot();
        // For each matching child of each matching root child, es is called once with that node,
        // in document order. If there are no matches, nothing is written after the table.
        V1_45iter.Create(V1_46n, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (V1_45iter.MoveNext())
        {
            V1_47iter.Create(V1_45iter.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
            while (V1_47iter.MoveNext())
            {
                es(runtime, V1_47iter.Current);
            }
        }
    }

    /// <summary>
    /// Writes an empty div of class clc, then a div of class adminerror that holds a deep copy of
    /// input.
    /// </summary>
    private static void w(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput V2_0;
        V2_0 = runtime.Output;
        V2_0.WriteStartElementLocalName("div");
        V2_0.WriteStartAttributeUnchecked("class");
        V2_0.WriteStringUnchecked("clc");
        V2_0.WriteEndAttributeUnchecked();
        // The empty comment gives the element content, so it is serialized with separate start and
        // end tags rather than as an empty element.
        V2_0.WriteStartComment();
        V2_0.WriteEndComment();
        V2_0.WriteEndElement();
        V2_0.WriteStartElementLocalName("div");
        V2_0.WriteStartAttributeUnchecked("class");
        V2_0.WriteStringUnchecked("adminerror");
        V2_0.WriteEndAttributeUnchecked();
        // The copy of input is written before the closing comment, so the comment follows the
        // copied content inside the div.
        V2_0.XsltCopyOf(input);
        V2_0.WriteStartComment();
        V2_0.WriteEndComment();
        V2_0.WriteEndElement();
    }

    /// <summary>
    /// Writes the empty clc div, then calls es once for each element child of input, in document
    /// order.
    /// </summary>
    private static void t(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput V4_0;
        V4_0 = runtime.Output;
        V4_0.WriteStartElementLocalName("div");
        V4_0.WriteStartAttributeUnchecked("class");
        V4_0.WriteStringUnchecked("clc");
        V4_0.WriteEndAttributeUnchecked();
        V4_0.WriteStartComment();
        V4_0.WriteEndComment();
        V4_0.WriteEndElement();
        System.Xml.Xsl.Runtime.NodeKindContentIterator V4_NodeKindItert = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        // The iterator is limited to element nodes, so text, comment and processing-instruction
        // children of input are skipped.
        V4_NodeKindItert.Create(input, System.Xml.XPath.XPathNodeType.Element);
        while (V4_NodeKindItert.MoveNext())
        {
            es(runtime, V4_NodeKindItert.Current);
        }
    }

    /// <summary>
    /// Same output shape as w, but the second div has the class admininformation.
    /// </summary>
    private static void u(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput V5_0;
        V5_0 = runtime.Output;
        V5_0.WriteStartElementLocalName("div");
        V5_0.WriteStartAttributeUnchecked("class");
        V5_0.WriteStringUnchecked("clc");
        V5_0.WriteEndAttributeUnchecked();
        V5_0.WriteStartComment();
        V5_0.WriteEndComment();
        V5_0.WriteEndElement();
        V5_0.WriteStartElementLocalName("div");
        V5_0.WriteStartAttributeUnchecked("class");
        V5_0.WriteStringUnchecked("admininformation");
        V5_0.WriteEndAttributeUnchecked();
        V5_0.XsltCopyOf(input);
        V5_0.WriteStartComment();
        V5_0.WriteEndComment();
        V5_0.WriteEndElement();
    }

    /// <summary>
    /// Same output shape as w, but the second div has the class adminexception.
    /// </summary>
    private static void v(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput V6_0;
        V6_0 = runtime.Output;
        V6_0.WriteStartElementLocalName("div");
        V6_0.WriteStartAttributeUnchecked("class");
        V6_0.WriteStringUnchecked("clc");
        V6_0.WriteEndAttributeUnchecked();
        V6_0.WriteStartComment();
        V6_0.WriteEndComment();
        V6_0.WriteEndElement();
        V6_0.WriteStartElementLocalName("div");
        V6_0.WriteStartAttributeUnchecked("class");
        V6_0.WriteStringUnchecked("adminexception");
        V6_0.WriteEndAttributeUnchecked();
        V6_0.XsltCopyOf(input);
        V6_0.WriteStartComment();
        V6_0.WriteEndComment();
        V6_0.WriteEndElement();
    }

    /// <summary>
    /// Writes exactly what w writes: the empty clc div, then an adminerror div holding a copy of
    /// input.
    /// </summary>
    private static void s(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput V7_0;
        V7_0 = runtime.Output;
        V7_0.WriteStartElementLocalName("div");
        V7_0.WriteStartAttributeUnchecked("class");
        V7_0.WriteStringUnchecked("clc");
        V7_0.WriteEndAttributeUnchecked();
        V7_0.WriteStartComment();
        V7_0.WriteEndComment();
        V7_0.WriteEndElement();
        V7_0.WriteStartElementLocalName("div");
        V7_0.WriteStartAttributeUnchecked("class");
        V7_0.WriteStringUnchecked("adminerror");
        V7_0.WriteEndAttributeUnchecked();
        V7_0.XsltCopyOf(input);
        V7_0.WriteStartComment();
        V7_0.WriteEndComment();
        V7_0.WriteEndElement();
    }

    /// <summary>
    /// Writes an onclick attribute on the element whose start tag is currently open. Its value
    /// wraps whatever m writes between the text _goto(" and "); so the caller must invoke this
    /// before writing any content into that element. var_area and var_params are each put into a
    /// single-node sequence and passed to m together with input.
    /// </summary>
    private static void WriteGotoOnClick(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input, System.Xml.XPath.XPathNavigator var_area, System.Xml.XPath.XPathNavigator var_params)
    {
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V8_0i = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V8_1i = null;
        System.Xml.Xsl.Runtime.XmlQueryOutput V8_2;
        V8_2 = runtime.Output;
        // Calling this after element content has started would fail, because attributes can only
        // be written while a start tag is open.
        V8_2.WriteStartAttributeLocalName("onclick");
        V8_2.WriteStringUnchecked("_goto(\"");
        System.Xml.Xsl.Runtime.XmlQueryRuntime V8_3;
        V8_3 = runtime;
        System.Xml.XPath.XPathNavigator V8_4;
        V8_4 = input;
        V8_0i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V8_0i, var_area);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence V8_5;
        V8_5 = V8_0i;
        V8_1i = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(V8_1i, var_params);
        // Anything m writes to the output goes into the attribute value, between the opening and
        // closing quote text.
        m(V8_3, V8_4, V8_5, V8_1i);
        V8_2.WriteStringUnchecked("\");");
        V8_2.WriteEndAttribute();
    }

    /// <summary>
    /// Writes a heading div, then a table inside the tableDiv div with three header columns and one
    /// body row per matching child element of input. The first two cells of each row get an onclick
    /// built by WriteGotoOnClick. The parameters come from a small text fragment "classid=" plus
    /// one attribute value, and the area is a fragment built once before the loop. The third cell
    /// holds a button whose onclick passes the same attribute value to _certyfikatClass.
    /// </summary>
    private static void y(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator input)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput V9_0;
        V9_0 = runtime.Output;
        V9_0.WriteStartElementLocalName("div");
        V9_0.WriteStartAttributeUnchecked("class");
        V9_0.WriteStringUnchecked("table_header_name");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.StartElementContentUnchecked();
        // h2 is written with unchecked calls because its name and content are fixed, and it is
        // closed explicitly before the outer div.
        V9_0.WriteStartElementUnchecked("h2");
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStringUnchecked("Lista klas");
        V9_0.WriteEndElementUnchecked("h2");
        V9_0.WriteEndElement();
        V9_0.WriteStartElementLocalName("div");
        V9_0.WriteStartAttributeUnchecked("id");
        V9_0.WriteStringUnchecked("tableDiv");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.WriteStartAttributeUnchecked("class");
        V9_0.WriteStringUnchecked("tableDiv");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStartElementUnchecked("table");
        V9_0.WriteStartAttributeUnchecked("class");
        V9_0.WriteStringUnchecked("FixedTables");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.WriteStartAttributeUnchecked("id");
        V9_0.WriteStringUnchecked("ClassListPanel");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.WriteStartAttributeUnchecked("cellspacing");
        V9_0.WriteStringUnchecked("0");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.WriteStartAttributeUnchecked("cellpadding");
        V9_0.WriteStringUnchecked("0");
        V9_0.WriteEndAttributeUnchecked();
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStartElementUnchecked("thead");
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStartElementUnchecked("tr");
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStartElementUnchecked("th");
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStringUnchecked("Id");
        V9_0.WriteEndElementUnchecked("th");
        V9_0.WriteStartElementUnchecked("th");
        V9_0.StartElementContentUnchecked();
        V9_0.WriteStringUnchecked("Nazwa");
        V9_0.WriteEndElementUnchecked("th");
        V9_0.WriteStartElementUnchecked("th");
        // The empty comment keeps the third header cell from being written as an empty element.
        V9_0.WriteStartComment();
        V9_0.WriteEndComment();
        V9_0.WriteEndElementUnchecked("th");
        V9_0.WriteEndElementUnchecked("tr");
        V9_0.WriteEndElementUnchecked("thead");
        V9_0.WriteStartElementLocalName("tbody");
        System.Xml.XPath.XPathNavigator V9_1n;
        // The "classeditnote" text fragment is built once, outside the loop, and every row's
        // onclick handlers share it as the area argument.
        V9_1n = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        System.Xml.Xsl.Runtime.ElementContentIterator V9_2iter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // One body row is written for each matching child element of input. If there are none, the
        // tbody is written with no rows.
        V9_2iter.Create(input, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        System.Xml.XPath.XPathNavigator V9_3n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator V9_4n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator V9_5n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator V9_6n = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator V9_7n = default(System.Xml.XPath.XPathNavigator);
        while (V9_2iter.MoveNext())
        {
            V9_0.WriteStartElementLocalName("tr");
            V9_0.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V9_8;
            V9_8 = runtime;
            System.Xml.XPath.XPathNavigator V9_9;
            V9_9 = V9_2iter.Current;
            System.Xml.XPath.XPathNavigator V9_10;
            V9_10 = V9_1n;
            // From here, V9_0 points at the writer of a new text fragment rather than the page.
            // The alias taken next therefore writes into that fragment.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out V9_0);
            V9_0.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput V9_11;
            V9_11 = V9_0;
            V9_3n = SyncToNavigator(V9_3n, V9_2iter.Current);
            // If the attribute is missing, an empty string is written, leaving the fragment as
            // "classid=" alone. For example, an attribute value of 7 gives the fragment
            // "classid=7".
            V9_11.WriteStringUnchecked(V9_3n.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? V9_3n.Value : "");
            // The fragment is closed while the arguments are evaluated, before WriteGotoOnClick
            // runs. That also resets V9_0 to the page writer, so the onclick lands on the open td.
            WriteGotoOnClick(V9_8, V9_9, V9_10, runtime.EndRtfConstruction(out V9_0));
            System.Xml.Xsl.Runtime.XmlQueryOutput V9_12;
            V9_12 = V9_0;
            V9_4n = SyncToNavigator(V9_4n, V9_2iter.Current);
            // The visible cell text is the same attribute value used in the fragment. It is
            // written with WriteString rather than the unchecked variant.
            V9_12.WriteString(V9_4n.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? V9_4n.Value : "");
            V9_0.WriteEndElement();
            V9_0.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime V9_13;
            V9_13 = runtime;
            System.Xml.XPath.XPathNavigator V9_14;
            V9_14 = V9_2iter.Current;
            System.Xml.XPath.XPathNavigator V9_15;
            V9_15 = V9_1n;
            // The second cell builds an identical, separate fragment from the same attribute, so
            // clicking either cell passes the same parameters.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out V9_0);
            V9_0.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput V9_16;
            V9_16 = V9_0;
            V9_5n = SyncToNavigator(V9_5n, V9_2iter.Current);
            V9_16.WriteStringUnchecked(V9_5n.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? V9_5n.Value : "");
            WriteGotoOnClick(V9_13, V9_14, V9_15, runtime.EndRtfConstruction(out V9_0));
            System.Xml.Xsl.Runtime.XmlQueryOutput V9_17;
            V9_17 = V9_0;
            V9_6n = SyncToNavigator(V9_6n, V9_2iter.Current);
            // The text of this cell comes from a different attribute than the one used in its
            // onclick parameters. If that attribute is missing, the cell text is empty.
            V9_17.WriteString(V9_6n.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? V9_6n.Value : "");
            V9_0.WriteEndElement();
            V9_0.WriteStartElementUnchecked("td");
            V9_0.StartElementContentUnchecked();
            V9_0.WriteStartElementUnchecked("button");
            V9_0.WriteStartAttributeUnchecked("type");
            V9_0.WriteStringUnchecked("button");
            V9_0.WriteEndAttributeUnchecked();
            V9_0.WriteStartAttributeUnchecked("onclick");
            // The attribute value is written between the parentheses. For example, the value 7
            // yields the handler text _certyfikatClass(7);return false;. A missing attribute
            // leaves the parentheses empty.
            V9_0.WriteStringUnchecked("_certyfikatClass(");
            System.Xml.Xsl.Runtime.XmlQueryOutput V9_18;
            V9_18 = V9_0;
            V9_7n = SyncToNavigator(V9_7n, V9_2iter.Current);
            V9_18.WriteStringUnchecked(V9_7n.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? V9_7n.Value : "");
            V9_0.WriteStringUnchecked(");return false;");
            V9_0.WriteEndAttributeUnchecked();
            V9_0.StartElementContentUnchecked();
            V9_0.WriteStringUnchecked("Generuj certyfikaty");
            V9_0.WriteEndElementUnchecked("button");
            V9_0.WriteEndElementUnchecked("td");
            // Closes the row started at the top of the loop.
            V9_0.WriteEndElement();
        }
        // Closes tbody, then table, then the tableDiv div, in the reverse order of how they were
        // opened.
        V9_0.WriteEndElement();
        V9_0.WriteEndElementUnchecked("table");
        V9_0.WriteEndElement();
    }
}
