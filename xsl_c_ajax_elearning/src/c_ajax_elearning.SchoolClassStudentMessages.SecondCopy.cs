/*
 * Writes XHTML detail tables and message blocks to the runtime's XmlQueryOutput, reading each
 * displayed value from an attribute of the node passed as parameter. cl, cm and cn each build one
 * table with class "userdetailstable": a two-column header row, then one row per field with a
 * label cell filled by h and a value cell filled by i, or by j where an option list is supplied.
 * Double-typed flag arguments decide which rows appear, and what final argument i and j receive.
 * co, cq, cr and cs wrap a deep copy of parameter in a classed div. cp, and the end of cn, hand
 * element nodes to fb.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
public static partial class c_ajax_elearning {
    /// <summary>
    /// Output is strictly nested: the table is opened first, each row is closed before the next one
    /// opens, and the table is closed at the end. Every i call here gets the constant 1 as its last
    /// argument, so neither edit flag changes what is written. Only
    /// sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER changes the output, through the phone and
    /// fax rows.
    /// </summary>
    private static void cl(XmlQueryRuntime runtime, XPathNavigator parameter, double sysDollarUsCOREDollarUsTABULARDollarUsEDIT, double sysDollarUsCOREDollarUsADMINDollarUsUSER, double sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER) {
        XmlQueryOutput output = runtime.Output;
        // The class attribute must be written before StartElementContentUnchecked. After that call
        // only child content can follow, so attributes have to come first.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        // colspan "2" lets the header cell span both the label column and the value column of the
        // rows below. g writes the cell's content.
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        g(runtime, "Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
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
        // Each field follows the same steps. CreateOrReuse on a null sequence gives a fresh, empty
        // one. A navigator for parameter is obtained, and if the attribute is found, a clone of
        // the navigator's position is added. The sequence therefore holds either nothing or
        // exactly one attribute node, and i receives it in that state.
        XmlQueryRuntime nameRuntime = runtime;
        XmlQueryNodeSequence nameValue = default(XmlQueryNodeSequence); // null
        nameValue = XmlQueryNodeSequence.CreateOrReuse(nameValue);
        XmlQueryNodeSequence nameTarget = nameValue;
        XPathNavigator nameNavigator = default(XPathNavigator); // null
        nameNavigator = SyncToNavigator(nameNavigator, parameter);
        // If MoveToAttribute returns false, the navigator is not moved and nothing is added, so i
        // gets an empty sequence rather than a null one. Both lookups use atomized name 1 as the
        // namespace; the local name changes from field to field.
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
            nameTarget.AddClone(nameNavigator);
            nameTarget = nameValue;
        }
        // The runtime is captured in a local before the lookup, and the captured copy is what i
        // receives, together with the field name, the input type "text" and the fixed value 1.
        i(nameRuntime, nameValue, "School_Name", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        // Unlike the name row, this row and the rows after it give no class attribute to either
        // cell.
        output.WriteStartElementLocalName("td");
        h(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime address1Runtime = runtime;
        XmlQueryNodeSequence address1Value = default(XmlQueryNodeSequence); // null
        address1Value = XmlQueryNodeSequence.CreateOrReuse(address1Value);
        XmlQueryNodeSequence address1Target = address1Value;
        XPathNavigator address1Navigator = default(XPathNavigator); // null
        address1Navigator = SyncToNavigator(address1Navigator, parameter);
        if (address1Navigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
            address1Target.AddClone(address1Navigator);
            address1Target = address1Value;
        }
        i(address1Runtime, address1Value, "School_AddressLine1", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The label passed to h is a single non-breaking space. The row for the second address
        // line therefore has a label cell that looks blank but is still written with text content.
        h(runtime, "\xa0");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime address2Runtime = runtime;
        XmlQueryNodeSequence address2Value = default(XmlQueryNodeSequence); // null
        address2Value = XmlQueryNodeSequence.CreateOrReuse(address2Value);
        XmlQueryNodeSequence address2Target = address2Value;
        XPathNavigator address2Navigator = default(XPathNavigator); // null
        address2Navigator = SyncToNavigator(address2Navigator, parameter);
        if (address2Navigator.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
            address2Target.AddClone(address2Navigator);
            address2Target = address2Value;
        }
        i(address2Runtime, address2Value, "School_AddressLine2", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime postCodeRuntime = runtime;
        XmlQueryNodeSequence postCodeValue = default(XmlQueryNodeSequence); // null
        postCodeValue = XmlQueryNodeSequence.CreateOrReuse(postCodeValue);
        XmlQueryNodeSequence postCodeTarget = postCodeValue;
        XPathNavigator postCodeNavigator = default(XPathNavigator); // null
        postCodeNavigator = SyncToNavigator(postCodeNavigator, parameter);
        if (postCodeNavigator.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
            postCodeTarget.AddClone(postCodeNavigator);
            postCodeTarget = postCodeValue;
        }
        i(postCodeRuntime, postCodeValue, "School_PostCode", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime townRuntime = runtime;
        XmlQueryNodeSequence townValue = default(XmlQueryNodeSequence); // null
        townValue = XmlQueryNodeSequence.CreateOrReuse(townValue);
        XmlQueryNodeSequence townTarget = townValue;
        XPathNavigator townNavigator = default(XPathNavigator); // null
        townNavigator = SyncToNavigator(townNavigator, parameter);
        if (townNavigator.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
            townTarget.AddClone(townNavigator);
            townTarget = townValue;
        }
        i(townRuntime, townValue, "School_Town", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // The phone and fax holders are declared outside the branch, so they stay null when the
        // branch is skipped.
        XmlQueryNodeSequence telValue = default(XmlQueryNodeSequence); // null
        XPathNavigator telNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence faxValue = default(XmlQueryNodeSequence); // null
        XPathNavigator faxNavigator = default(XPathNavigator); // null
        // The comparison is an exact double match. A value of 0 adds the phone and fax rows. A
        // value of 1, 2 or 0.5 skips both, and the table then ends after the town row.
        if ((sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER == 0)) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime telRuntime = runtime;
            telValue = XmlQueryNodeSequence.CreateOrReuse(telValue);
            XmlQueryNodeSequence telTarget = telValue;
            telNavigator = SyncToNavigator(telNavigator, parameter);
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
                telTarget.AddClone(telNavigator);
                telTarget = telValue;
            }
            i(telRuntime, telValue, "School_Tel", "text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime faxRuntime = runtime;
            faxValue = XmlQueryNodeSequence.CreateOrReuse(faxValue);
            XmlQueryNodeSequence faxTarget = faxValue;
            faxNavigator = SyncToNavigator(faxNavigator, parameter);
            if (faxNavigator.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                faxTarget.AddClone(faxNavigator);
                faxTarget = faxValue;
            }
            i(faxRuntime, faxValue, "School_Fax", "text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // This closes the table that was opened at the top. Every row end above is matched inside
        // it, so this call has only the table element left to close.
        output.WriteEndElement();
    }
    /// <summary>
    /// Builds a table for a node that carries a name attribute and an optional year attribute. The
    /// name is read through the same atomized name 23 that cl uses, but from this method's own
    /// parameter. Unlike cl, the name cell passes sysDollarUsCOREDollarUsTABULARDollarUsEDIT to i.
    /// </summary>
    private static void cm(XmlQueryRuntime runtime, XPathNavigator parameter, double sysDollarUsCOREDollarUsTABULARDollarUsEDIT, double sysDollarUsCOREDollarUsADMINDollarUsUSER, double sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER) {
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
        g(runtime, "Dane klasy");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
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
        XmlQueryRuntime nameRuntime = runtime;
        XmlQueryNodeSequence nameValue = default(XmlQueryNodeSequence); // null
        nameValue = XmlQueryNodeSequence.CreateOrReuse(nameValue);
        XmlQueryNodeSequence nameTarget = nameValue;
        XPathNavigator nameNavigator = default(XPathNavigator); // null
        nameNavigator = SyncToNavigator(nameNavigator, parameter);
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
            nameTarget.AddClone(nameNavigator);
            nameTarget = nameValue;
        }
        // The edit flag is passed through unchanged here, while the year row below passes the
        // constant 1.
        i(nameRuntime, nameValue, "Class_Name", "text", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // A separate navigator is used only to test the year attribute. The value cell later reads
        // the same attribute again through yearNavigator.
        XPathNavigator yearCheckNavigator = default(XPathNavigator); // null
        yearCheckNavigator = SyncToNavigator(yearCheckNavigator, parameter);
        XmlQueryNodeSequence yearValue = default(XmlQueryNodeSequence); // null
        XPathNavigator yearNavigator = default(XPathNavigator); // null
        // A missing attribute becomes "" through the conditional. Both a missing attribute and one
        // with a zero-length value have length 0, so the row is skipped. A value such as
        // "2010/2011" has length 9 and gets a row.
        if ((((yearCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1)) ? yearCheckNavigator.Value : "").Length > 0))) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            h(runtime, "Rok szkolny");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            XmlQueryRuntime yearRuntime = runtime;
            yearValue = XmlQueryNodeSequence.CreateOrReuse(yearValue);
            XmlQueryNodeSequence yearTarget = yearValue;
            yearNavigator = SyncToNavigator(yearNavigator, parameter);
            // This lookup is repeated against its own navigator rather than reusing the test
            // above, so the sequence passed to i always holds the attribute node itself.
            if (yearNavigator.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1))) {
                yearTarget.AddClone(yearNavigator);
                yearTarget = yearValue;
            }
            i(yearRuntime, yearValue, "Class_SchoolYear", "text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // When the year check failed, the table contains only the header row and the name row.
        output.WriteEndElement();
    }
    /// <summary>
    /// Builds the student table. The name, email, sex and index-number rows always appear. A class
    /// row may follow, then two password rows. After the table is closed, fb is called for matching
    /// nodes found under the document root. The output depends on
    /// sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER, sysDollarUsCOREDollarUsTABULARDollarUsEDIT
    /// and sysDollarUsCOREDollarUsTABULARDollarUsPASSWORD.
    /// </summary>
    private static void cn(XmlQueryRuntime runtime, XPathNavigator parameter, double sysDollarUsCOREDollarUsTABULARDollarUsEDIT, double sysDollarUsCOREDollarUsADMINDollarUsUSER, double sysDollarUsCOREDollarUsTABULARDollarUsPASSWORD, double sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER) {
        // All sequences, navigators and iterators are declared up front. The
        // ElementContentIterator locals are structs left at their default values, and each one is
        // initialized by its Create call before MoveNext is used.
        XmlQueryNodeSequence forenameValue = default(XmlQueryNodeSequence); // null
        XPathNavigator forenameNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence surnameValue = default(XmlQueryNodeSequence); // null
        XPathNavigator surnameNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence emailValue = default(XmlQueryNodeSequence); // null
        XPathNavigator emailNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence sexValue = default(XmlQueryNodeSequence); // null
        XPathNavigator sexNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence sexOptions = default(XmlQueryNodeSequence); // null
        XmlQueryNodeSequence sexEditValue = default(XmlQueryNodeSequence); // null
        XPathNavigator sexEditNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence sexEditOptions = default(XmlQueryNodeSequence); // null
        XmlQueryNodeSequence indexValue = default(XmlQueryNodeSequence); // null
        XPathNavigator indexNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence indexEditValue = default(XmlQueryNodeSequence); // null
        XPathNavigator indexEditNavigator = default(XPathNavigator); // null
        ElementContentIterator rootIterator = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator); // null
        ElementContentIterator classListIterator = default(ElementContentIterator);
        ElementContentIterator classListContent = default(ElementContentIterator);
        XmlQueryNodeSequence classIdValue = default(XmlQueryNodeSequence); // null
        XPathNavigator classIdNavigator = default(XPathNavigator); // null
        XmlQueryNodeSequence classListValue = default(XmlQueryNodeSequence); // null
        ElementContentIterator classRootIterator = default(ElementContentIterator);
        XPathNavigator classRootNavigator = default(XPathNavigator); // null
        ElementContentIterator classListNodes = default(ElementContentIterator);
        XmlQueryItemSequence passwordValue = default(XmlQueryItemSequence); // null
        XmlQueryItemSequence passwordRepeatValue = default(XmlQueryItemSequence); // null
        ElementContentIterator resultRootIterator = default(ElementContentIterator);
        XPathNavigator resultRootNavigator = default(XPathNavigator); // null
        ElementContentIterator resultIterator = default(ElementContentIterator);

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
        g(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // Only the first field row sets the collbl and coledt classes on its cells. The surname
        // and email rows follow the same steps with atomized names 37 and 38.
        h(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime forenameRuntime = runtime;
        forenameValue = XmlQueryNodeSequence.CreateOrReuse(forenameValue);
        XmlQueryNodeSequence forenameTarget = forenameValue;
        forenameNavigator = SyncToNavigator(forenameNavigator, parameter);
        if (forenameNavigator.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            forenameTarget.AddClone(forenameNavigator);
            forenameTarget = forenameValue;
        }
        // The edit flag is forwarded to i for the forename, surname and email fields.
        i(forenameRuntime, forenameValue, "Student_Forename", "text", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime surnameRuntime = runtime;
        surnameValue = XmlQueryNodeSequence.CreateOrReuse(surnameValue);
        XmlQueryNodeSequence surnameTarget = surnameValue;
        surnameNavigator = SyncToNavigator(surnameNavigator, parameter);
        if (surnameNavigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            surnameTarget.AddClone(surnameNavigator);
            surnameTarget = surnameValue;
        }
        i(surnameRuntime, surnameValue, "Student_Surename", "text", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Email");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime emailRuntime = runtime;
        emailValue = XmlQueryNodeSequence.CreateOrReuse(emailValue);
        XmlQueryNodeSequence emailTarget = emailValue;
        emailNavigator = SyncToNavigator(emailNavigator, parameter);
        if (emailNavigator.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
            emailTarget.AddClone(emailNavigator);
            emailTarget = emailValue;
        }
        i(emailRuntime, emailValue, "Student_Email", "text", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Płeć");
        output.WriteEndElement();
        // Both branches read attribute 46 and build the same option list. They differ only in j's
        // last argument: 1 when the identifier flag equals 1 exactly, and the edit flag otherwise.
        // For example, an identifier of 0 with an edit flag of 1 passes 1 either way.
        if ((sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER == 1)) {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime sexRuntime = runtime;
            sexValue = XmlQueryNodeSequence.CreateOrReuse(sexValue);
            XmlQueryNodeSequence sexTarget = sexValue;
            sexNavigator = SyncToNavigator(sexNavigator, parameter);
            if (sexNavigator.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1))) {
                sexTarget.AddClone(sexNavigator);
                sexTarget = sexValue;
            }
            // The attribute sequence becomes the selected-value argument of j. It is empty when
            // the attribute is absent.
            XmlQueryNodeSequence sexSelected = sexValue;
            sexOptions = XmlQueryNodeSequence.CreateOrReuse(sexOptions);
            XmlQueryNodeSequence sexOptionsTarget = sexOptions;
            int sexIndex;
            // The result of plec_list is cast to XPathItem and turned into a node list by
            // XsltConvert.ToNodeSet. Each entry is then cloned into sexOptions.
            IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
            // Starting at -1 and incrementing before the bound check visits indices 0 to Count-1.
            // With three entries, indices 0, 1 and 2 are added and index 3 ends the loop. With an
            // empty list, the loop exits at once and j gets no options.
            sexIndex = -1;
            while (true) {
                sexIndex = sexIndex + 1;
                if ((sexIndex >= sexList.Count)) break;
                sexOptionsTarget.AddClone(sexList[sexIndex]);
                sexOptionsTarget = sexOptions;
            }
            // j receives the current value, the option nodes, the field name and the fixed 1.
            // Unlike i, no input type string is passed.
            j(sexRuntime, sexSelected, sexOptions, "Student_Sex", 1);
            output.WriteEndElement();
        } else {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime sexEditRuntime = runtime;
            sexEditValue = XmlQueryNodeSequence.CreateOrReuse(sexEditValue);
            XmlQueryNodeSequence sexEditTarget = sexEditValue;
            sexEditNavigator = SyncToNavigator(sexEditNavigator, parameter);
            if (sexEditNavigator.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1))) {
                sexEditTarget.AddClone(sexEditNavigator);
                sexEditTarget = sexEditValue;
            }
            XmlQueryNodeSequence sexEditSelected = sexEditValue;
            sexEditOptions = XmlQueryNodeSequence.CreateOrReuse(sexEditOptions);
            XmlQueryNodeSequence sexEditOptionsTarget = sexEditOptions;
            int sexEditIndex;
            IList<XPathNavigator> sexEditList = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
            sexEditIndex = -1;
            while (true) {
                sexEditIndex = sexEditIndex + 1;
                if ((sexEditIndex >= sexEditList.Count)) break;
                sexEditOptionsTarget.AddClone(sexEditList[sexEditIndex]);
                sexEditOptionsTarget = sexEditOptions;
            }
            // This is the same call as in the branch above, except that the edit flag replaces the
            // constant 1.
            j(sexEditRuntime, sexEditSelected, sexEditOptions, "Student_Sex", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Numer indeksu");
        output.WriteEndElement();
        // This is the same branching as the sex row. The index-number attribute 47 goes to i with
        // 1 when the identifier flag equals 1, and with the edit flag otherwise.
        if ((sysDollarUsCOREDollarUsSTUDENTDollarUsIDENTIFIER == 1)) {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime indexRuntime = runtime;
            indexValue = XmlQueryNodeSequence.CreateOrReuse(indexValue);
            XmlQueryNodeSequence indexTarget = indexValue;
            indexNavigator = SyncToNavigator(indexNavigator, parameter);
            if (indexNavigator.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                indexTarget.AddClone(indexNavigator);
                indexTarget = indexValue;
            }
            i(indexRuntime, indexValue, "Student_IndexNr", "text", 1);
            output.WriteEndElement();
        } else {
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime indexEditRuntime = runtime;
            indexEditValue = XmlQueryNodeSequence.CreateOrReuse(indexEditValue);
            XmlQueryNodeSequence indexEditTarget = indexEditValue;
            indexEditNavigator = SyncToNavigator(indexEditNavigator, parameter);
            if (indexEditNavigator.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
                indexEditTarget.AddClone(indexEditNavigator);
                indexEditTarget = indexEditValue;
            }
            i(indexEditRuntime, indexEditValue, "Student_IndexNr", "text", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        // The class row can appear only when the edit flag is exactly 0, and only if the document
        // actually contains class entries.
        if ((sysDollarUsCOREDollarUsTABULARDollarUsEDIT == 0)) {
            rootNavigator = SyncToNavigator(rootNavigator, parameter);
            rootNavigator.MoveToRoot();
            // The navigator is moved to the root, and the iterator walks the root's child elements
            // whose local name is atomized name 0.
            rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasClassList = false;
            // The existence check stops at the first element named by atom 48 that has at least
            // one child named by atom 2. The inner break leaves the inner loop, and the flag ends
            // the outer one. If the first such list element has no atom-2 child but a later one
            // does, the later one sets the flag.
            while (!hasClassList && rootIterator.MoveNext()) {
                classListIterator.Create(rootIterator.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
                while (classListIterator.MoveNext()) {
                    classListContent.Create(classListIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    if (classListContent.MoveNext()) {
                        hasClassList = true;
                        break;
                    }
                }
            }
            // When no list element has an atom-2 child, no class row is written, even if attribute
            // 49 is present.
            if (hasClassList) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Klasa");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryRuntime classRuntime = runtime;
                classIdValue = XmlQueryNodeSequence.CreateOrReuse(classIdValue);
                XmlQueryNodeSequence classIdTarget = classIdValue;
                classIdNavigator = SyncToNavigator(classIdNavigator, parameter);
                if (classIdNavigator.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
                    classIdTarget.AddClone(classIdNavigator);
                    classIdTarget = classIdValue;
                }
                // The attribute node for atom 49, if present, is the selected value. The option
                // set is built separately below.
                XmlQueryNodeSequence classSelected = classIdValue;
                classListValue = XmlQueryNodeSequence.CreateOrReuse(classListValue);
                XmlQueryNodeSequence classListTarget = classListValue;
                classRootNavigator = SyncToNavigator(classRootNavigator, parameter);
                classRootNavigator.MoveToRoot();
                classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // The options are every element named by atom 48 under every matching root child,
                // cloned in document order. It is the list elements themselves that are collected,
                // not their atom-2 children, and all of them are included whether or not they have
                // such children.
                while (classRootIterator.MoveNext()) {
                    classListNodes.Create(classRootIterator.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
                    while (classListNodes.MoveNext()) {
                        classListTarget.AddClone(classListNodes.Current);
                        classListTarget = classListValue;
                    }
                }
                // The edit flag is forwarded here, but this call is reached only when that flag is
                // 0, so j always receives 0 from this point.
                j(classRuntime, classSelected, classListValue, "Student_ClassID", sysDollarUsCOREDollarUsTABULARDollarUsEDIT);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Both password rows are written only when the flag equals 1 exactly. Any other value,
        // including 0 or 2, omits them.
        if ((sysDollarUsCOREDollarUsTABULARDollarUsPASSWORD == 1)) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Hasło");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime passwordRuntime = runtime;
            // The value sequence holds one atomic item built from a constant string literal. No
            // attribute of parameter is read, so stored data never fills this field. The input
            // type is "password" and the last argument is 0.
            passwordValue = XmlQueryItemSequence.CreateOrReuse(passwordValue, (System.Xml.XPath.XPathItem)XmlILStorageConverter.StringToAtomicValue(@"", 0, runtime));
            i(passwordRuntime, passwordValue, "Student_Password", "password", 0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Powtórz hasło");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime passwordRepeatRuntime = runtime;
            // The repeat field is built the same way as the first password field, but under its
            // own field name.
            passwordRepeatValue = XmlQueryItemSequence.CreateOrReuse(passwordRepeatValue, (System.Xml.XPath.XPathItem)XmlILStorageConverter.StringToAtomicValue(@"", 0, runtime));
            i(passwordRepeatRuntime, passwordRepeatValue, "Student_PasswordRe", "password", 0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // The table is closed before the loop below, so anything fb writes comes after the table
        // rather than inside it.
        output.WriteEndElement();
        // The same root walk is used as for the class list, but for children named by atom 50. fb
        // is called once for each match, in document order. No match means no call.
        resultRootNavigator = SyncToNavigator(resultRootNavigator, parameter);
        resultRootNavigator.MoveToRoot();
        resultRootIterator.Create(resultRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (resultRootIterator.MoveNext()) {
            resultIterator.Create(resultRootIterator.Current, runtime.GetAtomizedName(50), runtime.GetAtomizedName(1));
            while (resultIterator.MoveNext()) {
                fb(runtime, resultIterator.Current);
            }
        }
    }
    /// <summary>
    /// Writes an empty div with class "clc", then a div with class "adminerror" that holds a copy
    /// of parameter. The class attribute of each div is written before any of its content.
    /// </summary>
    private static void co(XmlQueryRuntime runtime, XPathNavigator parameter) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        // The empty comment is the div's only content, so the serializer writes the div with
        // separate start and end tags instead of as an empty element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf writes parameter together with its whole subtree into the div. The empty
        // comment after it keeps the div from being empty even when the copy writes nothing.
        output.XsltCopyOf(parameter);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the same leading "clc" div as the other message writers, then passes each element
    /// child of parameter to fb in document order. Text, comments and other non-element children
    /// are skipped. With no element children, only the div is written.
    /// </summary>
    private static void cp(XmlQueryRuntime runtime, XPathNavigator parameter) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        // The iterator is a struct. Create binds it to parameter and restricts it to child nodes
        // of kind Element.
        NodeKindContentIterator childIterator = default(NodeKindContentIterator);
        childIterator.Create(parameter, XPathNodeType.Element);
        while (childIterator.MoveNext()) {
            fb(runtime, childIterator.Current);
        }
    }
    /// <summary>
    /// Writes an empty "clc" div, then a div with class "admininformation" that holds a copy of
    /// parameter and ends with an empty comment.
    /// </summary>
    private static void cq(XmlQueryRuntime runtime, XPathNavigator parameter) {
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
        output.XsltCopyOf(parameter);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes the same pair of divs as cq, with class "adminexception" on the div that holds the
    /// copied parameter.
    /// </summary>
    private static void cr(XmlQueryRuntime runtime, XPathNavigator parameter) {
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
        output.XsltCopyOf(parameter);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes an empty "clc" div, then an "adminerror" div containing a copy of parameter and an
    /// empty comment. The output matches co's for the same input.
    /// </summary>
    private static void cs(XmlQueryRuntime runtime, XPathNavigator parameter) {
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
        output.XsltCopyOf(parameter);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
}
