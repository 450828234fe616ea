public static partial class c_ajax_elearning {
    /// <summary>
    /// Builds the admin URL as plain text in the current output: the base URL, then "?" or "&amp;",
    /// then "area=" and the area value, then "&amp;" and the extra parameters when these are
    /// non-empty. The base URL is the first value found by walking from the document root, so the
    /// result does not depend on which node current points at. For example, base "admin.aspx", area
    /// "users" and params "id=5" give "admin.aspx?area=users&amp;id=5". n calls this inside a
    /// result tree fragment to build an href.
    /// </summary>
    private static void m(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> area, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> @params) {
        // The first iterator set finds the base URL. The set on the lines below repeats the same
        // walk to pick the separator, so neither walk reuses the other's iterator state.
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator sectionIterator = new System.Xml.Xsl.Runtime.ElementContentIterator(), valueIterator = new System.Xml.Xsl.Runtime.ElementContentIterator(), separatorRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator separatorRootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator separatorSectionIterator = new System.Xml.Xsl.Runtime.ElementContentIterator(), separatorValueIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryOutput baseUrlOutput = output;
        // The navigator is taken from current and moved to the document root. The lookup therefore
        // starts from the top of the document whatever the context node is.
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        // Iterates the root's child elements that match the runtime's atomized names at indexes 0
        // and 1. These are a local name and a namespace compared by reference.
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string baseUrl = "";
        bool baseUrlFound = false;
        // The outer loop checks the found flag before moving on, so it stops at the first root
        // child that yields a value. Later root children are never visited.
        while (!baseUrlFound && rootIterator.MoveNext()) {
            // Each matching root child is searched for children matching names 20 and 1. Each of
            // those is then searched for children matching 34 and 1.
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                valueIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(34), runtime.GetAtomizedName(1));
                // Only the first matching value child of a section counts. The break leaves the
                // section loop, and the flag then ends the root loop, so the first hit in document
                // order wins.
                if (valueIterator.MoveNext()) {
                    baseUrl = valueIterator.Current.Value;
                    baseUrlFound = true;
                    break;
                }
            }
        }
        // Written even when nothing matched, in which case the URL starts with an empty base.
        baseUrlOutput.WriteString(baseUrl);
        System.Xml.Xsl.Runtime.XmlQueryOutput separatorOutput = output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime separatorRuntime = runtime;
        separatorRootNavigator = SyncToNavigator(separatorRootNavigator, current);
        separatorRootNavigator.MoveToRoot();
        separatorRootIterator.Create(separatorRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string separatorUrl = "";
        bool separatorUrlFound = false;
        // Same three-level walk as above, repeated on fresh iterators. It yields the same first
        // value in document order, which is used only to choose the separator.
        while (!separatorUrlFound && separatorRootIterator.MoveNext()) {
            separatorSectionIterator.Create(separatorRootIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
            while (separatorSectionIterator.MoveNext()) {
                separatorValueIterator.Create(separatorSectionIterator.Current, runtime.GetAtomizedName(34), runtime.GetAtomizedName(1));
                if (separatorValueIterator.MoveNext()) {
                    separatorUrl = separatorValueIterator.Current.Value;
                    separatorUrlFound = true;
                    break;
                }
            }
        }
        // If the found value has no "?", the separator is "?", otherwise "&". So "page.aspx"
        // becomes "page.aspx?" and "page.aspx?lang=pl" becomes "page.aspx?lang=pl&". An empty
        // value also gets "?". The choice is wrapped as a text fragment and its string value is
        // written out.
        separatorOutput.WriteString(separatorRuntime.TextRtfConstruction(!System.Xml.Xsl.Runtime.XsltFunctions.Contains(separatorUrl, "?") ? "?" : "&", "file:///d:/Work/Vendor/Portal/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl").Value);
        output.WriteString("area=");
        // area is a sequence and is turned into its XPath string value. For the single atomic
        // value that n passes, this is that string.
        output.WriteString(System.Xml.Xsl.Runtime.XsltConvert.ToString(area));
        // paramsOutput keeps the outer writer. The next call replaces output with a writer for a
        // new fragment, and the collected text must go back to the outer writer.
        System.Xml.Xsl.Runtime.XmlQueryOutput paramsOutput = output;
        // The "&" and parameter text are built in a separate result tree fragment, so they reach
        // the URL only through the fragment's string value.
        runtime.StartRtfConstruction("file:///d:/Work/Vendor/Portal/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        // An empty params string adds nothing, not even the "&". For example, area "users" with
        // empty params ends the URL at "area=users".
        if ((System.Xml.Xsl.Runtime.XsltConvert.ToString(@params).Length > 0)) {
            output.WriteStringUnchecked("&");
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(@params));
        }
        // EndRtfConstruction closes the fragment and hands output back. Its string value, either
        // empty or "&" plus params, is appended to the URL.
        paramsOutput.WriteString(runtime.EndRtfConstruction(out output).Value);
    }
    
    /// <summary>
    /// Writes an anchor element whose href is the URL that m builds for area and params. The title
    /// text is used both as the title attribute and as the visible link text.
    /// </summary>
    private static void n(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, string title, string area, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> @params) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("a");
        // The href attribute is opened before its value is known. The value is built in a fragment
        // below and then written as one string.
        output.WriteStartAttributeUnchecked("href");
        // hrefOutput keeps the writer that holds the open href attribute. output is then
        // redirected to the fragment writer until EndRtfConstruction returns it.
        System.Xml.Xsl.Runtime.XmlQueryOutput hrefOutput = output;
        // m writes through runtime.Output. Starting a fragment here collects m's whole URL as text
        // instead of sending it straight into the attribute.
        runtime.StartRtfConstruction("file:///d:/Work/Vendor/Portal/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        System.Xml.Xsl.Runtime.XmlQueryRuntime linkRuntime = runtime;
        System.Xml.XPath.XPathNavigator linkContext = current;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence areaSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        // m takes a sequence of items, so the area string is wrapped as a one-item atomic
        // sequence. m later turns it back into the same string.
        areaSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(areaSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue(area, 0, runtime));
        m(linkRuntime, linkContext, areaSequence, @params);
        // Ending the fragment restores output to the outer writer. The fragment's string value,
        // which is the full URL from m, becomes the href value.
        hrefOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteEndAttributeUnchecked();
        // The attribute must be finished before the title attribute and the element content begin.
        // Attributes cannot follow StartElementContentUnchecked.
        output.WriteStartAttributeUnchecked("title");
        output.WriteStringUnchecked(title);
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The same title string fills both the attribute and the text content.
        output.WriteStringUnchecked(title);
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Emits a two-column table with class "userdetailstable". A header row spans both columns,
    /// then label/field rows for title, forename and surname are read from attributes of current.
    /// When isstudent is 0, email and phone rows follow. When ispassword is also 1, two empty
    /// password rows follow. Each field row hands a zero-or-one node sequence and a field name to i
    /// along with readonly. isadmin is accepted but not read here.
    /// </summary>
    private static void o(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, double @readonly, double isadmin, double isstudent, double ispassword) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Every element opened in this method is closed before return, ending with the table at
        // the last line. Callers get one complete table element.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // colspan "2" lets the heading cell span the label column and the field column below it.
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // g receives the runtime and a fixed heading string and writes inside the open cell.
        g(runtime, "Dane nauczyciela");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // Only the first data row sets classes "collbl" and "coledt" on its cells. Later rows in
        // this table write plain td elements.
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        h(runtime, "Tytuł");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // The steps below build a node sequence holding the attribute of current that matches
        // names 35 and 1. If the attribute is missing, the sequence stays empty.
        System.Xml.Xsl.Runtime.XmlQueryRuntime titleRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence titleNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        titleNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(titleNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence titleTarget = titleNodes;
        System.Xml.XPath.XPathNavigator titleNavigator = default(System.Xml.XPath.XPathNavigator);
        titleNavigator = SyncToNavigator(titleNavigator, current);
        // MoveToAttribute moves this navigator only when the attribute exists. AddClone then
        // stores a copy, so current itself is never moved.
        if (titleNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
            titleTarget.AddClone(titleNavigator);
            titleTarget = titleNodes;
        }
        // i receives the attribute sequence, the field name "Instructor_Title", the type "text"
        // and the caller's readonly value.
        i(titleRuntime, titleNodes, "Instructor_Title", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // This label cell and the field cell below carry no class attribute, unlike the first row.
        h(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime forenameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence forenameNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        forenameNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(forenameNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence forenameTarget = forenameNodes;
        System.Xml.XPath.XPathNavigator forenameNavigator = default(System.Xml.XPath.XPathNavigator);
        forenameNavigator = SyncToNavigator(forenameNavigator, current);
        // Same pattern as the title row, reading the attribute that matches names 36 and 1.
        if (forenameNavigator.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            forenameTarget.AddClone(forenameNavigator);
            forenameTarget = forenameNodes;
        }
        i(forenameRuntime, forenameNodes, "Instructor_Forename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime surnameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence surnameNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        surnameNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(surnameNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence surnameTarget = surnameNodes;
        System.Xml.XPath.XPathNavigator surnameNavigator = default(System.Xml.XPath.XPathNavigator);
        surnameNavigator = SyncToNavigator(surnameNavigator, current);
        // Same pattern again for names 37 and 1. The field name passed on is
        // "Instructor_Surename", spelled as written.
        if (surnameNavigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            surnameTarget.AddClone(surnameNavigator);
            surnameTarget = surnameNodes;
        }
        i(surnameRuntime, surnameNodes, "Instructor_Surename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // These locals are declared outside the branch. They are only assigned and used when the
        // student flag is 0.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence emailNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator emailNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence phoneNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator phoneNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence passwordValue = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence), passwordRepeatValue = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        // The flags are XPath numbers, so they are compared as doubles. Any value other than
        // exactly 0.0, such as 1.0 or NaN, skips the email, phone and password rows.
        if ((isstudent == 0.0)) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Email");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime emailRuntime = runtime;
            emailNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(emailNodes);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence emailTarget = emailNodes;
            emailNavigator = SyncToNavigator(emailNavigator, current);
            // Email and phone come from attributes matching names 38 and 39 (namespace name 1).
            // Each yields an empty sequence if the attribute is absent.
            if (emailNavigator.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
                emailTarget.AddClone(emailNavigator);
                emailTarget = emailNodes;
            }
            i(emailRuntime, emailNodes, "Instructor_Email", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime phoneRuntime = runtime;
            phoneNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(phoneNodes);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence phoneTarget = phoneNodes;
            phoneNavigator = SyncToNavigator(phoneNavigator, current);
            if (phoneNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
                phoneTarget.AddClone(phoneNavigator);
                phoneTarget = phoneNodes;
            }
            i(phoneRuntime, phoneNodes, "Instructor_Tel", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // Password rows appear only when ispassword is exactly 1.0 and isstudent is 0.0. Any
            // other ispassword value omits both rows.
            if ((ispassword == 1.0)) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime passwordRuntime = runtime;
                // The password field gets no value from the document. An empty string is wrapped
                // as a one-item sequence instead of reading an attribute.
                passwordValue = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordValue, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                // readonly is passed as 0.0 here rather than the caller's value, and the type is
                // "password". The same holds for the repeat field below.
                i(passwordRuntime, passwordValue, "Instructor_Password", "password", 0.0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Powtórz hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime passwordRepeatRuntime = runtime;
                passwordRepeatValue = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordRepeatValue, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(passwordRepeatRuntime, passwordRepeatValue, "Instructor_PasswordRe", "password", 0.0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Closes the table opened at the start. The optional rows above are all closed inside
        // their branches, so nesting stays balanced for every flag combination.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Emits a two-column "userdetailstable" with a spanning heading and rows for name, two address
    /// lines, post code and town. Each row reads an attribute of current into a zero-or-one node
    /// sequence and passes it to i. When isstudent is 0, phone and fax rows follow. Every field
    /// here is passed 1.0 as the readonly argument, so the readonly and isadmin parameters are not
    /// read.
    /// </summary>
    private static void p(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, double @readonly, double isadmin, double isstudent) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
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
        System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        nameNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameTarget = nameNodes;
        System.Xml.XPath.XPathNavigator nameNavigator = default(System.Xml.XPath.XPathNavigator);
        nameNavigator = SyncToNavigator(nameNavigator, current);
        // Names 23 and 1 are the same pair that q uses for its name row, read here from whatever
        // element current is.
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
            nameTarget.AddClone(nameNavigator);
            nameTarget = nameNodes;
        }
        // The literal 1.0 is passed where o passes the caller's readonly value.
        i(nameRuntime, nameNodes, "School_Name", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime addressLine1Runtime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine1Nodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        addressLine1Nodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(addressLine1Nodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine1Target = addressLine1Nodes;
        System.Xml.XPath.XPathNavigator addressLine1Navigator = default(System.Xml.XPath.XPathNavigator);
        addressLine1Navigator = SyncToNavigator(addressLine1Navigator, current);
        if (addressLine1Navigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
            addressLine1Target.AddClone(addressLine1Navigator);
            addressLine1Target = addressLine1Nodes;
        }
        i(addressLine1Runtime, addressLine1Nodes, "School_AddressLine1", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The second address line gets an empty label, so its label cell is written with no
        // visible text.
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime addressLine2Runtime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine2Nodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        addressLine2Nodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(addressLine2Nodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine2Target = addressLine2Nodes;
        System.Xml.XPath.XPathNavigator addressLine2Navigator = default(System.Xml.XPath.XPathNavigator);
        addressLine2Navigator = SyncToNavigator(addressLine2Navigator, current);
        // Second address line, read from the attribute matching names 41 and 1.
        if (addressLine2Navigator.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
            addressLine2Target.AddClone(addressLine2Navigator);
            addressLine2Target = addressLine2Nodes;
        }
        i(addressLine2Runtime, addressLine2Nodes, "School_AddressLine2", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime postCodeRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence postCodeNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        postCodeNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(postCodeNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence postCodeTarget = postCodeNodes;
        System.Xml.XPath.XPathNavigator postCodeNavigator = default(System.Xml.XPath.XPathNavigator);
        postCodeNavigator = SyncToNavigator(postCodeNavigator, current);
        // Post code and town read names 42 and 43 in the same way.
        if (postCodeNavigator.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
            postCodeTarget.AddClone(postCodeNavigator);
            postCodeTarget = postCodeNodes;
        }
        i(postCodeRuntime, postCodeNodes, "School_PostCode", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime townRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence townNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        townNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(townNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence townTarget = townNodes;
        System.Xml.XPath.XPathNavigator townNavigator = default(System.Xml.XPath.XPathNavigator);
        townNavigator = SyncToNavigator(townNavigator, current);
        if (townNavigator.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
            townTarget.AddClone(townNavigator);
            townTarget = townNodes;
        }
        i(townRuntime, townNodes, "School_Town", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence phoneNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator phoneNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence faxNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator faxNavigator = default(System.Xml.XPath.XPathNavigator);
        // Same exact 0.0 test as in o. Only this value adds the phone and fax rows.
        if ((isstudent == 0.0)) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime phoneRuntime = runtime;
            phoneNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(phoneNodes);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence phoneTarget = phoneNodes;
            phoneNavigator = SyncToNavigator(phoneNavigator, current);
            // Phone uses the same names, 39 and 1, as the instructor phone row in o, but is passed
            // on as "School_Tel".
            if (phoneNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
                phoneTarget.AddClone(phoneNavigator);
                phoneTarget = phoneNodes;
            }
            i(phoneRuntime, phoneNodes, "School_Tel", "text", 1.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime faxRuntime = runtime;
            faxNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(faxNodes);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence faxTarget = faxNodes;
            faxNavigator = SyncToNavigator(faxNavigator, current);
            // Fax reads names 44 and 1. Like every other row here, it is passed 1.0 as readonly.
            if (faxNavigator.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
                faxTarget.AddClone(faxNavigator);
                faxTarget = faxNodes;
            }
            i(faxRuntime, faxNodes, "School_Fax", "text", 1.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table. The optional rows are closed inside their branch, so the element
        // structure is the same shape either way.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Emits a two-column "userdetailstable" with a spanning heading and a name row that uses the
    /// caller's readonly value. A school-year row is added only when current has a non-empty
    /// attribute for names 45 and 1, and that row is passed 1.0 as readonly. The isstudent and
    /// isadmin parameters are not read.
    /// </summary>
    private static void q(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, double @readonly, double isadmin, double isstudent) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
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
        System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        nameNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameNodes);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameTarget = nameNodes;
        System.Xml.XPath.XPathNavigator nameNavigator = default(System.Xml.XPath.XPathNavigator);
        nameNavigator = SyncToNavigator(nameNavigator, current);
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
            nameTarget.AddClone(nameNavigator);
            nameTarget = nameNodes;
        }
        // Unlike the school table, the class name row passes readonly through from the caller.
        i(nameRuntime, nameNodes, "Class_Name", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // A separate navigator tests the year attribute first, so the row is written only when
        // there is text to show.
        System.Xml.XPath.XPathNavigator yearCheckNavigator = default(System.Xml.XPath.XPathNavigator);
        yearCheckNavigator = SyncToNavigator(yearCheckNavigator, current);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence yearNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator yearNavigator = default(System.Xml.XPath.XPathNavigator);
        // A missing attribute and an empty attribute are treated the same: both give length 0 and
        // the row is skipped. For example, an attribute value of "2023/2024" has length 9, so the
        // row is written.
        if ((((yearCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1)) ? yearCheckNavigator.Value : "")).Length > 0)) {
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
            System.Xml.Xsl.Runtime.XmlQueryRuntime yearRuntime = runtime;
            // The attribute is looked up again to build the node sequence. The earlier check only
            // produced a string.
            yearNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(yearNodes);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence yearTarget = yearNodes;
            yearNavigator = SyncToNavigator(yearNavigator, current);
            if (yearNavigator.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1))) {
                yearTarget.AddClone(yearNavigator);
                yearTarget = yearNodes;
            }
            // The year field is passed 1.0 for readonly regardless of the caller's value.
            i(yearRuntime, yearNodes, "Class_SchoolYear", "text", 1.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table opened at the start. With or without the year row, the output is one
        // complete table element.
        output.WriteEndElement();
    }
}
