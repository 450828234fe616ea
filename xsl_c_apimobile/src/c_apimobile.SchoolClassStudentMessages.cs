using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_apimobile {

    // School details table.
    private static void ci(XmlQueryRuntime runtime, XPathNavigator input, double readOnly, double isadmin, double isstudent) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // Attributes must be written before this call, because no attribute can be added once
        // element content has started.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        // The header cell spans both columns, label and value, so the title sits above the whole
        // table.
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        g(runtime, "Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // Only the first data row puts classes on its cells. The later rows write bare cells.
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        h(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();

        // If the attribute is absent, the sequence stays empty and is still passed on, so the row
        // is written either way.
        XmlQueryNodeSequence schoolName = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator schoolNameNav = SyncToNavigator(null, input);
        // MoveToAttribute repositions the navigator it is called on when it succeeds, so the
        // lookup runs on the navigator from SyncToNavigator and input is left where it is.
        if (schoolNameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)))
        {
            schoolName.AddClone(schoolNameNav);
        }
        i(runtime, schoolName, "School_Name", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");

        XmlQueryNodeSequence schoolAddress = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator schoolAddressNav = SyncToNavigator(null, input);
        if (schoolAddressNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)))
        {
            schoolAddress.AddClone(schoolAddressNav);
        }
        i(runtime, schoolAddress, "School_AddressLine1", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The second address line has a blank label, so it reads as a continuation of the row
        // above.
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");

        XmlQueryNodeSequence schoolAddress2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator schoolAddress2Nav = SyncToNavigator(null, input);
        if (schoolAddress2Nav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)))
        {
            schoolAddress2.AddClone(schoolAddress2Nav);
        }
        i(runtime, schoolAddress2, "School_AddressLine2", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");

        XmlQueryNodeSequence schoolPostCode = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator schoolPostCodeNav = SyncToNavigator(null, input);
        if (schoolPostCodeNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)))
        {
            schoolPostCode.AddClone(schoolPostCodeNav);
        }
        i(runtime, schoolPostCode, "School_PostCode", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");

        XmlQueryNodeSequence schoolTown = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator schoolTownNav = SyncToNavigator(null, input);
        if (schoolTownNav.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1)))
        {
            schoolTown.AddClone(schoolTownNav);
        }
        i(runtime, schoolTown, "School_Town", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        // Phone and fax are not shown to students
        if (isstudent == 0d)
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");

            XmlQueryNodeSequence schoolTel = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator schoolTelNav = SyncToNavigator(null, input);
            if (schoolTelNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)))
            {
                schoolTel.AddClone(schoolTelNav);
            }
            i(runtime, schoolTel, "School_Tel", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");

            XmlQueryNodeSequence schoolFax = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator schoolFaxNav = SyncToNavigator(null, input);
            if (schoolFaxNav.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1)))
            {
                schoolFax.AddClone(schoolFaxNav);
            }
            i(runtime, schoolFax, "School_Fax", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }

        // This closes the table. Every conditional block above closes its own tr, so the nesting
        // matches whichever rows were written.
        output.WriteEndElement();
    }

    // Class details table.
    private static void cj(XmlQueryRuntime runtime, XPathNavigator input, double readOnly, double isadmin, double isstudent) {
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

        XmlQueryNodeSequence className = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator classNameNav = SyncToNavigator(null, input);
        // This is the same attribute name (19) that ci reads for the school name. Both methods
        // read it from their own input node.
        if (classNameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)))
        {
            className.AddClone(classNameNav);
        }
        // The class name follows readOnly, whereas every school field and the school year pass a
        // fixed 1d.
        i(runtime, className, "Class_Name", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");

        // The school year row is shown only when the value is not empty
        XPathNavigator schoolYearTest = SyncToNavigator(null, input);
        // A missing school-year attribute and one that is present but empty both give "", so
        // either way the row is skipped.
        string schoolYearValue = schoolYearTest.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1)) ? schoolYearTest.Value : "";
        if (schoolYearValue.Length > 0)
        {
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

            XmlQueryNodeSequence schoolYear = XmlQueryNodeSequence.CreateOrReuse(null);
            // The attribute is read a second time so the field gets the node itself, not the
            // string tested above.
            XPathNavigator schoolYearNav = SyncToNavigator(null, input);
            if (schoolYearNav.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1)))
            {
                schoolYear.AddClone(schoolYearNav);
            }
            i(runtime, schoolYear, "Class_SchoolYear", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Whether or not the school-year row was written, only the table is left open at this
        // point.
        output.WriteEndElement();
    }

    // Student details table.
    private static void ck(XmlQueryRuntime runtime, XPathNavigator input, double readOnly, double isadmin, double ispassword, double isstudent) {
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
        h(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();

        XmlQueryNodeSequence forename = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator forenameNav = SyncToNavigator(null, input);
        if (forenameNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)))
        {
            forename.AddClone(forenameNav);
        }
        i(runtime, forename, "Student_Forename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");

        XmlQueryNodeSequence surename = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator surenameNav = SyncToNavigator(null, input);
        if (surenameNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)))
        {
            surename.AddClone(surenameNav);
        }
        i(runtime, surename, "Student_Surename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Email");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");

        XmlQueryNodeSequence email = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator emailNav = SyncToNavigator(null, input);
        if (emailNav.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)))
        {
            email.AddClone(emailNav);
        }
        i(runtime, email, "Student_Email", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Płeć");
        output.WriteEndElement();

        // Students see their sex read-only
        if (isstudent == 1d)
        {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence sex = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator sexNav = SyncToNavigator(null, input);
            if (sexNav.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)))
            {
                sex.AddClone(sexNav);
            }
            XmlQueryNodeSequence sexOptions = XmlQueryNodeSequence.CreateOrReuse(null);
            // The result of plec_list is turned into a node list and each node is cloned into the
            // option sequence, so the options hold copies rather than the nodes it returned.
            IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
            for (int index = 0; index < sexList.Count; index++)
            {
                sexOptions.AddClone(sexList[index]);
            }
            j(runtime, sex, sexOptions, "Student_Sex", 1d);
            output.WriteEndElement();
        }
        else
        {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence sex = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator sexNav = SyncToNavigator(null, input);
            if (sexNav.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1)))
            {
                sex.AddClone(sexNav);
            }
            XmlQueryNodeSequence sexOptions = XmlQueryNodeSequence.CreateOrReuse(null);
            IList<XPathNavigator> sexList = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
            for (int index = 0; index < sexList.Count; index++)
            {
                sexOptions.AddClone(sexList[index]);
            }
            j(runtime, sex, sexOptions, "Student_Sex", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Numer indeksu");
        output.WriteEndElement();

        // Students see their index number read-only
        if (isstudent == 1d)
        {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence indexNr = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator indexNrNav = SyncToNavigator(null, input);
            if (indexNrNav.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1)))
            {
                indexNr.AddClone(indexNrNav);
            }
            i(runtime, indexNr, "Student_IndexNr", "text", 1d);
            output.WriteEndElement();
        }
        else
        {
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence indexNr = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator indexNrNav = SyncToNavigator(null, input);
            if (indexNrNav.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1)))
            {
                indexNr.AddClone(indexNrNav);
            }
            i(runtime, indexNr, "Student_IndexNr", "text", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");

        // Class choice, only when editable and a class list with entries exists
        if (readOnly == 0d)
        {
            // A class list counts only if it has at least one child element with name 2. A
            // class-list element with no such child does not make the row appear.
            XPathNavigator root = SyncToNavigator(null, input);
            root.MoveToRoot();
            ElementContentIterator documents = default(ElementContentIterator);
            documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasClassList = false;
            // The break below leaves only the inner loop. The !hasClassList test in this condition
            // then stops the outer scan at the first document that has a qualifying list.
            while (!hasClassList && documents.MoveNext())
            {
                ElementContentIterator classLists = default(ElementContentIterator);
                classLists.Create(documents.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
                while (classLists.MoveNext())
                {
                    ElementContentIterator entries = default(ElementContentIterator);
                    entries.Create(classLists.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    if (entries.MoveNext())
                    {
                        hasClassList = true;
                        break;
                    }
                }
            }

            if (hasClassList)
            {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Klasa");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");

                XmlQueryNodeSequence classId = XmlQueryNodeSequence.CreateOrReuse(null);
                XPathNavigator classIdNav = SyncToNavigator(null, input);
                if (classIdNav.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1)))
                {
                    classId.AddClone(classIdNav);
                }

                // The options gather every class-list element under every root element, empty ones
                // included, not just the list that passed the test above.
                XmlQueryNodeSequence classOptions = XmlQueryNodeSequence.CreateOrReuse(null);
                XPathNavigator optionsRoot = SyncToNavigator(null, input);
                optionsRoot.MoveToRoot();
                ElementContentIterator optionDocuments = default(ElementContentIterator);
                optionDocuments.Create(optionsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (optionDocuments.MoveNext())
                {
                    ElementContentIterator optionLists = default(ElementContentIterator);
                    optionLists.Create(optionDocuments.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
                    while (optionLists.MoveNext())
                    {
                        classOptions.AddClone(optionLists.Current);
                    }
                }
                // This branch runs only when readOnly == 0d, so the value passed here is always 0.
                j(runtime, classId, classOptions, "Student_ClassID", readOnly);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }

        // The rows appear only for exactly 1. Any other value, 0 or 2 alike, leaves them out.
        if (ispassword == 1d)
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Hasło");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            // The password fields always start with an empty value and are never filled from
            // input.
            XmlQueryItemSequence password = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            // The flag is fixed at 0d, so this field ignores readOnly and isstudent.
            i(runtime, password, "Student_Password", "password", 0d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Powtórz hasło");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryItemSequence passwordRepeat = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(runtime, passwordRepeat, "Student_PasswordRe", "password", 0d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // The table is closed before the nodes below are processed, so their output follows the
        // table rather than sitting inside it.
        output.WriteEndElement();

        // Every element with name 46 under each root element is processed, in document order. If
        // there are none, nothing is written after the table.
        XPathNavigator dataRoot = SyncToNavigator(null, input);
        dataRoot.MoveToRoot();
        ElementContentIterator dataDocuments = default(ElementContentIterator);
        dataDocuments.Create(dataRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (dataDocuments.MoveNext())
        {
            ElementContentIterator dataNodes = default(ElementContentIterator);
            dataNodes.Create(dataDocuments.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
            while (dataNodes.MoveNext())
            {
                es(runtime, dataNodes.Current);
            }
        }
    }

    // Admin error box.
    private static void cl(XmlQueryRuntime runtime, XPathNavigator input) {
        // Output is identical to cp: a clearing div, then an adminerror div holding a copy of
        // input.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives the div a child node, so it is never written as an empty
        // element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        // The whole input node is copied, the element itself and its subtree, not just its
        // content.
        output.XsltCopyOf(input);
        // As with the clearing div, the comment keeps this div non-empty even when the copy adds
        // nothing.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    // Clearing div followed by the child elements.
    private static void cm(XmlQueryRuntime runtime, XPathNavigator input) {
        // The clearing div is always written, even when input has no element children.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();

        NodeKindContentIterator children = default(NodeKindContentIterator);
        // Only element children are passed on. Text, comment and processing-instruction children
        // are skipped.
        children.Create(input, XPathNodeType.Element);
        while (children.MoveNext())
        {
            es(runtime, children.Current);
        }
    }

    // Admin information box.
    private static void cn(XmlQueryRuntime runtime, XPathNavigator input) {
        // This follows the same layout as cl, with the class admininformation.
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
        output.XsltCopyOf(input);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    // Admin exception box.
    private static void co(XmlQueryRuntime runtime, XPathNavigator input) {
        // This follows the same layout as cl, with the class adminexception.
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
        output.XsltCopyOf(input);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    // Admin error box.
    private static void cp(XmlQueryRuntime runtime, XPathNavigator input) {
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
        output.XsltCopyOf(input);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
}
