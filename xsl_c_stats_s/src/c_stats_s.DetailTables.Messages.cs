/*
 * Builds an HTML fragment by writing elements, attributes and comments to the shared
 * runtime.Output of the XSLT query runtime. The first three methods each write one two-column
 * "userdetailstable": one for a school, one for a class and one for a student. Each value is read
 * from an attribute of the context node into a node sequence holding zero or one clone, and that
 * sequence is handed to y or z. The numeric flags are doubles tested for exactly 0 or 1. The later
 * methods write message blocks and an onclick attribute, so every call has to happen where the
 * output stream can accept that kind of node.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;
public static partial class c_stats_s {
    /// <summary>
    /// Writes the school table: a spanning header row, then name, two address lines, postcode and
    /// town rows, and the phone and fax rows only when isstudent is exactly 0. Each value cell gets
    /// its data from one context attribute through the single-clone sequence pattern described at
    /// the name field.
    /// </summary>
    private static void ae(XmlQueryRuntime runtime, XPathNavigator context, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        // The table is opened with the checked local-name call and closed by the method's last
        // WriteEndElement, after every optional row, so any row added here must stay between those
        // two calls.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The header row has a single cell with colspan 2, so the caption spans both the label
        // column and the value column of the rows below.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        w(runtime, "Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        x(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // The sequence starts empty. If the context node has the attribute, one clone of it is
        // added, so y gets zero or one attribute nodes. A missing attribute gives an empty
        // sequence, not an error.
        XmlQueryRuntime nameRuntime = runtime;
        XmlQueryNodeSequence nameSeq = default (XmlQueryNodeSequence);
        nameSeq = XmlQueryNodeSequence.CreateOrReuse(nameSeq);
        XmlQueryNodeSequence nameSeqOut = nameSeq;
        XPathNavigator nameNav = default (XPathNavigator);
        // Each field syncs its own navigator to the context. MoveToAttribute moves the navigator
        // onto the attribute, so a single navigator reused for the next field would first have to
        // be moved back to the element.
        nameNav = SyncToNavigator(nameNav, context);
        if (nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position, so the stored attribute node
            // stays valid even if the navigator is moved afterwards.
            nameSeqOut.AddClone(nameNav);
            nameSeqOut = nameSeq;
        }
        // Every school field passes the fixed value 1 as the last argument, whatever @readonly
        // holds. The class and student tables pass @readonly for some of their fields instead.
        y(nameRuntime, nameSeq, "School_Name", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // From this row on, the label and value cells carry no class attribute; only the first
        // data row gets collbl and coledt.
        x(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime addr1Runtime = runtime;
        XmlQueryNodeSequence addr1Seq = default (XmlQueryNodeSequence);
        addr1Seq = XmlQueryNodeSequence.CreateOrReuse(addr1Seq);
        XmlQueryNodeSequence addr1SeqOut = addr1Seq;
        XPathNavigator addr1Nav = default (XPathNavigator);
        addr1Nav = SyncToNavigator(addr1Nav, context);
        if (addr1Nav.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
            addr1SeqOut.AddClone(addr1Nav);
            addr1SeqOut = addr1Seq;
        }
        y(addr1Runtime, addr1Seq, "School_AddressLine1", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The caption passed here is an empty string, so the second address line sits under the
        // address row with no label text of its own.
        x(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime addr2Runtime = runtime;
        XmlQueryNodeSequence addr2Seq = default (XmlQueryNodeSequence);
        addr2Seq = XmlQueryNodeSequence.CreateOrReuse(addr2Seq);
        XmlQueryNodeSequence addr2SeqOut = addr2Seq;
        XPathNavigator addr2Nav = default (XPathNavigator);
        addr2Nav = SyncToNavigator(addr2Nav, context);
        if (addr2Nav.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
            addr2SeqOut.AddClone(addr2Nav);
            addr2SeqOut = addr2Seq;
        }
        y(addr2Runtime, addr2Seq, "School_AddressLine2", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime postCodeRuntime = runtime;
        XmlQueryNodeSequence postCodeSeq = default (XmlQueryNodeSequence);
        postCodeSeq = XmlQueryNodeSequence.CreateOrReuse(postCodeSeq);
        XmlQueryNodeSequence postCodeSeqOut = postCodeSeq;
        XPathNavigator postCodeNav = default (XPathNavigator);
        postCodeNav = SyncToNavigator(postCodeNav, context);
        if (postCodeNav.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1))) {
            postCodeSeqOut.AddClone(postCodeNav);
            postCodeSeqOut = postCodeSeq;
        }
        y(postCodeRuntime, postCodeSeq, "School_PostCode", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime townRuntime = runtime;
        XmlQueryNodeSequence townSeq = default (XmlQueryNodeSequence);
        townSeq = XmlQueryNodeSequence.CreateOrReuse(townSeq);
        XmlQueryNodeSequence townSeqOut = townSeq;
        XPathNavigator townNav = default (XPathNavigator);
        townNav = SyncToNavigator(townNav, context);
        if (townNav.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
            townSeqOut.AddClone(townNav);
            townSeqOut = townSeq;
        }
        y(townRuntime, townSeq, "School_Town", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // The phone and fax sequences and navigators are declared outside the branch and assigned
        // only inside it.
        XmlQueryNodeSequence telSeq = default (XmlQueryNodeSequence);
        XPathNavigator telNav = default (XPathNavigator);
        XmlQueryNodeSequence faxSeq = default (XmlQueryNodeSequence);
        XPathNavigator faxNav = default (XPathNavigator);
        // The test is exact equality. With isstudent 0 both rows are written. With 1, or any other
        // value such as 0.5, they are skipped and the table ends after the town row.
        if (isstudent == 0d) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            x(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime telRuntime = runtime;
            telSeq = XmlQueryNodeSequence.CreateOrReuse(telSeq);
            XmlQueryNodeSequence telSeqOut = telSeq;
            telNav = SyncToNavigator(telNav, context);
            if (telNav.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
                telSeqOut.AddClone(telNav);
                telSeqOut = telSeq;
            }
            y(telRuntime, telSeq, "School_Tel", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            x(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime faxRuntime = runtime;
            faxSeq = XmlQueryNodeSequence.CreateOrReuse(faxSeq);
            XmlQueryNodeSequence faxSeqOut = faxSeq;
            faxNav = SyncToNavigator(faxNav, context);
            if (faxNav.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))) {
                faxSeqOut.AddClone(faxNav);
                faxSeqOut = faxSeq;
            }
            y(faxRuntime, faxSeq, "School_Fax", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table opened at the top of the method, whichever rows were written.
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the class table: a spanning header, the class name row, and a school-year row that
    /// appears only when the context node has a non-empty value for that attribute.
    /// </summary>
    private static void af(XmlQueryRuntime runtime, XPathNavigator context, double @readonly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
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
        w(runtime, "Dane klasy");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        x(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime nameRuntime = runtime;
        XmlQueryNodeSequence nameSeq = default (XmlQueryNodeSequence);
        nameSeq = XmlQueryNodeSequence.CreateOrReuse(nameSeq);
        XmlQueryNodeSequence nameSeqOut = nameSeq;
        XPathNavigator nameNav = default (XPathNavigator);
        nameNav = SyncToNavigator(nameNav, context);
        if (nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
            nameSeqOut.AddClone(nameNav);
            nameSeqOut = nameSeq;
        }
        // The class name passes @readonly through, so the caller decides the last argument for
        // this field, unlike the school-year field below, which always passes 1.
        y(nameRuntime, nameSeq, "Class_Name", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // A separate navigator is used only for the presence test, because moving it onto the
        // attribute would otherwise disturb the navigator that later fills the sequence.
        XPathNavigator yearCheckNav = default (XPathNavigator);
        yearCheckNav = SyncToNavigator(yearCheckNav, context);
        XmlQueryNodeSequence yearSeq = default (XmlQueryNodeSequence);
        XPathNavigator yearNav = default (XPathNavigator);
        // A missing attribute becomes "", so the row is written only for a present, non-empty
        // value. An attribute with value "x" has length 1 and gives the row; an attribute present
        // with value "" has length 0 and is skipped just like a missing one.
        if ((!yearCheckNav.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1)) ? "" : yearCheckNav.Value).Length > 0) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            x(runtime, "Rok szkolny");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            XmlQueryRuntime yearRuntime = runtime;
            yearSeq = XmlQueryNodeSequence.CreateOrReuse(yearSeq);
            XmlQueryNodeSequence yearSeqOut = yearSeq;
            yearNav = SyncToNavigator(yearNav, context);
            // The same attribute is read a second time, onto a fresh navigator, to build the
            // one-clone sequence that y receives.
            if (yearNav.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1))) {
                yearSeqOut.AddClone(yearNav);
                yearSeqOut = yearSeq;
            }
            y(yearRuntime, yearSeq, "Class_SchoolYear", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        output.WriteEndElement();
    }
    private static void ag(XmlQueryRuntime runtime, XPathNavigator context, double @readonly, double isadmin, double ispassword, double isstudent) {
        // Every sequence, navigator and iterator is declared up front in its default state and is
        // first assigned by CreateOrReuse, SyncToNavigator or Create at the point of use.
        XmlQueryNodeSequence forenameSeq = default (XmlQueryNodeSequence);
        XPathNavigator forenameNav = default (XPathNavigator);
        XmlQueryNodeSequence surnameSeq = default (XmlQueryNodeSequence);
        XPathNavigator surnameNav = default (XPathNavigator);
        XmlQueryNodeSequence emailSeq = default (XmlQueryNodeSequence);
        XPathNavigator emailNav = default (XPathNavigator);
        XmlQueryNodeSequence sexSeq = default (XmlQueryNodeSequence);
        XPathNavigator sexNav = default (XPathNavigator);
        XmlQueryNodeSequence sexOptions = default (XmlQueryNodeSequence), sexSeqEdit = default (XmlQueryNodeSequence);
        XPathNavigator sexNavEdit = default (XPathNavigator);
        XmlQueryNodeSequence sexOptionsEdit = default (XmlQueryNodeSequence), indexSeq = default (XmlQueryNodeSequence);
        XPathNavigator indexNav = default (XPathNavigator);
        XmlQueryNodeSequence indexSeqEdit = default (XmlQueryNodeSequence);
        XPathNavigator indexNavEdit = default (XPathNavigator);
        ElementContentIterator rootChildren = default (ElementContentIterator);
        XPathNavigator rootNav = default (XPathNavigator);
        ElementContentIterator listItems = default (ElementContentIterator), itemChildren = default (ElementContentIterator);
        XmlQueryNodeSequence classSeq = default (XmlQueryNodeSequence);
        XPathNavigator classNav = default (XPathNavigator);
        XmlQueryNodeSequence classOptions = default (XmlQueryNodeSequence);
        ElementContentIterator classRootChildren = default (ElementContentIterator);
        XPathNavigator classRootNav = default (XPathNavigator);
        ElementContentIterator classListItems = default (ElementContentIterator);
        XmlQueryItemSequence passwordSeq = default (XmlQueryItemSequence), passwordRepeatSeq = default (XmlQueryItemSequence);
        ElementContentIterator footerRootChildren = default (ElementContentIterator);
        XPathNavigator footerRootNav = default (XPathNavigator);
        ElementContentIterator footerItems = default (ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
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
        w(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        x(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime forenameRuntime = runtime;
        forenameSeq = XmlQueryNodeSequence.CreateOrReuse(forenameSeq);
        XmlQueryNodeSequence forenameSeqOut = forenameSeq;
        forenameNav = SyncToNavigator(forenameNav, context);
        if (forenameNav.MoveToAttribute(runtime.GetAtomizedName(27), runtime.GetAtomizedName(1))) {
            forenameSeqOut.AddClone(forenameNav);
            forenameSeqOut = forenameSeq;
        }
        // Forename, surname and email all pass @readonly as the last argument, so the caller
        // decides this for these three fields.
        y(forenameRuntime, forenameSeq, "Student_Forename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime surnameRuntime = runtime;
        surnameSeq = XmlQueryNodeSequence.CreateOrReuse(surnameSeq);
        XmlQueryNodeSequence surnameSeqOut = surnameSeq;
        surnameNav = SyncToNavigator(surnameNav, context);
        if (surnameNav.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
            surnameSeqOut.AddClone(surnameNav);
            surnameSeqOut = surnameSeq;
        }
        y(surnameRuntime, surnameSeq, "Student_Surename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "Email");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime emailRuntime = runtime;
        emailSeq = XmlQueryNodeSequence.CreateOrReuse(emailSeq);
        XmlQueryNodeSequence emailSeqOut = emailSeq;
        emailNav = SyncToNavigator(emailNav, context);
        if (emailNav.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
            emailSeqOut.AddClone(emailNav);
            emailSeqOut = emailSeq;
        }
        y(emailRuntime, emailSeq, "Student_Email", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "Płeć");
        output.WriteEndElement();
        // Both branches read the same attribute and build the same option list. They differ only
        // in the last argument to z: the fixed value 1 when isstudent is exactly 1, otherwise
        // @readonly.
        if (isstudent == 1d) {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime sexRuntime = runtime;
            sexSeq = XmlQueryNodeSequence.CreateOrReuse(sexSeq);
            XmlQueryNodeSequence sexSeqOut = sexSeq;
            sexNav = SyncToNavigator(sexNav, context);
            if (sexNav.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1))) {
                sexSeqOut.AddClone(sexNav);
                sexSeqOut = sexSeq;
            }
            XmlQueryNodeSequence sexValue = sexSeq;
            sexOptions = XmlQueryNodeSequence.CreateOrReuse(sexOptions);
            XmlQueryNodeSequence sexOptionsOut = sexOptions;
            int sexIndex;
            // The result of plec_list is converted to a node list and each node is cloned into the
            // options sequence in list order. An empty list gives an empty options sequence, and z
            // is still called.
            IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
            for (sexIndex = 0; sexIndex < sexList.Count; sexIndex++) {
                sexOptionsOut.AddClone(sexList[sexIndex]);
                sexOptionsOut = sexOptions;
            }
            // In this branch the last argument is fixed at 1, whatever @readonly holds.
            z(sexRuntime, sexValue, sexOptions, "Student_Sex", 1d);
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime sexRuntimeEdit = runtime;
            sexSeqEdit = XmlQueryNodeSequence.CreateOrReuse(sexSeqEdit);
            XmlQueryNodeSequence sexSeqEditOut = sexSeqEdit;
            sexNavEdit = SyncToNavigator(sexNavEdit, context);
            if (sexNavEdit.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1))) {
                sexSeqEditOut.AddClone(sexNavEdit);
                sexSeqEditOut = sexSeqEdit;
            }
            XmlQueryNodeSequence sexValueEdit = sexSeqEdit;
            sexOptionsEdit = XmlQueryNodeSequence.CreateOrReuse(sexOptionsEdit);
            XmlQueryNodeSequence sexOptionsEditOut = sexOptionsEdit;
            int sexIndexEdit;
            IList<XPathNavigator> sexListEdit = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
            for (sexIndexEdit = 0; sexIndexEdit < sexListEdit.Count; sexIndexEdit++) {
                sexOptionsEditOut.AddClone(sexListEdit[sexIndexEdit]);
                sexOptionsEditOut = sexOptionsEdit;
            }
            // When isstudent is anything but exactly 1, for example 0, the sex field follows
            // @readonly instead.
            z(sexRuntimeEdit, sexValueEdit, sexOptionsEdit, "Student_Sex", @readonly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        x(runtime, "Numer indeksu");
        output.WriteEndElement();
        // The index number follows the same split: the fixed value 1 for isstudent 1, and
        // @readonly in every other case.
        if (isstudent == 1d) {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime indexRuntime = runtime;
            indexSeq = XmlQueryNodeSequence.CreateOrReuse(indexSeq);
            XmlQueryNodeSequence indexSeqOut = indexSeq;
            indexNav = SyncToNavigator(indexNav, context);
            if (indexNav.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1))) {
                indexSeqOut.AddClone(indexNav);
                indexSeqOut = indexSeq;
            }
            y(indexRuntime, indexSeq, "Student_IndexNr", "text", 1d);
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime indexRuntimeEdit = runtime;
            indexSeqEdit = XmlQueryNodeSequence.CreateOrReuse(indexSeqEdit);
            XmlQueryNodeSequence indexSeqEditOut = indexSeqEdit;
            indexNavEdit = SyncToNavigator(indexNavEdit, context);
            if (indexNavEdit.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1))) {
                indexSeqEditOut.AddClone(indexNavEdit);
                indexSeqEditOut = indexSeqEdit;
            }
            y(indexRuntimeEdit, indexSeqEdit, "Student_IndexNr", "text", @readonly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        // The class row is considered only when @readonly is exactly 0. Any other value, such as
        // 1, skips both the search and the row.
        if (@readonly == 0d) {
            rootNav = SyncToNavigator(rootNav, context);
            rootNav.MoveToRoot();
            // Starts from the document root, not the context, and visits its element children that
            // match the first atomized name.
            rootChildren.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasClassList = false;
            // This is an early-exit existence test. It stops at the first list item, under any
            // top-level element, that has at least one matching child element. If no such child
            // exists anywhere, the class row is not written.
            while (!hasClassList && rootChildren.MoveNext()) {
                listItems.Create(rootChildren.Current, runtime.GetAtomizedName(68), runtime.GetAtomizedName(1));
                while (listItems.MoveNext()) {
                    itemChildren.Create(listItems.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    // One successful MoveNext is enough to prove a child exists; the break leaves
                    // the inner loop and the flag ends the outer one.
                    if (itemChildren.MoveNext()) {
                        hasClassList = true;
                        break;
                    }
                }
            }
            // The row reaches this point only if both @readonly is 0 and the search above found a
            // list item with a child.
            if (hasClassList) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                x(runtime, "Klasa");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryRuntime classRuntime = runtime;
                classSeq = XmlQueryNodeSequence.CreateOrReuse(classSeq);
                XmlQueryNodeSequence classSeqOut = classSeq;
                classNav = SyncToNavigator(classNav, context);
                if (classNav.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                    classSeqOut.AddClone(classNav);
                    classSeqOut = classSeq;
                }
                XmlQueryNodeSequence classValue = classSeq;
                classOptions = XmlQueryNodeSequence.CreateOrReuse(classOptions);
                XmlQueryNodeSequence classOptionsOut = classOptions;
                classRootNav = SyncToNavigator(classRootNav, context);
                classRootNav.MoveToRoot();
                // The options are every list item under every top-level element, in document
                // order, including items with no children. Only the presence test above needed a
                // child.
                classRootChildren.Create(classRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (classRootChildren.MoveNext()) {
                    classListItems.Create(classRootChildren.Current, runtime.GetAtomizedName(68), runtime.GetAtomizedName(1));
                    while (classListItems.MoveNext()) {
                        classOptionsOut.AddClone(classListItems.Current);
                        classOptionsOut = classOptions;
                    }
                }
                // @readonly is always 0 at this point, because of the enclosing test.
                z(classRuntime, classValue, classOptions, "Student_ClassID", @readonly);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // The password rows are written only when ispassword is exactly 1, and only after the
        // optional class row.
        if (ispassword == 1d) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            x(runtime, "Hasło");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime passwordRuntime = runtime;
            // The value passed is a single empty-string atomic item, not data from the context, so
            // the field never shows an existing password. The field uses the "password" type and
            // passes 0 as its last argument.
            passwordSeq = XmlQueryItemSequence.CreateOrReuse(passwordSeq, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            y(passwordRuntime, passwordSeq, "Student_Password", "password", 0d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            x(runtime, "Powtórz hasło");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime passwordRepeatRuntime = runtime;
            // The repeat field is built the same way, with its own empty-string item and its own
            // name.
            passwordRepeatSeq = XmlQueryItemSequence.CreateOrReuse(passwordRepeatSeq, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            y(passwordRepeatRuntime, passwordRepeatSeq, "Student_PasswordRe", "password", 0d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // The table is closed before the footer loop, so any markup bn writes lands after the
        // table, not inside it.
        output.WriteEndElement();
        footerRootNav = SyncToNavigator(footerRootNav, context);
        footerRootNav.MoveToRoot();
        // This loop runs whatever the flags are. It calls bn once for each element matching the
        // second list name under each top-level element, in document order, and does nothing if
        // there are none.
        footerRootChildren.Create(footerRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (footerRootChildren.MoveNext()) {
            footerItems.Create(footerRootChildren.Current, runtime.GetAtomizedName(69), runtime.GetAtomizedName(1));
            while (footerItems.MoveNext()) {
                bn(runtime, footerItems.Current);
            }
        }
    }
    /// <summary>
    /// Writes an empty "clc" div, then an "adminerror" div holding a deep copy of the context node.
    /// </summary>
    private static void ah(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives the div a child node, so it is written with a start tag and an
        // end tag rather than as an empty element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf copies the context node with all of its descendants into the div, before the
        // trailing empty comment.
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes an empty "clc" div, then calls bn for each element child of the context node in
    /// document order. Text, comment and other non-element children are skipped, and nothing more
    /// is written when there are no element children.
    /// </summary>
    private static void ai(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        NodeKindContentIterator childElements = default (NodeKindContentIterator);
        // The iterator walks only the direct element children of the context, not deeper
        // descendants.
        childElements.Create(context, XPathNodeType.Element);
        while (true) {
            if (!childElements.MoveNext()) {
                break;
            }
            bn(runtime, childElements.Current);
        }
    }
    /// <summary>
    /// Uses the same two-div layout as the error block above, but the second div gets the class
    /// "admininformation", and the context node is copied into it in full.
    /// </summary>
    private static void aj(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admininformation");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Uses the same two-div layout, with the class "adminexception" on the div that receives the
    /// full copy of the context node.
    /// </summary>
    private static void ak(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminexception");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the same markup as ah: an empty "clc" div followed by an "adminerror" div holding a
    /// deep copy of the context node.
    /// </summary>
    private static void al(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes an onclick attribute onto the element currently open in the output, so it must be
    /// called while that element can still take attributes, before any of its child content. The
    /// attribute value is _goto(" followed by whatever ab writes and then ");.
    /// </summary>
    private static void am(XmlQueryRuntime runtime, XPathNavigator context, XPathNavigator area, XPathNavigator @params) {
        XmlQueryOutput output = runtime.Output;
        // The checked local-name form is used because this attribute is written from a separate
        // method, whose place in the output is not fixed here.
        output.WriteStartAttributeLocalName("onclick");
        output.WriteStringUnchecked("_goto(\"");
        XmlQueryRuntime linkRuntime = runtime;
        XPathNavigator linkContext = context;
        XmlQueryNodeSequence areaSeq = default (XmlQueryNodeSequence);
        // area and @params are each wrapped in a one-node sequence, the form in which ab takes
        // them.
        areaSeq = XmlQueryNodeSequence.CreateOrReuse(areaSeq, area);
        XmlQueryNodeSequence areaArg = areaSeq;
        XmlQueryNodeSequence paramsSeq = default (XmlQueryNodeSequence);
        paramsSeq = XmlQueryNodeSequence.CreateOrReuse(paramsSeq, @params);
        // ab runs while the attribute is still open, so any text it writes becomes the part of the
        // onclick value between the quote characters.
        ab(linkRuntime, linkContext, areaArg, paramsSeq);
        // Closes the quoted argument and the call, then ends the attribute.
        output.WriteStringUnchecked("\");");
        output.WriteEndAttribute();
    }
}
