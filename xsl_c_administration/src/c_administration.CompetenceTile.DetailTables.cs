public static partial class c_administration {
    /// <summary>
    /// Writes one competence tile into the current output, then a separator div. If image_url is
    /// non-empty, the tile is a div.competencebox holding a link that wraps an img. Otherwise it is
    /// a div holding a text link, which is built as a result tree fragment and passed to au.
    /// image_url, onclick and width must not be null, because their Length is read. link must not
    /// be null either, since its Value becomes the href in both branches.
    /// </summary>
    private static void WriteAttribute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string image_url, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> title, System.Xml.XPath.XPathNavigator link, string onclick, string width) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The presence of an image decides the branch. An empty image_url selects the text-link
        // form, and the width argument only matters in that form.
        if (image_url.Length > 0) {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("competencebox");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("a");
            output.WriteStartAttributeUnchecked("href");
            // The href is the string value of whatever node link points at, written as-is.
            output.WriteStringUnchecked(link.Value);
            output.WriteEndAttributeUnchecked();
            // An empty onclick leaves the attribute out entirely instead of writing onclick="".
            if (onclick.Length > 0) {
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked(onclick);
                output.WriteEndAttributeUnchecked();
            }
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("img");
            output.WriteStartAttributeUnchecked("src");
            output.WriteStringUnchecked(image_url);
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            // XsltConvert.ToString follows XPath string() rules: the title is the string value of
            // the first item, or "" for an empty sequence.
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(title));
            output.WriteEndAttributeUnchecked();
            // The img gets no children. The closes then run img, a, and finally the outer div that
            // was opened with WriteStartElementLocalName.
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("img");
            output.WriteEndElementUnchecked("a");
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_inlineElement N610_elementResolved competencebox");
            output.WriteEndAttributeUnchecked();
            // The style attribute appears only for a non-empty width. The value is pasted between
            // "width:" and "px;" without checks, so "120" gives style="width:120px;margin: auto;".
            if (width.Length > 0) {
                output.WriteStartAttributeUnchecked("style");
                output.WriteStringUnchecked("width:");
                output.WriteStringUnchecked(width);
                output.WriteStringUnchecked("px;margin: auto;");
                output.WriteEndAttributeUnchecked();
            }
            // Keeps the runtime for the call to au below, because the next statement redirects
            // output.
            System.Xml.Xsl.Runtime.XmlQueryRuntime rtfRuntime = runtime;
            // From here until EndRtfConstruction, output points at a fragment writer, so the inner
            // div goes into a result tree fragment rather than the page. The outer div's class and
            // style attributes must already be written, because they belong to the page writer.
            runtime.StartRtfConstruction("file:///d:/Work/Vendor/Project/Client_1142/PL/WebApplication/ResorcesProjects/client/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("competencename fontcompetencename");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("a");
            output.WriteStartAttributeUnchecked("href");
            output.WriteStringUnchecked(link.Value);
            output.WriteEndAttributeUnchecked();
            if (onclick.Length > 0) {
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked(onclick);
                output.WriteEndAttributeUnchecked();
            }
            output.StartElementContentUnchecked();
            // In this form the title text is the link's visible content, whereas the image form
            // uses it only as a tooltip.
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(title));
            output.WriteEndElementUnchecked("a");
            output.WriteEndElement();
            // EndRtfConstruction returns the finished fragment and resets output to the page
            // writer. Whatever au writes for that fragment becomes the content of the outer div.
            au(rtfRuntime, runtime.EndRtfConstruction(out output));
            // Closes the outer div opened before the fragment. This works only because output was
            // restored by EndRtfConstruction on the previous line.
            output.WriteEndElement();
        }
        // Both branches end here, so every tile is followed by exactly one "cls competenceboxsep"
        // div.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls competenceboxsep");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives the separator div a child node, so it is never written as an
        // element with no content.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a URL as text to the current output. The pieces are a base value from the input
    /// document, then "?" or "&amp;", then "area=" plus area, then "&amp;" plus params if params is
    /// non-empty. For example, a base of "page.aspx", area "x" and params "id=5" give
    /// "page.aspx?area=x&amp;id=5". A base of "page.aspx?a=1" gives
    /// "page.aspx?a=1&amp;area=x&amp;id=5". The base is the value of the first matching element
    /// found under the document root, whatever node context points at.
    /// </summary>
    private static void z(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> area, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> @params) {
        System.Xml.Xsl.Runtime.ElementContentIterator schoolIterator = default;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator instructorIterator = default, guidIterator = default, separatorSchoolIterator = default;
        System.Xml.XPath.XPathNavigator separatorRootNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator separatorInstructorIterator = default, separatorGuidIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryOutput guidOutput = output;
        // The search starts from the document root, not the context node, so the result does not
        // depend on where the caller is positioned.
        rootNavigator = SyncToNavigator(rootNavigator, context);
        rootNavigator.MoveToRoot();
        // The search walks three levels of child elements: atomized name 12 under the root, then
        // 23, then 42, all in the namespace of atomized name 1.
        schoolIterator.Create(rootNavigator, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        string instructorGuid = "";
        bool guidFound = false;
        // The outer loop stops once guidFound is set. Only the first element of name 42 found in
        // document order is used, and later matches are ignored.
        while (!guidFound && schoolIterator.MoveNext()) {
            instructorIterator.Create(schoolIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (instructorIterator.MoveNext()) {
                guidIterator.Create(instructorIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                // Only the first name-42 child of each name-23 element is examined. A name-23
                // element without one is skipped, and the search moves on.
                if (guidIterator.MoveNext()) {
                    instructorGuid = guidIterator.Current.Value;
                    guidFound = true;
                    break;
                }
            }
        }
        // If no element matched, instructorGuid stays "" and nothing is written for the base. The
        // URL then starts with "?area=".
        guidOutput.WriteString(instructorGuid);
        System.Xml.Xsl.Runtime.XmlQueryOutput separatorOutput = output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime separatorRuntime = runtime;
        // The same three-level search is repeated from the root, so separatorGuid equals
        // instructorGuid. It is used only to choose the separator.
        separatorRootNavigator = SyncToNavigator(separatorRootNavigator, context);
        separatorRootNavigator.MoveToRoot();
        separatorSchoolIterator.Create(separatorRootNavigator, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
        string separatorGuid = "";
        bool separatorGuidFound = false;
        while (!separatorGuidFound && separatorSchoolIterator.MoveNext()) {
            separatorInstructorIterator.Create(separatorSchoolIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
            while (separatorInstructorIterator.MoveNext()) {
                separatorGuidIterator.Create(separatorInstructorIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                if (separatorGuidIterator.MoveNext()) {
                    separatorGuid = separatorGuidIterator.Current.Value;
                    separatorGuidFound = true;
                    break;
                }
            }
        }
        // The separator is "&" when the base already contains "?", and "?" otherwise. It is
        // wrapped as a text fragment and written out through the fragment's Value.
        separatorOutput.WriteString(separatorRuntime.TextRtfConstruction((!System.Xml.Xsl.Runtime.XsltFunctions.Contains(separatorGuid, "?") ? "?" : "&"), "file:///d:/Work/Vendor/Project/Client_1142/PL/WebApplication/ResorcesProjects/client/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl").Value);
        output.WriteString("area=");
        // area goes through XPath string() conversion, so an empty sequence gives "area=" with
        // nothing after it.
        output.WriteString(System.Xml.Xsl.Runtime.XsltConvert.ToString(area));
        System.Xml.Xsl.Runtime.XmlQueryOutput paramsOutput = output;
        // The params part is built in a separate fragment. paramsOutput holds the page writer so
        // that the fragment's text can be written back to it afterwards.
        runtime.StartRtfConstruction("file:///d:/Work/Vendor/Project/Client_1142/PL/WebApplication/ResorcesProjects/client/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        // An empty params string writes nothing, so the URL does not end with a stray "&".
        if (System.Xml.Xsl.Runtime.XsltConvert.ToString(@params).Length > 0) {
            output.WriteStringUnchecked("&");
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(@params));
        }
        // EndRtfConstruction also resets output to the outer writer, which keeps the caller's
        // output consistent after z returns.
        paramsOutput.WriteString(runtime.EndRtfConstruction(out output).Value);
    }

    /// <summary>
    /// Writes an a element whose href is the URL built by z and whose title attribute and text are
    /// both title. z writes its URL as text, so that output is captured in a fragment and then
    /// turned into the href string.
    /// </summary>
    private static void aa(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, string title, string area, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> @params) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("a");
        output.WriteStartAttributeUnchecked("href");
        // hrefOutput keeps the writer on which the href attribute is open, because
        // StartRtfConstruction replaces output.
        System.Xml.Xsl.Runtime.XmlQueryOutput hrefOutput = output;
        runtime.StartRtfConstruction("file:///d:/Work/Vendor/Project/Client_1142/PL/WebApplication/ResorcesProjects/client/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        System.Xml.Xsl.Runtime.XmlQueryRuntime linkRuntime = runtime;
        System.Xml.XPath.XPathNavigator linkContext = context;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence areaSequence = default;
        // z expects a sequence for area, so the area string is wrapped as a single atomic item.
        // z's XPath string() conversion then yields the original string.
        areaSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(areaSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue(area, 0, runtime));
        // context is passed on, although z searches from the document root and so uses it only to
        // reach that root.
        z(linkRuntime, linkContext, areaSequence, @params);
        // The text z produced becomes the href value. It is written to the saved writer, where the
        // attribute was started.
        hrefOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        // After EndRtfConstruction, output is the same writer as hrefOutput, so the attribute is
        // closed where it was opened.
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("title");
        output.WriteStringUnchecked(title);
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The same title string serves as the tooltip and as the visible link text.
        output.WriteStringUnchecked(title);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a two-column "userdetailstable" table of fields taken from attributes of the context
    /// element. It starts with a heading row passed to u, followed by rows each with a label passed
    /// to v and a value sequence passed to w. Title, forename and surname rows always appear. Email
    /// and phone rows appear only when isstudent is 0. Two password rows appear when, in addition,
    /// ispassword compares equal to 1.
    /// </summary>
    private static void ab(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, double @readonly, double isadmin, double isstudent, System.Collections.Generic.IList<System.Xml.XPath.XPathItem> ispassword) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The heading cell spans both the label and value columns.
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        u(runtime, "Dane nauczyciela");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        v(runtime, "Tytuł");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime titleRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence titleSequence = default;
        // Each field row uses this pattern: a node sequence holds a copy of the context element's
        // attribute, or stays empty when the attribute is missing, and w receives that sequence. A
        // missing attribute therefore reaches w as an empty sequence rather than being skipped.
        titleSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(titleSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence titleTarget = titleSequence;
        System.Xml.XPath.XPathNavigator titleNavigator = default;
        titleNavigator = SyncToNavigator(titleNavigator, context);
        // Atomized name 48 in the namespace of name 1 identifies the attribute read for this row.
        // Each later row reads a different atomized name in the same way.
        if (titleNavigator.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator, so the sequence keeps this attribute even
            // if the navigator were moved again.
            titleTarget.AddClone(titleNavigator);
            titleTarget = titleSequence;
        }
        // The caller's readonly value is passed through unchanged for the title, forename,
        // surname, email and phone rows.
        w(titleRuntime, titleSequence, "Instructor_Title", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        // From this row on, the label and value cells carry no class attribute, unlike the title
        // row above.
        output.WriteStartElementLocalName("td");
        v(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime forenameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence forenameSequence = default;
        forenameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(forenameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence forenameTarget = forenameSequence;
        System.Xml.XPath.XPathNavigator forenameNavigator = default;
        forenameNavigator = SyncToNavigator(forenameNavigator, context);
        if (forenameNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
            forenameTarget.AddClone(forenameNavigator);
            forenameTarget = forenameSequence;
        }
        w(forenameRuntime, forenameSequence, "Instructor_Forename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime surnameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence surnameSequence = default;
        surnameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(surnameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence surnameTarget = surnameSequence;
        System.Xml.XPath.XPathNavigator surnameNavigator = default;
        surnameNavigator = SyncToNavigator(surnameNavigator, context);
        if (surnameNavigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
            surnameTarget.AddClone(surnameNavigator);
            surnameTarget = surnameSequence;
        }
        w(surnameRuntime, surnameSequence, "Instructor_Surename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence emailSequence = default;
        System.Xml.XPath.XPathNavigator emailNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence telSequence = default;
        System.Xml.XPath.XPathNavigator telNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence oneSequence = default, passwordSequence = default, passwordReSequence = default;
        // The extra rows require isstudent to be exactly 0.0. Any other value, including 1 or NaN,
        // leaves them out.
        if (isstudent == 0.0) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            v(runtime, "Email");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime emailRuntime = runtime;
            emailSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(emailSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence emailTarget = emailSequence;
            emailNavigator = SyncToNavigator(emailNavigator, context);
            if (emailNavigator.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
                emailTarget.AddClone(emailNavigator);
                emailTarget = emailSequence;
            }
            w(emailRuntime, emailSequence, "Instructor_Email", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            v(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime telRuntime = runtime;
            telSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(telSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence telTarget = telSequence;
            telNavigator = SyncToNavigator(telNavigator, context);
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(50), runtime.GetAtomizedName(1))) {
                telTarget.AddClone(telNavigator);
                telTarget = telSequence;
            }
            w(telRuntime, telSequence, "Instructor_Tel", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            System.Xml.Xsl.Runtime.XsltLibrary library = runtime.XsltFunctions;
            double equalityOperator = 0.0;
            System.Collections.Generic.IList<System.Xml.XPath.XPathItem> passwordFlag = ispassword;
            oneSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(oneSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(1.0, 1, runtime));
            // This uses XPath = rules to compare ispassword with the number 1. An empty ispassword
            // compares false, so the password rows are left out.
            if (library.EqualityOperator(equalityOperator, passwordFlag, oneSequence)) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                v(runtime, "Hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime passwordRuntime = runtime;
                // The password fields receive a one-item sequence holding "" instead of an
                // attribute from the context, so no stored value is shown.
                passwordSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                // Password rows always pass 0.0 in the readonly position, whatever readonly the
                // caller supplied.
                w(passwordRuntime, passwordSequence, "Instructor_Password", "password", 0.0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                v(runtime, "Powtórz hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime passwordReRuntime = runtime;
                passwordReSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordReSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                w(passwordReRuntime, passwordReSequence, "Instructor_PasswordRe", "password", 0.0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Closes the table opened at the top. Rows written in the isstudent branch stay inside it.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a "userdetailstable" table of school fields read from attributes of the context
    /// element. The rows are name, two address lines, post code and town, plus phone and fax when
    /// isstudent is 0. Every field here passes 1.0 to w in the readonly position, so the readonly
    /// argument has no effect on this table.
    /// </summary>
    private static void ac(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, double @readonly, double isadmin, double isstudent) {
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
        u(runtime, "Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        v(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSequence = default;
        nameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameTarget = nameSequence;
        System.Xml.XPath.XPathNavigator nameNavigator = default;
        nameNavigator = SyncToNavigator(nameNavigator, context);
        // Atomized name 29 is the same attribute that ad reads for its name row.
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1))) {
            nameTarget.AddClone(nameNavigator);
            nameTarget = nameSequence;
        }
        // Uses the constant 1.0 rather than the readonly parameter.
        w(nameRuntime, nameSequence, "School_Name", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime addressLine1Runtime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine1Sequence = default;
        addressLine1Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(addressLine1Sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine1Target = addressLine1Sequence;
        System.Xml.XPath.XPathNavigator addressLine1Navigator = default;
        addressLine1Navigator = SyncToNavigator(addressLine1Navigator, context);
        if (addressLine1Navigator.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1))) {
            addressLine1Target.AddClone(addressLine1Navigator);
            addressLine1Target = addressLine1Sequence;
        }
        w(addressLine1Runtime, addressLine1Sequence, "School_AddressLine1", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The second address line has an empty label, so it reads as a continuation of the address
        // row above.
        v(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime addressLine2Runtime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine2Sequence = default;
        addressLine2Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(addressLine2Sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence addressLine2Target = addressLine2Sequence;
        System.Xml.XPath.XPathNavigator addressLine2Navigator = default;
        addressLine2Navigator = SyncToNavigator(addressLine2Navigator, context);
        if (addressLine2Navigator.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1))) {
            addressLine2Target.AddClone(addressLine2Navigator);
            addressLine2Target = addressLine2Sequence;
        }
        w(addressLine2Runtime, addressLine2Sequence, "School_AddressLine2", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime postCodeRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence postCodeSequence = default;
        postCodeSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(postCodeSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence postCodeTarget = postCodeSequence;
        System.Xml.XPath.XPathNavigator postCodeNavigator = default;
        postCodeNavigator = SyncToNavigator(postCodeNavigator, context);
        if (postCodeNavigator.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1))) {
            postCodeTarget.AddClone(postCodeNavigator);
            postCodeTarget = postCodeSequence;
        }
        w(postCodeRuntime, postCodeSequence, "School_PostCode", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        v(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime townRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence townSequence = default;
        townSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(townSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence townTarget = townSequence;
        System.Xml.XPath.XPathNavigator townNavigator = default;
        townNavigator = SyncToNavigator(townNavigator, context);
        if (townNavigator.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
            townTarget.AddClone(townNavigator);
            townTarget = townSequence;
        }
        w(townRuntime, townSequence, "School_Town", "text", 1.0);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence telSequence = default;
        System.Xml.XPath.XPathNavigator telNavigator = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence faxSequence = default;
        System.Xml.XPath.XPathNavigator faxNavigator = default;
        // As in ab, phone and fax appear only when isstudent is exactly 0.0.
        if (isstudent == 0.0) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            v(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime telRuntime = runtime;
            telSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(telSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence telTarget = telSequence;
            telNavigator = SyncToNavigator(telNavigator, context);
            // Atomized name 50 is also the attribute that ab reads for its phone row.
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(50), runtime.GetAtomizedName(1))) {
                telTarget.AddClone(telNavigator);
                telTarget = telSequence;
            }
            w(telRuntime, telSequence, "School_Tel", "text", 1.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            v(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime faxRuntime = runtime;
            faxSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(faxSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence faxTarget = faxSequence;
            faxNavigator = SyncToNavigator(faxNavigator, context);
            if (faxNavigator.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1))) {
                faxTarget.AddClone(faxNavigator);
                faxTarget = faxSequence;
            }
            w(faxRuntime, faxSequence, "School_Fax", "text", 1.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes a "userdetailstable" table for the context element. It has a heading row, a name row
    /// whose readonly comes from the caller, and a school year row that appears only when the
    /// attribute with atomized name 56 exists and is non-empty.
    /// </summary>
    private static void ad(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, double @readonly, double isadmin, double isstudent) {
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
        u(runtime, "Dane klasy");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        v(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSequence = default;
        nameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameTarget = nameSequence;
        System.Xml.XPath.XPathNavigator nameNavigator = default;
        nameNavigator = SyncToNavigator(nameNavigator, context);
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1))) {
            nameTarget.AddClone(nameNavigator);
            nameTarget = nameSequence;
        }
        // Only this row honours the caller's readonly. The school year row below always passes
        // 1.0.
        w(nameRuntime, nameSequence, "Class_Name", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        System.Xml.XPath.XPathNavigator schoolYearCheckNavigator = default;
        schoolYearCheckNavigator = SyncToNavigator(schoolYearCheckNavigator, context);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence schoolYearSequence = default;
        System.Xml.XPath.XPathNavigator schoolYearNavigator = default;
        // A missing attribute is treated as "". A missing value and an empty value both leave the
        // school year row out, so w never receives an empty sequence for it.
        if ((!schoolYearCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) ? "" : schoolYearCheckNavigator.Value).Length > 0) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            v(runtime, "Rok szkolny");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryRuntime schoolYearRuntime = runtime;
            schoolYearSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(schoolYearSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence schoolYearTarget = schoolYearSequence;
            // A fresh navigator is synchronized to context, because the check above moved
            // schoolYearCheckNavigator onto the attribute.
            schoolYearNavigator = SyncToNavigator(schoolYearNavigator, context);
            if (schoolYearNavigator.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) {
                schoolYearTarget.AddClone(schoolYearNavigator);
                schoolYearTarget = schoolYearSequence;
            }
            w(schoolYearRuntime, schoolYearSequence, "Class_SchoolYear", "text", 1.0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table whether or not the school year row was written.
        output.WriteEndElement();
    }
}
