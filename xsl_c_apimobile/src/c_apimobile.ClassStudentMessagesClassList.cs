public static partial class c_apimobile
{
    /// <summary>
    /// Writes the class-details table of class userdetailstable. It has a heading row whose cell
    /// spans two columns, a name row, and a school-year row that appears only when the context node
    /// has a non-empty value for attribute index 41. Label cells get class collbl and value cells
    /// get class coledt. g writes the heading text, h writes the labels and i writes the value
    /// cells.
    /// </summary>
    private static void bs(
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as,
        System.Xml.XPath.XPathNavigator navigator_by,
        double param_readonly,
        double param_isadmin,
        double param_isstudent)
    {
        // output_do is the runtime's current writer, and everything below goes through it in
        // document order. Each start call must therefore stay paired with its end call and nested
        // exactly as written, or the elements close in the wrong place.
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("table");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("userdetailstable");
        output_do.WriteEndAttributeUnchecked();
        // StartElementContentUnchecked closes the attribute list of table, so no attribute can be
        // added to table after this call. The rows follow as its content.
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        // colspan 2 lets the heading cell span both the label column and the value column that
        // every later row uses.
        output_do.WriteStartAttributeUnchecked("colspan");
        output_do.WriteStringUnchecked("2");
        output_do.WriteEndAttributeUnchecked();
        // The heading cell holds whatever g writes for the text "Dane klasy". It is closed before
        // any label row starts.
        g(runtime_as, "Dane klasy");
        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("tr");
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("collbl");
        output_do.WriteEndAttributeUnchecked();
        h(runtime_as, "Nazwa");
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("td");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("coledt");
        output_do.WriteEndAttributeUnchecked();

        {
            // Builds a node sequence that holds the context node's attribute found by
            // atomized-name indexes 19 and 1. The sequence has one node when the attribute exists
            // and none when it does not, so i always receives a sequence, possibly empty. i also
            // gets the field name Class_Name, the type "text" and param_readonly.
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_ey = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_et = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_et = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_et);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_et;
            System.Xml.XPath.XPathNavigator navigator_eu = default(System.Xml.XPath.XPathNavigator);
            // SyncToNavigator yields a navigator for navigator_by, and this block then moves that
            // navigator onto the attribute. The node that is kept is a clone made by AddClone, so
            // later moves of this navigator do not change the sequence.
            navigator_eu = SyncToNavigator(navigator_eu, navigator_by);
            if (navigator_eu.MoveToAttribute(runtime_as.GetAtomizedName(19), runtime_as.GetAtomizedName(1)))
            {
                local_1.AddClone(navigator_eu);
                local_1 = nodeseq_et;
            }

            i(runtime_ey, nodeseq_et, "Class_Name", "text", param_readonly);
        }

        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("tr");

        System.Xml.XPath.XPathNavigator navigator_ev = default(System.Xml.XPath.XPathNavigator);
        navigator_ev = SyncToNavigator(navigator_ev, navigator_by);
        // A missing attribute is turned into "", so the school-year row is written only when
        // attribute 41 both exists and has at least one character. For example, an attribute with
        // value "2023/24" gives the row, while an attribute with value "" skips the whole tr.
        if ((!navigator_ev.MoveToAttribute(runtime_as.GetAtomizedName(41), runtime_as.GetAtomizedName(1)) ? "" : navigator_ev.Value).Length > 0)
        {
            output_do.WriteStartElementUnchecked("tr");
            output_do.WriteStartElementLocalName("td");
            output_do.WriteStartAttributeUnchecked("class");
            output_do.WriteStringUnchecked("collbl");
            output_do.WriteEndAttributeUnchecked();
            h(runtime_as, "Rok szkolny");
            output_do.WriteEndElement();
            output_do.WriteStartElementLocalName("td");
            output_do.WriteStartAttributeUnchecked("class");
            output_do.WriteStringUnchecked("coledt");
            output_do.WriteEndAttributeUnchecked();

            {
                System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_fb = runtime_as;
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_ew = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                nodeseq_ew = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_ew);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_0 = nodeseq_ew;
                System.Xml.XPath.XPathNavigator navigator_ex = default(System.Xml.XPath.XPathNavigator);
                navigator_ex = SyncToNavigator(navigator_ex, navigator_by);
                if (navigator_ex.MoveToAttribute(runtime_as.GetAtomizedName(41), runtime_as.GetAtomizedName(1)))
                {
                    local_0.AddClone(navigator_ex);
                    local_0 = nodeseq_ew;
                }

                // The year cell passes the literal 1 as the last argument to i, where the name
                // cell passes param_readonly. This value therefore goes to i the same way whatever
                // param_readonly holds.
                i(runtime_fb, nodeseq_ew, "Class_SchoolYear", "text", 1);
            }

            output_do.WriteEndElement();
            output_do.WriteEndElementUnchecked("tr");
        }

        // Closes the userdetailstable element opened at the start. The optional year row has
        // closed its own tr before this point.
        output_do.WriteEndElement();
    }

    /// <summary>
    /// Writes the student-details table. It has a heading, forename, surname and email rows, a sex
    /// row, and an index-number row. For the sex and index-number rows, the last argument passed to
    /// j or i depends on param_isstudent. When param_readonly is 0 it adds class rows, and when
    /// param_ispassword is 1 it adds two empty password fields. After closing the table, it hands
    /// certain elements under the document root to es, so their output follows the table.
    /// </summary>
    private static void bt(
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as,
        System.Xml.XPath.XPathNavigator navigator_by,
        double param_readonly,
        double param_isadmin,
        double param_ispassword,
        double param_isstudent)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("table");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("userdetailstable");
        output_do.WriteEndAttributeUnchecked();
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        output_do.WriteStartAttributeUnchecked("colspan");
        output_do.WriteStringUnchecked("2");
        output_do.WriteEndAttributeUnchecked();
        g(runtime_as, "Dane ucznia");
        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("tr");
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("collbl");
        output_do.WriteEndAttributeUnchecked();
        h(runtime_as, "Imię");
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("td");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("coledt");
        output_do.WriteEndAttributeUnchecked();

        {
            // Forename cell: a sequence of zero or one clone of attribute index 32 goes to i with
            // field name Student_Forename, type "text" and param_readonly.
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gc = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_et = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_et = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_et);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_et;
            System.Xml.XPath.XPathNavigator navigator_eu = default(System.Xml.XPath.XPathNavigator);
            navigator_eu = SyncToNavigator(navigator_eu, navigator_by);
            if (navigator_eu.MoveToAttribute(runtime_as.GetAtomizedName(32), runtime_as.GetAtomizedName(1)))
            {
                local_1.AddClone(navigator_eu);
                local_1 = nodeseq_et;
            }

            i(runtime_gc, nodeseq_et, "Student_Forename", "text", param_readonly);
        }

        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("tr");
        // From this row on, the label and value td elements are written without a class attribute,
        // unlike the forename row above.
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        h(runtime_as, "Nazwisko");
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("td");

        {
            // The surname and email blocks follow the same pattern as the forename block. They
            // read attribute indexes 33 and 34 and pass param_readonly through to i.
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_ge = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_ev = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_ev = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_ev);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_0 = nodeseq_ev;
            System.Xml.XPath.XPathNavigator navigator_ew = default(System.Xml.XPath.XPathNavigator);
            navigator_ew = SyncToNavigator(navigator_ew, navigator_by);
            if (navigator_ew.MoveToAttribute(runtime_as.GetAtomizedName(33), runtime_as.GetAtomizedName(1)))
            {
                local_0.AddClone(navigator_ew);
                local_0 = nodeseq_ev;
            }

            i(runtime_ge, nodeseq_ev, "Student_Surename", "text", param_readonly);
        }

        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("tr");
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        h(runtime_as, "Email");
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("td");

        {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gg = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_ex = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_ex = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_ex);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_0 = nodeseq_ex;
            System.Xml.XPath.XPathNavigator navigator_ey = default(System.Xml.XPath.XPathNavigator);
            navigator_ey = SyncToNavigator(navigator_ey, navigator_by);
            if (navigator_ey.MoveToAttribute(runtime_as.GetAtomizedName(34), runtime_as.GetAtomizedName(1)))
            {
                local_0.AddClone(navigator_ey);
                local_0 = nodeseq_ex;
            }

            i(runtime_gg, nodeseq_ex, "Student_Email", "text", param_readonly);
        }

        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("tr");
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        h(runtime_as, "Płeć");
        output_do.WriteEndElement();

        // The flags are doubles compared exactly with 1, so any other value, such as 0 or 2, takes
        // the else branch. With param_isstudent equal to 1, the sex selector gets a fixed 1 as its
        // last argument; otherwise it gets param_readonly.
        if (param_isstudent == 1)
        {
            output_do.WriteStartElementLocalName("td");

            // The first sequence holds the current value: zero or one clone of attribute index 42
            // of the context node.
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gi = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_ez = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_ez = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_ez);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_ez;
            System.Xml.XPath.XPathNavigator navigator_fa = default(System.Xml.XPath.XPathNavigator);
            navigator_fa = SyncToNavigator(navigator_fa, navigator_by);
            if (navigator_fa.MoveToAttribute(runtime_as.GetAtomizedName(42), runtime_as.GetAtomizedName(1)))
            {
                local_1.AddClone(navigator_fa);
                local_1 = nodeseq_ez;
            }

            // The second sequence is the list of choices. The result of plec_list is turned into a
            // node set with XsltConvert.ToNodeSet, and each node is cloned into nodeseq_fb in
            // order. If plec_list gives no nodes, j receives an empty list.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_fb = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_fb = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_fb);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_0 = nodeseq_fb;
            int i_fc = 0;
            {
                System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> var_fd = System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)plec_list(runtime_as));
                for (i_fc = 0; i_fc < var_fd.Count; i_fc++)
                {
                    local_0.AddClone(var_fd[i_fc]);
                    local_0 = nodeseq_fb;
                }
            }

            // j receives the current-value sequence, the choice list, the field name Student_Sex
            // and a fixed 1, whatever param_readonly is.
            j(runtime_gi, nodeseq_ez, nodeseq_fb, "Student_Sex", 1);

            output_do.WriteEndElement();
        }
        else
        {
            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gm = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_fe = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_fe = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_fe);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_fe;
            System.Xml.XPath.XPathNavigator navigator_ff = default(System.Xml.XPath.XPathNavigator);
            navigator_ff = SyncToNavigator(navigator_ff, navigator_by);
            if (navigator_ff.MoveToAttribute(runtime_as.GetAtomizedName(42), runtime_as.GetAtomizedName(1)))
            {
                local_1.AddClone(navigator_ff);
                local_1 = nodeseq_fe;
            }

            // This builds the same choice list as the student branch. The only difference between
            // the two branches is the final argument to j.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_fg = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_fg = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_fg);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_2 = nodeseq_fg;
            int i_fh = 0;
            {
                System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> var_fi = System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)plec_list(runtime_as));
                for (i_fh = 0; i_fh < var_fi.Count; i_fh++)
                {
                    local_2.AddClone(var_fi[i_fh]);
                    local_2 = nodeseq_fg;
                }
            }

            j(runtime_gm, nodeseq_fe, nodeseq_fg, "Student_Sex", param_readonly);

            output_do.WriteEndElement();
        }

        output_do.WriteEndElementUnchecked("tr");
        output_do.WriteStartElementUnchecked("tr");
        output_do.WriteStartElementLocalName("td");
        h(runtime_as, "Numer indeksu");
        output_do.WriteEndElement();

        // The index-number row mirrors the sex row. The attribute 43 sequence goes to i with a
        // fixed 1 when param_isstudent is exactly 1, and with param_readonly otherwise.
        if (param_isstudent == 1)
        {
            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gq = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_fj = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_fj = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_fj);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_fj;
            System.Xml.XPath.XPathNavigator navigator_fk = default(System.Xml.XPath.XPathNavigator);
            navigator_fk = SyncToNavigator(navigator_fk, navigator_by);
            if (navigator_fk.MoveToAttribute(runtime_as.GetAtomizedName(43), runtime_as.GetAtomizedName(1)))
            {
                local_1.AddClone(navigator_fk);
                local_1 = nodeseq_fj;
            }

            i(runtime_gq, nodeseq_fj, "Student_IndexNr", "text", 1);

            output_do.WriteEndElement();
        }
        else
        {
            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gs = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_fl = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            nodeseq_fl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_fl);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_fl;
            System.Xml.XPath.XPathNavigator navigator_fm = default(System.Xml.XPath.XPathNavigator);
            navigator_fm = SyncToNavigator(navigator_fm, navigator_by);
            if (navigator_fm.MoveToAttribute(runtime_as.GetAtomizedName(43), runtime_as.GetAtomizedName(1)))
            {
                local_1.AddClone(navigator_fm);
                local_1 = nodeseq_fl;
            }

            i(runtime_gs, nodeseq_fl, "Student_IndexNr", "text", param_readonly);

            output_do.WriteEndElement();
        }

        output_do.WriteEndElementUnchecked("tr");

        // Class rows are written only when param_readonly is exactly 0. The walk goes from the
        // document root to its children with name index 0, then to their children with index 44,
        // then to those children's children with index 2. One "Klasa" row is written for each
        // index-2 element reached. For example, a single index-44 element with three index-2
        // children gives three rows.
        if (param_readonly == 0)
        {
            System.Xml.Xsl.Runtime.ElementContentIterator iterator_fn = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.XPath.XPathNavigator navigator_fo = default(System.Xml.XPath.XPathNavigator);
            navigator_fo = SyncToNavigator(navigator_fo, navigator_by);
            // MoveToRoot moves the synced navigator to the document root, so this walk starts from
            // the root whatever the context node is.
            navigator_fo.MoveToRoot();
            // ElementContentIterator visits only the child elements whose local name and namespace
            // match the two atomized names. MoveNext returns false when none are left, which ends
            // the loop.
            iterator_fn.Create(navigator_fo, runtime_as.GetAtomizedName(0), runtime_as.GetAtomizedName(1));
            while (iterator_fn.MoveNext())
            {
                System.Xml.Xsl.Runtime.ElementContentIterator iterator_fp = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator iterator_fq = default(System.Xml.Xsl.Runtime.ElementContentIterator);

                iterator_fp.Create(iterator_fn.Current, runtime_as.GetAtomizedName(44), runtime_as.GetAtomizedName(1));
                while (iterator_fp.MoveNext())
                {
                    iterator_fq.Create(iterator_fp.Current, runtime_as.GetAtomizedName(2), runtime_as.GetAtomizedName(1));
                    while (iterator_fq.MoveNext())
                    {
                        output_do.WriteStartElementUnchecked("tr");
                        output_do.WriteStartElementLocalName("td");
                        h(runtime_as, "Klasa");
                        output_do.WriteEndElement();
                        output_do.WriteStartElementLocalName("td");

                        {
                            // The row content is built from navigator_by and the document root,
                            // not from iterator_fq.Current. Every row this loop writes therefore
                            // passes the same sequences to j.
                            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gu = runtime_as;
                            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_fr = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                            nodeseq_fr = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_fr);
                            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_0 = nodeseq_fr;
                            System.Xml.XPath.XPathNavigator navigator_fs = default(System.Xml.XPath.XPathNavigator);
                            navigator_fs = SyncToNavigator(navigator_fs, navigator_by);
                            // The first sequence is the current choice: zero or one clone of
                            // attribute index 45 of the context node.
                            if (navigator_fs.MoveToAttribute(runtime_as.GetAtomizedName(45), runtime_as.GetAtomizedName(1)))
                            {
                                local_0.AddClone(navigator_fs);
                                local_0 = nodeseq_fr;
                            }

                            System.Xml.Xsl.Runtime.XmlQueryNodeSequence nodeseq_ft = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                            nodeseq_ft = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nodeseq_ft);
                            System.Xml.Xsl.Runtime.XmlQueryNodeSequence local_1 = nodeseq_ft;
                            System.Xml.XPath.XPathNavigator navigator_fv = default(System.Xml.XPath.XPathNavigator);
                            navigator_fv = SyncToNavigator(navigator_fv, navigator_by);
                            // The second sequence collects every index-44 element under every
                            // index-0 child of the root, in document order, and passes them to j
                            // as the choices for Student_ClassID.
                            navigator_fv.MoveToRoot();
                            System.Xml.Xsl.Runtime.ElementContentIterator iterator_fu = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                            iterator_fu.Create(navigator_fv, runtime_as.GetAtomizedName(0), runtime_as.GetAtomizedName(1));
                            while (iterator_fu.MoveNext())
                            {
                                System.Xml.Xsl.Runtime.ElementContentIterator iterator_fw = default(System.Xml.Xsl.Runtime.ElementContentIterator);

                                iterator_fw.Create(iterator_fu.Current, runtime_as.GetAtomizedName(44), runtime_as.GetAtomizedName(1));
                                while (iterator_fw.MoveNext())
                                {
                                    local_1.AddClone(iterator_fw.Current);
                                    local_1 = nodeseq_ft;
                                }
                            }

                            j(runtime_gu, nodeseq_fr, nodeseq_ft, "Student_ClassID", param_readonly);
                        }

                        output_do.WriteEndElement();
                        output_do.WriteEndElementUnchecked("tr");
                    }
                }
            }
        }

        // The two password rows appear only when param_ispassword is exactly 1.
        if (param_ispassword == 1)
        {
            output_do.WriteStartElementUnchecked("tr");
            output_do.WriteStartElementLocalName("td");
            h(runtime_as, "Hasło");
            output_do.WriteEndElement();
            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gy = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryItemSequence itemseq_fx = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
            // The field starts from a one-item sequence holding an empty string atomic value, not
            // from any attribute of the context node. No stored value is therefore placed in the
            // field. It is passed with type "password" and 0 as the final argument.
            itemseq_fx = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(itemseq_fx, ((System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime_as)));
            i(runtime_gy, itemseq_fx, "Student_Password", "password", 0);

            output_do.WriteEndElement();
            output_do.WriteEndElementUnchecked("tr");
            output_do.WriteStartElementUnchecked("tr");
            output_do.WriteStartElementLocalName("td");
            h(runtime_as, "Powtórz hasło");
            output_do.WriteEndElement();
            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_gz = runtime_as;
            System.Xml.Xsl.Runtime.XmlQueryItemSequence itemseq_fy = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
            itemseq_fy = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(itemseq_fy, ((System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime_as)));
            // The repeat field uses the same empty starting value. It differs from the first field
            // only in its field name, Student_PasswordRe.
            i(runtime_gz, itemseq_fy, "Student_PasswordRe", "password", 0);

            output_do.WriteEndElement();
            output_do.WriteEndElementUnchecked("tr");
        }

        // Closes userdetailstable. Everything es writes below lands after the table, not inside
        // it.
        output_do.WriteEndElement();

        // For each index-0 child of the root, each of its index-46 children is passed to es in
        // document order. If no such elements exist, nothing more is written.
        System.Xml.Xsl.Runtime.ElementContentIterator iterator_fz = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator navigator_ga = default(System.Xml.XPath.XPathNavigator);
        navigator_ga = SyncToNavigator(navigator_ga, navigator_by);
        navigator_ga.MoveToRoot();
        iterator_fz.Create(navigator_ga, runtime_as.GetAtomizedName(0), runtime_as.GetAtomizedName(1));
        while (iterator_fz.MoveNext())
        {
            System.Xml.Xsl.Runtime.ElementContentIterator iterator_gb = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            iterator_gb.Create(iterator_fz.Current, runtime_as.GetAtomizedName(46), runtime_as.GetAtomizedName(1));
            while (iterator_gb.MoveNext())
            {
                es(runtime_as, iterator_gb.Current);
            }
        }
    }

    /// <summary>
    /// Writes a spacer div of class clc, then a div of class adminerror. The adminerror div holds a
    /// copy of the context node, made with XsltCopyOf and therefore including its subtree, followed
    /// by an empty comment.
    /// </summary>
    private static void bu(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as, System.Xml.XPath.XPathNavigator navigator_by)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("clc");
        output_do.WriteEndAttributeUnchecked();
        // The empty comment gives the spacer div a child node, so it is not written as an empty
        // element.
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("adminerror");
        output_do.WriteEndAttributeUnchecked();
        // The comment written after the copy keeps the adminerror div non-empty even when the
        // copied node has no content.
        output_do.XsltCopyOf(navigator_by);
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
    }

    /// <summary>
    /// Writes the clc spacer div, then passes each element child of navigator_by to es in document
    /// order. Text, comment and other non-element children are skipped because the iterator is
    /// limited to XPathNodeType.Element.
    /// </summary>
    private static void bv(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as, System.Xml.XPath.XPathNavigator navigator_by)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("clc");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
        System.Xml.Xsl.Runtime.NodeKindContentIterator iterator_et = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        iterator_et.Create(navigator_by, System.Xml.XPath.XPathNodeType.Element);
        while (iterator_et.MoveNext())
        {
            es(runtime_as, iterator_et.Current);
        }
    }

    /// <summary>
    /// Writes the same spacer and deep copy as bu, but wraps the copy in a div of class
    /// admininformation.
    /// </summary>
    private static void bx(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as, System.Xml.XPath.XPathNavigator navigator_by)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("clc");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("admininformation");
        output_do.WriteEndAttributeUnchecked();
        output_do.XsltCopyOf(navigator_by);
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
    }

    /// <summary>
    /// Writes the same spacer and deep copy as bu, but wraps the copy in a div of class
    /// adminexception.
    /// </summary>
    private static void bz(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as, System.Xml.XPath.XPathNavigator navigator_by)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("clc");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("adminexception");
        output_do.WriteEndAttributeUnchecked();
        output_do.XsltCopyOf(navigator_by);
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
    }

    /// <summary>
    /// Writes exactly the output bu writes: the clc spacer, then the context node copied inside a
    /// div of class adminerror.
    /// </summary>
    private static void ca(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as, System.Xml.XPath.XPathNavigator navigator_by)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("clc");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("adminerror");
        output_do.WriteEndAttributeUnchecked();
        output_do.XsltCopyOf(navigator_by);
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElement();
    }

    /// <summary>
    /// Writes the class list. It starts with an h2 heading and a table with id ClassListPanel whose
    /// header row holds Id, Nazwa and a blank cell. Then it writes one tbody row for each child
    /// element of navigator_by with name index 2. In each row, the first two cells call x with the
    /// row node, a shared "classeditnote" fragment and a per-row "classid=&lt;value&gt;" fragment,
    /// and then write a value as text. The third cell holds a certificate button.
    /// </summary>
    private static void cb(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_as, System.Xml.XPath.XPathNavigator navigator_by)
    {
        System.Xml.Xsl.Runtime.XmlQueryOutput output_do = runtime_as.Output;
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("table_header_name");
        output_do.WriteEndAttributeUnchecked();
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("h2");
        output_do.StartElementContentUnchecked();
        output_do.WriteStringUnchecked("Lista klas");
        output_do.WriteEndElementUnchecked("h2");
        output_do.WriteEndElement();
        output_do.WriteStartElementLocalName("div");
        output_do.WriteStartAttributeUnchecked("id");
        output_do.WriteStringUnchecked("tableDiv");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("tableDiv");
        output_do.WriteEndAttributeUnchecked();
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("table");
        output_do.WriteStartAttributeUnchecked("class");
        output_do.WriteStringUnchecked("FixedTables");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartAttributeUnchecked("id");
        output_do.WriteStringUnchecked("ClassListPanel");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartAttributeUnchecked("cellspacing");
        output_do.WriteStringUnchecked("0");
        output_do.WriteEndAttributeUnchecked();
        output_do.WriteStartAttributeUnchecked("cellpadding");
        output_do.WriteStringUnchecked("0");
        output_do.WriteEndAttributeUnchecked();
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("thead");
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("tr");
        output_do.StartElementContentUnchecked();
        output_do.WriteStartElementUnchecked("th");
        output_do.StartElementContentUnchecked();
        output_do.WriteStringUnchecked("Id");
        output_do.WriteEndElementUnchecked("th");
        output_do.WriteStartElementUnchecked("th");
        output_do.StartElementContentUnchecked();
        output_do.WriteStringUnchecked("Nazwa");
        output_do.WriteEndElementUnchecked("th");
        output_do.WriteStartElementUnchecked("th");
        // The empty comment keeps the third header cell non-empty. That cell sits above the button
        // column.
        output_do.WriteStartComment();
        output_do.WriteEndComment();
        output_do.WriteEndElementUnchecked("th");
        output_do.WriteEndElementUnchecked("tr");
        output_do.WriteEndElementUnchecked("thead");
        output_do.WriteStartElementLocalName("tbody");

        // This text result-tree fragment holding "classeditnote" is built once, before the loop.
        // It is then passed as the third argument to x in every cell.
        System.Xml.XPath.XPathNavigator navigator_et = runtime_as.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");

        System.Xml.Xsl.Runtime.ElementContentIterator iterator_eu = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // The navigators declared next are created once, outside the loop. Each iteration passes
        // them back into SyncToNavigator to re-point them at the current row element.
        iterator_eu.Create(navigator_by, runtime_as.GetAtomizedName(2), runtime_as.GetAtomizedName(1));
        System.Xml.XPath.XPathNavigator navigator_ev = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator navigator_ew = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator navigator_ex = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator navigator_ey = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator navigator_ez = default(System.Xml.XPath.XPathNavigator);
        while (iterator_eu.MoveNext())
        {
            output_do.WriteStartElementLocalName("tr");
            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_fa = runtime_as;
            System.Xml.XPath.XPathNavigator navigator_fb = iterator_eu.Current;
            System.Xml.XPath.XPathNavigator navigator_fc = navigator_et;
            // StartRtfConstruction replaces output_do with a writer into a new fragment, so the
            // text written here goes into that fragment and not into the page. For example, a row
            // whose attribute index 3 holds 7 builds the fragment text "classid=7". A missing
            // attribute builds "classid=".
            runtime_as.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output_do);
            output_do.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput output_fd = output_do;
            navigator_ev = SyncToNavigator(navigator_ev, iterator_eu.Current);
            output_fd.WriteStringUnchecked(!navigator_ev.MoveToAttribute(runtime_as.GetAtomizedName(3), runtime_as.GetAtomizedName(1)) ? "" : navigator_ev.Value);
            // Arguments are evaluated left to right, so EndRtfConstruction runs before x. It
            // returns the fragment and, through out, puts the page writer back into output_do.
            // Whatever x writes therefore lands inside this td.
            x(runtime_fa, navigator_fb, navigator_fc, runtime_as.EndRtfConstruction(out output_do));
            // output_ff is taken after output_do has been restored, so the attribute 3 value is
            // written into the cell after x's output. An empty string is written when the
            // attribute is missing.
            System.Xml.Xsl.Runtime.XmlQueryOutput output_ff = output_do;
            navigator_ew = SyncToNavigator(navigator_ew, iterator_eu.Current);
            output_ff.WriteString(!navigator_ew.MoveToAttribute(runtime_as.GetAtomizedName(3), runtime_as.GetAtomizedName(1)) ? "" : navigator_ew.Value);
            output_do.WriteEndElement();

            output_do.WriteStartElementLocalName("td");

            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_fh = runtime_as;
            System.Xml.XPath.XPathNavigator navigator_fi = iterator_eu.Current;
            System.Xml.XPath.XPathNavigator navigator_fj = navigator_et;
            runtime_as.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output_do);
            // The second cell builds the same "classid=<attribute 3>" fragment for x as the first
            // cell.
            output_do.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput output_fk = output_do;
            navigator_ex = SyncToNavigator(navigator_ex, iterator_eu.Current);
            output_fk.WriteStringUnchecked(!navigator_ex.MoveToAttribute(runtime_as.GetAtomizedName(3), runtime_as.GetAtomizedName(1)) ? "" : navigator_ex.Value);
            x(runtime_fh, navigator_fi, navigator_fj, runtime_as.EndRtfConstruction(out output_do));
            System.Xml.Xsl.Runtime.XmlQueryOutput output_fm = output_do;
            navigator_ey = SyncToNavigator(navigator_ey, iterator_eu.Current);
            // The second cell's visible text is attribute index 19, the same attribute index that
            // bs reads for the Class_Name field.
            output_fm.WriteString(!navigator_ey.MoveToAttribute(runtime_as.GetAtomizedName(19), runtime_as.GetAtomizedName(1)) ? "" : navigator_ey.Value);
            output_do.WriteEndElement();

            output_do.WriteStartElementUnchecked("td");
            output_do.StartElementContentUnchecked();
            // type="button" keeps the button from acting as a submit button. In the onclick text,
            // "return false" cancels the click's default action in the browser.
            output_do.WriteStartElementUnchecked("button");
            output_do.WriteStartAttributeUnchecked("type");
            output_do.WriteStringUnchecked("button");
            output_do.WriteEndAttributeUnchecked();
            output_do.WriteStartAttributeUnchecked("onclick");
            // The handler text is assembled in three writes. For example, attribute index 3
            // holding 7 gives "_certyfikatClass(7);return false;", and a missing attribute gives
            // "_certyfikatClass();return false;".
            output_do.WriteStringUnchecked("_certyfikatClass(");
            System.Xml.Xsl.Runtime.XmlQueryOutput output_fo = output_do;
            navigator_ez = SyncToNavigator(navigator_ez, iterator_eu.Current);
            output_fo.WriteStringUnchecked(!navigator_ez.MoveToAttribute(runtime_as.GetAtomizedName(3), runtime_as.GetAtomizedName(1)) ? "" : navigator_ez.Value);
            output_do.WriteStringUnchecked(");return false;");
            output_do.WriteEndAttributeUnchecked();
            output_do.StartElementContentUnchecked();
            output_do.WriteStringUnchecked("Generuj certyfikaty");
            output_do.WriteEndElementUnchecked("button");
            output_do.WriteEndElementUnchecked("td");
            // Closes the row tr, which was opened with WriteStartElementLocalName at the top of
            // the loop body.
            output_do.WriteEndElement();
        }

        // Closes tbody, then table, then the tableDiv div, in that order. This matches the nesting
        // opened before the loop. With no index-2 children, the tbody is left with no rows.
        output_do.WriteEndElement();
        output_do.WriteEndElementUnchecked("table");
        output_do.WriteEndElement();
    }
}
