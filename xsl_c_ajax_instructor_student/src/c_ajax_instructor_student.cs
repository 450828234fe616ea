public static partial class c_ajax_instructor_student {
    /// <summary>
    /// Renders an HTML fragment for adding a person to a class. It reads every value from the input
    /// document through child-element searches that each start from the document root. One flag
    /// chooses between a short help block with an icon and the full form. The form's class cell
    /// shows either a fixed class (a hidden input plus its name) or a drop-down of all classes.
    /// Text inputs, two choice lists and Save and Cancel buttons follow. All markup goes to
    /// runtime.Output, so elements must be opened and closed in strict nesting order.
    /// </summary>
    private static void d(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // Every write below goes to this one output. In this method each Unchecked element start
        // is paired with WriteEndElementUnchecked of the same name, and each
        // WriteStartElementLocalName is paired with the parameterless WriteEndElement.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;

        System.Xml.XPath.XPathNavigator flagNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator flagRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator flagIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // The navigator returned by SyncToNavigator is moved to the document root, so the search
        // starts from the root whichever node context is on. Each lookup in this method repeats
        // this pattern with its own navigator and iterators.
        flagNavigator = SyncToNavigator(flagNavigator, context);
        flagNavigator.MoveToRoot();
        // Lists the element children of the root node whose local name and namespace are entries 0
        // and 1 of the runtime's atomized-name table. Every search in this method begins with this
        // step, and all of them use namespace entry 1.
        flagRootIterator.Create(flagNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // formEnabled stays false when no element matches or none has the exact value, and that
        // leads to the help block instead of the form.
        bool formEnabled = false;
        // Both loops test formEnabled first, so the scan stops at the first match rather than
        // visiting every element.
        while (!formEnabled && flagRootIterator.MoveNext()) {
            flagIterator.Create(flagRootIterator.Current, runtime.GetAtomizedName(19), runtime.GetAtomizedName(1));
            while (!formEnabled && flagIterator.MoveNext()) {
                // The string comparison is ordinal and exact. A value of "1" enables the form, but
                // " 1", "01" or "1.0" do not, unlike the numeric tests used for the choice lists
                // further down.
                formEnabled = string.Equals(flagIterator.Current.Value, "1");
            }
        }

        // Help branch: writes a div with instructions and an add icon, closes it, and returns
        // before any form markup is written.
        if (!formEnabled) {
            // Opened with the checked call, so it is closed by the parameterless WriteEndElement
            // just before the return.
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("font-weight:normal;text-align:center;font-size:14px;width:90%;margin:50px 10px;line-height:20px;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The text keeps its line breaks and indentation as literal characters. The two br
            // elements that follow give the visible break between the two paragraphs.
            output.WriteStringUnchecked("\n          Jeżeli chcesz obejrzeć szczegóły pracownika, \n          wybierz z bocznego menu pozycję \"Lista pracowników\". \n          Następnie dla interesującego Cię Pracownika wybierz odpowiednią ikonę, \n          która pozwoli Ci obejrzeć wybrane szczegóły danego pracownika.\n          ");
            output.WriteStartElementUnchecked("br");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("br");
            output.WriteStartElementUnchecked("br");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("br");
            output.WriteStringUnchecked("\n          Jeżeli chcesz dodać nowego pracownika, wybierz z bocznego menu pozycję \"Lista klas\",\n          następnie dla wybranej klasy wybierz ikonę oznaczającą Pracowników w danej klasie.\n          Z poziomu szczegółów klasy możesz dodać nowego pracownika za pomocą ikony ");
            // The icon is written inline inside the second paragraph. Its src value is assembled
            // from three pieces between its start-attribute and end-attribute calls.
            output.WriteStartElementUnchecked("img");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("img");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("alt");
            output.WriteStringUnchecked("Dodaj");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            output.WriteStringUnchecked("Dodaj");
            output.WriteEndAttributeUnchecked();
            // src is built by concatenation: the first settings value, then the second, then a
            // fixed file path. Values "a/" and "b/" give "a/b/css/img/user_add.png". If a lookup
            // finds nothing, it contributes an empty string.
            output.WriteStartAttributeUnchecked("src");

            System.Xml.XPath.XPathNavigator siteRootNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator siteRootRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator siteRootSettingsIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator siteRootValueIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            siteRootNavigator = SyncToNavigator(siteRootNavigator, context);
            siteRootNavigator.MoveToRoot();
            siteRootRootIterator.Create(siteRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // siteRoot comes from the first element named by entry 11 that has a child named by
            // entry 12. Settings elements without such a child are skipped, and the search moves
            // on to the next one.
            string siteRoot = null;
            // Both loops test siteRoot first, so the search ends as soon as one value is found.
            while (siteRoot == null && siteRootRootIterator.MoveNext()) {
                siteRootSettingsIterator.Create(siteRootRootIterator.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                while (siteRoot == null && siteRootSettingsIterator.MoveNext()) {
                    // Only the first matching child of each settings element is read. Its Value is
                    // the joined text of all its descendants.
                    siteRootValueIterator.Create(siteRootSettingsIterator.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                    if (siteRootValueIterator.MoveNext()) {
                        siteRoot = siteRootValueIterator.Current.Value;
                    }
                }
            }
            // A null here means no match anywhere, so an empty string is written and the URL
            // starts with the second value.
            output.WriteStringUnchecked(siteRoot ?? "");

            System.Xml.XPath.XPathNavigator sitePathNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator sitePathRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator sitePathSettingsIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator sitePathValueIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            sitePathNavigator = SyncToNavigator(sitePathNavigator, context);
            sitePathNavigator.MoveToRoot();
            sitePathRootIterator.Create(sitePathNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string sitePath = null;
            while (sitePath == null && sitePathRootIterator.MoveNext()) {
                sitePathSettingsIterator.Create(sitePathRootIterator.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                while (sitePath == null && sitePathSettingsIterator.MoveNext()) {
                    // Same search as for siteRoot, but for the child named by entry 13. The two
                    // parts can come from different settings elements when the first one lacks
                    // either child.
                    sitePathValueIterator.Create(sitePathSettingsIterator.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                    if (sitePathValueIterator.MoveNext()) {
                        sitePath = sitePathValueIterator.Current.Value;
                    }
                }
            }
            output.WriteStringUnchecked(sitePath ?? "");
            // The fixed part is appended directly, so the first two values must supply any
            // separating slash themselves.
            output.WriteStringUnchecked("css/img/user_add.png");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("img");
            // Closes the help div. Together with the return, this makes the help block the whole
            // output when the flag was not found.
            output.WriteEndElement();
            return;
        }

        // Form branch: the table opened here stays open until the final parameterless
        // WriteEndElement. Every row in between must be closed before that call.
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
        output.WriteStartElementUnchecked("tbody");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Caption cells carry class "caption" and value cells carry class "value". Each row below
        // repeats this two-cell layout.
        output.WriteStringUnchecked("Klasa");
        output.WriteEndElementUnchecked("td");
        // The value cell's attributes are written here, but its content start is marked only
        // inside the fixed-class branch. The other branch goes straight to the checked select
        // call.
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();

        System.Xml.XPath.XPathNavigator classIdNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator classIdRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator classIdIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator classIdAttribute = null;
        classIdNavigator = SyncToNavigator(classIdNavigator, context);
        classIdNavigator.MoveToRoot();
        classIdRootIterator.Create(classIdNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // classId ends up as the attribute named by entry 10 on the first element named by entry 8
        // directly under the root that has that attribute.
        string classId = null;
        while (classId == null && classIdRootIterator.MoveNext()) {
            classIdIterator.Create(classIdRootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
            while (classId == null && classIdIterator.MoveNext()) {
                classIdAttribute = SyncToNavigator(classIdAttribute, classIdIterator.Current);
                // MoveToAttribute moves onto the attribute only when it exists. Otherwise classId
                // stays null and the next element is tried.
                if (classIdAttribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                    classId = classIdAttribute.Value;
                }
            }
        }
        // Turning null into "" lets one Length test cover both "no element or attribute found" and
        // "attribute present but empty".
        if (classId == null) {
            classId = "";
        }

        // A non-empty id fixes the class: a hidden input carries the id and the class name is
        // shown as text. An empty id produces a drop-down of every class instead.
        if (classId.Length > 0) {
            // Ends the value cell's attribute list before the hidden input starts.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("input");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("hidden");
            output.WriteEndAttributeUnchecked();
            // The hidden input's value repeats the classId search step for step over the same
            // document. It therefore yields the same id that made this branch run.
            output.WriteStartAttributeUnchecked("value");

            System.Xml.XPath.XPathNavigator hiddenIdNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator hiddenIdRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator hiddenIdIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.XPath.XPathNavigator hiddenIdAttribute = null;
            hiddenIdNavigator = SyncToNavigator(hiddenIdNavigator, context);
            hiddenIdNavigator.MoveToRoot();
            hiddenIdRootIterator.Create(hiddenIdNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string hiddenId = null;
            while (hiddenId == null && hiddenIdRootIterator.MoveNext()) {
                hiddenIdIterator.Create(hiddenIdRootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (hiddenId == null && hiddenIdIterator.MoveNext()) {
                    hiddenIdAttribute = SyncToNavigator(hiddenIdAttribute, hiddenIdIterator.Current);
                    if (hiddenIdAttribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        hiddenId = hiddenIdAttribute.Value;
                    }
                }
            }
            output.WriteStringUnchecked(hiddenId ?? "");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("name");
            // The hidden input and the drop-down share this name and id. The Save button's script
            // reads $('#txt_studentClassID').val(), so whichever branch runs supplies the class id
            // to that call.
            output.WriteStringUnchecked("txt_studentClassID");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("txt_studentClassID");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("input");

            // The displayed name comes from a separate search for the attribute named by entry 9.
            // It takes the first element that has that attribute, which is not the element the id
            // came from when the first element lacks a name attribute.
            System.Xml.XPath.XPathNavigator classNameNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator classNameRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator classNameIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.XPath.XPathNavigator classNameAttribute = null;
            classNameNavigator = SyncToNavigator(classNameNavigator, context);
            classNameNavigator.MoveToRoot();
            classNameRootIterator.Create(classNameNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string className = null;
            while (className == null && classNameRootIterator.MoveNext()) {
                classNameIterator.Create(classNameRootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (className == null && classNameIterator.MoveNext()) {
                    classNameAttribute = SyncToNavigator(classNameAttribute, classNameIterator.Current);
                    if (classNameAttribute.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                        className = classNameAttribute.Value;
                    }
                }
            }
            // The name is written as bare text in the value cell, after the hidden input and with
            // no wrapping element.
            output.WriteStringUnchecked(className ?? "");
        }
        else {
            // Opened with the checked call and closed by the parameterless WriteEndElement after
            // the loops. This select gets class "req", while the text inputs below use "req
            // adminPanel".
            output.WriteStartElementLocalName("select");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("req");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("name");
            output.WriteStringUnchecked("txt_studentClassID");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("txt_studentClassID");
            output.WriteEndAttributeUnchecked();
            // classIndex counts options across every nested loop, not per list, so only the first
            // option written gets selected. With two lists of two classes each, the options get
            // indices 1 to 4 and only index 1 is marked.
            int classIndex = 0;
            System.Xml.XPath.XPathNavigator classListNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator classListRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator classListIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator classIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.XPath.XPathNavigator classValueAttribute = null;
            System.Xml.XPath.XPathNavigator classTextAttribute = null;
            classListNavigator = SyncToNavigator(classListNavigator, context);
            classListNavigator.MoveToRoot();
            classListRootIterator.Create(classListNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (classListRootIterator.MoveNext()) {
                // Classes are read from a deeper path than in the fixed-class lookup: root, then
                // elements named by entry 20, then elements named by entry 8 inside them. If
                // nothing matches, the select is written with no options.
                classListIterator.Create(classListRootIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                while (classListIterator.MoveNext()) {
                    classIterator.Create(classListIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (classIterator.MoveNext()) {
                        classIndex++;
                        output.WriteStartElementLocalName("option");
                        output.WriteStartAttributeUnchecked("value");
                        classValueAttribute = SyncToNavigator(classValueAttribute, classIterator.Current);
                        // A class without the id attribute still yields an option, with an empty
                        // value.
                        output.WriteStringUnchecked(classValueAttribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))
                                ? classValueAttribute.Value
                                : "");
                        output.WriteEndAttributeUnchecked();
                        // Marking the first option makes the drop-down open on the first class
                        // found in document order.
                        if (classIndex == 1) {
                            output.WriteStartAttributeUnchecked("selected");
                            output.WriteStringUnchecked("selected");
                            output.WriteEndAttributeUnchecked();
                        }
                        output.StartElementContentUnchecked();
                        // The name attribute is read through a second navigator variable synced to
                        // the same class element. A missing name gives an option with empty text.
                        classTextAttribute = SyncToNavigator(classTextAttribute, classIterator.Current);
                        output.WriteStringUnchecked(classTextAttribute.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))
                                ? classTextAttribute.Value
                                : "");
                        // Closes the option opened with the checked call at the top of the loop
                        // body.
                        output.WriteEndElement();
                    }
                }
            }
            output.WriteEndElement();
        }
        // Both branches leave the output inside the class value cell, so closing that cell and its
        // row is shared.
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Forename row. This row and the next three differ only in their caption and in the
        // field's name and id.
        output.WriteStringUnchecked("Imię");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        // Each text input is written with an empty value, so all four fields start blank.
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentForename");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentForename");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwisko");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        // Any script that reads this field must use exactly this name and id.
        output.WriteStringUnchecked("txt_studentSurename");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentSurename");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Email");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentEmail");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentEmail");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Numer indeksu");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("req adminPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("txt_studentIndexNr");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("txt_studentIndexNr");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Płeć");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The gender select has fixed options "1" and "0". Whether each option carries selected is
        // decided by its own search of the document.
        output.WriteStartElementUnchecked("select");
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("sel_plec");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("sel_plec");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Option "1" is marked selected when an element named by entry 5 has the attribute named
        // by entry 21 numerically equal to 1.
        output.WriteStartElementUnchecked("option");
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("1");
        output.WriteEndAttributeUnchecked();

        System.Xml.XPath.XPathNavigator femaleNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator femaleRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator femaleStudentIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator femaleAttribute = null;
        femaleNavigator = SyncToNavigator(femaleNavigator, context);
        femaleNavigator.MoveToRoot();
        femaleRootIterator.Create(femaleNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // femaleSelected stays false when no such element or attribute exists. If neither test
        // matches, no option is marked and the browser shows the first option.
        bool femaleSelected = false;
        while (!femaleSelected && femaleRootIterator.MoveNext()) {
            femaleStudentIterator.Create(femaleRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!femaleSelected && femaleStudentIterator.MoveNext()) {
                femaleAttribute = SyncToNavigator(femaleAttribute, femaleStudentIterator.Current);
                femaleSelected = femaleAttribute.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))
                        && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(femaleAttribute.Value) == 1d;
            }
        }
        // The selected attribute must be written before StartElementContentUnchecked, because
        // attributes cannot follow element content.
        if (femaleSelected) {
            output.WriteStartAttributeUnchecked("selected");
            output.WriteStringUnchecked("selected");
            output.WriteEndAttributeUnchecked();
        }
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n                    Kobieta\n                  ");
        output.WriteEndElementUnchecked("option");
        // Option "0" follows the same pattern as option "1", but with its own independent search.
        output.WriteStartElementUnchecked("option");
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();

        System.Xml.XPath.XPathNavigator maleNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator maleRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator maleStudentIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator maleAttribute = null;
        maleNavigator = SyncToNavigator(maleNavigator, context);
        maleNavigator.MoveToRoot();
        maleRootIterator.Create(maleNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Same scan as above, testing for 0 instead. The two scans are independent, so if one
        // matching element has 1 and a later one has 0, both options are marked selected.
        bool maleSelected = false;
        while (!maleSelected && maleRootIterator.MoveNext()) {
            maleStudentIterator.Create(maleRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!maleSelected && maleStudentIterator.MoveNext()) {
                maleAttribute = SyncToNavigator(maleAttribute, maleStudentIterator.Current);
                // An empty attribute converts to NaN, so it matches neither 1 nor 0 and leaves
                // both options unmarked.
                maleSelected = maleAttribute.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))
                        && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(maleAttribute.Value) == 0d;
            }
        }
        if (maleSelected) {
            output.WriteStartAttributeUnchecked("selected");
            output.WriteStringUnchecked("selected");
            output.WriteEndAttributeUnchecked();
        }
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n                    Mężczyzna\n                  ");
        output.WriteEndElementUnchecked("option");
        output.WriteEndElementUnchecked("select");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("caption");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Oczekiwana ocena");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("value");
        output.WriteEndAttributeUnchecked();
        // As in the class row, the checked WriteStartElementLocalName follows the cell's attribute
        // directly, without StartElementContentUnchecked. This select is closed by the
        // parameterless WriteEndElement after the loops.
        output.WriteStartElementLocalName("select");
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("cmb_studentExpectedEvaluation");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("cmb_studentExpectedEvaluation");
        output.WriteEndAttributeUnchecked();

        System.Xml.XPath.XPathNavigator evaluationNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator evaluationRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator evaluationListIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator evaluationIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator evaluationValueAttribute = null;
        System.Xml.XPath.XPathNavigator evaluationSelectedAttribute = null;
        evaluationNavigator = SyncToNavigator(evaluationNavigator, context);
        evaluationNavigator.MoveToRoot();
        evaluationRootIterator.Create(evaluationNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Options come from elements named by entry 23 inside elements named by entry 22 under the
        // root. Every match becomes an option, in document order.
        while (evaluationRootIterator.MoveNext()) {
            evaluationListIterator.Create(evaluationRootIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
            while (evaluationListIterator.MoveNext()) {
                evaluationIterator.Create(evaluationListIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                while (evaluationIterator.MoveNext()) {
                    output.WriteStartElementLocalName("option");
                    output.WriteStartAttributeUnchecked("value");
                    evaluationValueAttribute = SyncToNavigator(evaluationValueAttribute, evaluationIterator.Current);
                    // A missing value attribute (entry 10) gives an empty option value.
                    output.WriteStringUnchecked(evaluationValueAttribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))
                            ? evaluationValueAttribute.Value
                            : "");
                    output.WriteEndAttributeUnchecked();
                    evaluationSelectedAttribute = SyncToNavigator(evaluationSelectedAttribute, evaluationIterator.Current);
                    // Each option is marked independently when its attribute named by entry 24 is
                    // numerically 1. Several options can be marked, or none, in which case the
                    // browser shows the first.
                    if (evaluationSelectedAttribute.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1))
                            && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(evaluationSelectedAttribute.Value) == 1d) {
                        output.WriteStartAttributeUnchecked("selected");
                        output.WriteStringUnchecked("selected");
                        output.WriteEndAttributeUnchecked();
                    }
                    output.StartElementContentUnchecked();
                    // The option text is the element's full string value, meaning all its
                    // descendant text joined, not an attribute.
                    output.WriteStringUnchecked(evaluationIterator.Current.Value);
                    output.WriteEndElement();
                }
            }
        }
        // Closes the select. The following calls close the value cell, the row and then tbody.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tbody");
        // The footer row spans both columns with colspan 2 and holds the Save and Cancel buttons.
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
        // The Save handler passes the element with id mnu_ClassAdd and the current value of the
        // class field. That field is the hidden input or the select, depending on the branch taken
        // for the class cell.
        output.WriteStringUnchecked("adm_StudentAdd($('#mnu_ClassAdd'),$('#txt_studentClassID').val());");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zapisz");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("a");

        // The Cancel button repeats the class id search instead of reusing classId. It applies the
        // same null-to-empty step, so it takes the same branch as the class cell.
        System.Xml.XPath.XPathNavigator cancelIdNavigator = null;
        System.Xml.Xsl.Runtime.ElementContentIterator cancelIdRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator cancelIdIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.XPath.XPathNavigator cancelIdAttribute = null;
        cancelIdNavigator = SyncToNavigator(cancelIdNavigator, context);
        cancelIdNavigator.MoveToRoot();
        cancelIdRootIterator.Create(cancelIdNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string cancelClassId = null;
        while (cancelClassId == null && cancelIdRootIterator.MoveNext()) {
            cancelIdIterator.Create(cancelIdRootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
            while (cancelClassId == null && cancelIdIterator.MoveNext()) {
                cancelIdAttribute = SyncToNavigator(cancelIdAttribute, cancelIdIterator.Current);
                if (cancelIdAttribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                    cancelClassId = cancelIdAttribute.Value;
                }
            }
        }
        // Same normalisation as for classId, so the Length test below matches the earlier choice.
        if (cancelClassId == null) {
            cancelClassId = "";
        }

        // With a class id, the Cancel script receives it as a second argument. Without one, the
        // script receives a single argument.
        if (cancelClassId.Length > 0) {
            output.WriteStartElementUnchecked("a");
            output.WriteStartAttributeUnchecked("href");
            output.WriteStringUnchecked("#");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The script text is assembled in three writes: this prefix, the id, then the closing
            // ");". For an id of 7, the attribute reads adm_StudentList($('#mnu_StudentList'),7);.
            output.WriteStringUnchecked("adm_StudentList($('#mnu_StudentList'),");

            System.Xml.XPath.XPathNavigator listIdNavigator = null;
            System.Xml.Xsl.Runtime.ElementContentIterator listIdRootIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.Xsl.Runtime.ElementContentIterator listIdIterator = new System.Xml.Xsl.Runtime.ElementContentIterator();
            System.Xml.XPath.XPathNavigator listIdAttribute = null;
            listIdNavigator = SyncToNavigator(listIdNavigator, context);
            listIdNavigator.MoveToRoot();
            listIdRootIterator.Create(listIdNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string listClassId = null;
            while (listClassId == null && listIdRootIterator.MoveNext()) {
                listIdIterator.Create(listIdRootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (listClassId == null && listIdIterator.MoveNext()) {
                    listIdAttribute = SyncToNavigator(listIdAttribute, listIdIterator.Current);
                    if (listIdAttribute.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        listClassId = listIdAttribute.Value;
                    }
                }
            }
            // The id is written without quotes, so it appears in the call exactly as it is written
            // in the document.
            output.WriteStringUnchecked(listClassId ?? "");
            output.WriteStringUnchecked(");");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("span");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Anuluj");
            output.WriteEndElementUnchecked("span");
            output.WriteEndElementUnchecked("a");
        }
        else {
            output.WriteStartElementUnchecked("a");
            output.WriteStartAttributeUnchecked("href");
            output.WriteStringUnchecked("#");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // With no class id, the whole call is one fixed string with a single argument.
            output.WriteStringUnchecked("adm_StudentList($('#mnu_StudentList'));");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("span");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Anuluj");
            output.WriteEndElementUnchecked("span");
            output.WriteEndElementUnchecked("a");
        }
        // Closes the button div, cell, row and footer in reverse order of opening.
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("tfoot");
        // Parameterless close for the table opened with WriteStartElementLocalName at the start of
        // the form branch.
        output.WriteEndElement();
    }
}
