public static partial class c_ajax_instructor_class {
    /// <summary>
    /// Builds a four-column table with one row per grade element, then a footer of buttons, then a
    /// script that sets up the sliders. Navigators and iterators are declared once and re-synced
    /// before each use rather than created per row.
    /// </summary>
    private static void GradesEditTemplate(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default;
        System.Xml.XPath.XPathNavigator rootNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator scaleIterator = default, gradeIterator = default;
        System.Xml.XPath.XPathNavigator gradeNameNavigator = default, fromNameNavigator = default, fromIdNavigator = default, fromValueNavigator = default, sliderIdNavigator = default, toNameNavigator = default, toIdNavigator = default, toValueNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator classRootIterator = default;
        System.Xml.XPath.XPathNavigator classRootNavigator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        System.Xml.XPath.XPathNavigator classNavigator = default;
        string classId;
        bool classIdFound;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adm_table_list");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Ocena");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Wartość od");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The third column holds the slider, so its header gets a non-breaking space instead of
        // text to keep the cell from being empty.
        output.WriteStringUnchecked("\u00A0");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Wartość do");
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        // The body is opened with the checked writer, and the plain WriteEndElement after the
        // loops closes it. Those two calls must stay paired.
        output.WriteStartElementLocalName("tbody");
        rootNavigator = SyncToNavigator(rootNavigator, contextNode);
        rootNavigator.MoveToRoot();
        // The loops nest three deep: root elements, then their scale children, then grade
        // children. Each grade produces exactly one row, and with no grades the body is left
        // empty.
        rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            scaleIterator.Create(rootIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
            while (scaleIterator.MoveNext()) {
                gradeIterator.Create(scaleIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
                while (gradeIterator.MoveNext()) {
                    // The row is closed by the plain WriteEndElement at the end of this loop body,
                    // not by a named end call.
                    output.WriteStartElementLocalName("tr");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("style");
                    output.WriteStringUnchecked("padding: 0px 20px");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    gradeNameNavigator = SyncToNavigator(gradeNameNavigator, gradeIterator.Current);
                    // A grade without this attribute writes an empty cell rather than failing.
                    output.WriteStringUnchecked(!gradeNameNavigator.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1)) ? "" : gradeNameNavigator.Value);
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("style");
                    output.WriteStringUnchecked("text-align: center;");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("input");
                    output.WriteStartAttributeUnchecked("type");
                    output.WriteStringUnchecked("text");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("req es_class adminPanel");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("name");
                    // The name, the id and the slider div id all take their suffix from the same
                    // attribute index, so the inputs and slider of one row share one suffix. If
                    // the attribute is missing, every such row gets the bare prefix and the ids
                    // repeat across rows.
                    output.WriteStringUnchecked("txt_from_ES_Class_");
                    fromNameNavigator = SyncToNavigator(fromNameNavigator, gradeIterator.Current);
                    output.WriteStringUnchecked(!fromNameNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : fromNameNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("txt_from_ES_Class_");
                    fromIdNavigator = SyncToNavigator(fromIdNavigator, gradeIterator.Current);
                    output.WriteStringUnchecked(!fromIdNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : fromIdNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("value");
                    fromValueNavigator = SyncToNavigator(fromValueNavigator, gradeIterator.Current);
                    // The "from" box shows attribute index 25 and the "to" box shows index 26.
                    // Both boxes are read-only, so only script can change them.
                    output.WriteStringUnchecked(!fromValueNavigator.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) ? "" : fromValueNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("readonly");
                    output.WriteStringUnchecked("true");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("input");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("style");
                    output.WriteStringUnchecked("width:330px; padding: 0px 15px");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("div");
                    output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("slider_ES_Class_");
                    sliderIdNavigator = SyncToNavigator(sliderIdNavigator, gradeIterator.Current);
                    output.WriteStringUnchecked(!sliderIdNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : sliderIdNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    // This rel value must equal the first argument of the setSliders call written
                    // at the end. Otherwise that call does not cover these divs.
                    output.WriteStartAttributeUnchecked("rel");
                    output.WriteStringUnchecked("oceny");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("div");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("right");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("style");
                    output.WriteStringUnchecked("text-align: center;");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("input");
                    output.WriteStartAttributeUnchecked("type");
                    output.WriteStringUnchecked("text");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("req es_class adminPanel");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("name");
                    output.WriteStringUnchecked("txt_to_ES_Class_");
                    toNameNavigator = SyncToNavigator(toNameNavigator, gradeIterator.Current);
                    output.WriteStringUnchecked(!toNameNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : toNameNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("id");
                    output.WriteStringUnchecked("txt_to_ES_Class_");
                    toIdNavigator = SyncToNavigator(toIdNavigator, gradeIterator.Current);
                    output.WriteStringUnchecked(!toIdNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)) ? "" : toIdNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("value");
                    toValueNavigator = SyncToNavigator(toValueNavigator, gradeIterator.Current);
                    output.WriteStringUnchecked(!toValueNavigator.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) ? "" : toValueNavigator.Value);
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("readonly");
                    output.WriteStringUnchecked("true");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("input");
                    output.WriteEndElementUnchecked("td");
                    // Closes the row opened with WriteStartElementLocalName.
                    output.WriteEndElement();
                }
            }
        }
        // Closes the body before the footer opens, which keeps the thead, tbody, tfoot order.
        output.WriteEndElement();
        output.WriteStartElementUnchecked("tfoot");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.WriteStartAttributeUnchecked("colspan");
        // The colspan of 4 must match the four header columns. Adding or removing a column means
        // updating this value.
        output.WriteStringUnchecked("4");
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
        output.WriteStringUnchecked("adm_StudentList($('#mnu_ClassAdd'),");
        // Each button re-runs the same lookup from scratch. It takes the index-11 attribute of the
        // first index-5 element found under the root elements, and each copy resets classId and
        // classIdFound, so no button depends on an earlier one.
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        // The flag stops the outer loop once an id is found, and the break stops the inner loop.
        // Without both, a later element could overwrite the first value.
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        // When no element carries the attribute, classId stays "" and the call is written with an
        // empty argument slot.
        output.WriteStringUnchecked(classId);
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
        // Same lookup as the first button. This one and the next two use the '#mnu_ClassAdd'
        // selector.
        output.WriteStringUnchecked("adm_ClassStatsPanel($('#mnu_ClassAdd'),");
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(classId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Statystyka");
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
        // Same lookup and selector as the two buttons before it.
        output.WriteStringUnchecked("adm_ClassResultPanel($('#mnu_ClassAdd'),");
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(classId);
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
        // Same lookup and selector as the two buttons before it.
        output.WriteStringUnchecked("adm_ClassEditPanelB($('#mnu_ClassAdd'),");
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(classId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Edycja planu nauczania");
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
        // From this button on, the selector switches to '#mnu_ClassList' while the class id lookup
        // stays the same.
        output.WriteStringUnchecked("adm_ClassCertificate($('#mnu_ClassList'),");
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(classId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Wygeneruj certyfikaty");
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
        // Same lookup and selector as the certificate button before it.
        output.WriteStringUnchecked("adm_ClassCertificateRemove($('#mnu_ClassList'),");
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(classId);
        output.WriteStringUnchecked(");");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Usuń certyfikaty");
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
        // Same lookup again. Only this call appends a second argument of 1 after the class id.
        output.WriteStringUnchecked("adm_ClassEdit($('#mnu_ClassList'),");
        classRootNavigator = SyncToNavigator(classRootNavigator, contextNode);
        classRootNavigator.MoveToRoot();
        classRootIterator.Create(classRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        classId = "";
        classIdFound = false;
        while (!classIdFound && classRootIterator.MoveNext()) {
            classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (classIterator.MoveNext()) {
                classNavigator = SyncToNavigator(classNavigator, classIterator.Current);
                if (classNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) {
                    classId = classNavigator.Value;
                    classIdFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(classId);
        output.WriteStringUnchecked(",1);");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zapisz");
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
        // This button alone takes no class id, so it needs no lookup.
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
        // Closes the table opened with WriteStartElementLocalName at the top.
        output.WriteEndElement();
        // The script comes after the table, so every slider div appears before it in document
        // order.
        output.WriteStartElementLocalName("script");
        output.StartElementContentUnchecked();
        // The "oceny" group name and the 0 to 100 range apply to every slider emitted in the rows
        // above.
        output.WriteStringUnchecked("\n      setSliders(\"oceny\", 0, 100);\n    ");
        output.WriteEndElement();
    }
}
